/*
 * Pushes changes to VAT rates, items, customers and invoices into the open Windows Forms windows
 * that show them, by walking Application.OpenForms and calling refresh, update or delete methods
 * on forms of matching types. Refresh methods fetch a whole list from the Business layer lazily,
 * on the first matching form, and hand that same list to each matching form. Update methods fetch
 * one search row before the loop and pass it to every matching form's list view. Delete methods
 * pass only the id and query nothing. No state is kept between calls.
 */
namespace norbelix.InvoiceSolution.Common
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Class contains functionalities to refresh and update the open forms
    /// Some abbrevations
    /// ref -> Refresh the whole list
    /// upd -> Update only one item
    /// </summary>
    public static class RefreshForms
    {
        internal static void RefreshVat()
        {
            // The list stays null until an ItemForm or InvoiceForm is found, so no query runs when
            // neither is open, and the one fetched list is shared by every matching form.
            IList<Dto.VatDto> vats = null;

            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Forms.ItemForm)
                {
                    if (vats == null)
                    {
                        vats = Business.Vat.GetList();
                    }

                    ((Forms.ItemForm)openForm).RefreshVat(vats);
                }
                else if (openForm is Forms.InvoiceForm)
                {
                    if (vats == null)
                    {
                        vats = Business.Vat.GetList();
                    }

                    ((Forms.InvoiceForm)openForm).RefreshVat(vats);
                }
            }
        }

        internal static void UpdateInvoiceSearch(int invoiceId)
        {
            // The row is fetched before the loop, so this query runs even when no
            // InvoiceSearchForm is open.
            Dto.InvoiceSearchDto dto = Business.Invoice.GetInvoiceSearchDto(invoiceId);

            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Forms.InvoiceSearchForm)
                {
                    ((Forms.InvoiceSearchForm)openForm).UpdateListviewItem(dto);
                }
            }
        }

        internal static void DeleteInvoiceSearch(int invoiceId)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                // The invoice's row is removed from search, credit-invoice, payment and reminder
                // management forms alike, and a form matches at most one branch of this chain.
                if (openForm is Forms.InvoiceSearchForm invoiceSearchForm)
                {
                    invoiceSearchForm.DeleteListviewItem(invoiceId);
                }
                else if (openForm is Forms.ManageCreditInvoiceForm creditInvoiceForm)
                {
                    creditInvoiceForm.DeleteListviewItem(invoiceId);
                }
                else if (openForm is Forms.ManagePaymentForm paymentForm)
                {
                    paymentForm.DeleteListviewItem(invoiceId);
                }
                else if (openForm is Forms.ManageReminderForm reminderForm)
                {
                    reminderForm.DeleteListviewItem(invoiceId);
                }
            }
        }

        internal static void RefreshItems()
        {
            // Uses the same lazy fetch as RefreshVat, but only InvoiceForm instances receive the
            // item list.
            IList<Dto.ItemDto> items = null;

            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Forms.InvoiceForm)
                {
                    if (items == null)
                    {
                        items = Business.Item.GetList();
                    }

                    ((Forms.InvoiceForm)openForm).RefreshItem(items);
                }
            }
        }

        internal static void UpdateItemSearch(int itemId)
        {
            // Fetched once before the loop, so every ItemSearchForm receives the same dto even
            // when none is open to use it.
            Dto.ItemSearchDto dto = Business.Item.GetItemSearchDto(itemId);

            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Forms.ItemSearchForm)
                {
                    ((Forms.ItemSearchForm)openForm).UpdateListviewItem(dto);
                }
            }
        }

        /// <summary>
        /// Only the id is needed to drop the row, so no Business call is made.
        /// </summary>
        internal static void DeleteItemSearch(int itemId)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Forms.ItemSearchForm)
                {
                    ((Forms.ItemSearchForm)openForm).DeleteListviewItem(itemId);
                }
            }
        }

        internal static void RefreshCustomers()
        {
            // Customers are loaded only if an InvoiceForm is open, and that form type is the only
            // one refreshed.
            IList<Dto.CustomerDto> customers = null;

            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Forms.InvoiceForm)
                {
                    if (customers == null)
                    {
                        customers = Business.Customer.GetList();
                    }

                    ((Forms.InvoiceForm)openForm).RefreshCustomer(customers);
                }
            }
        }

        internal static void UpdateCustomerSearch(int customerId)
        {
            // The single customer row is loaded up front and applied to each CustomerSearchForm.
            Dto.CustomerSearchDto dto = Business.Customer.GetCustomerSearchDto(customerId);

            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Forms.CustomerSearchForm)
                {
                    ((Forms.CustomerSearchForm)openForm).UpdateListviewItem(dto);
                }
            }
        }

        internal static void DeleteCustomerSearch(int customerId)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Forms.CustomerSearchForm)
                {
                    ((Forms.CustomerSearchForm)openForm).DeleteListviewItem(customerId);
                }
            }
        }

        internal static void UpdateManageReminder(int invoiceId)
        {
            // The reminder row comes from Business.Reminder.GetSearch rather than
            // Business.Invoice, though it has the same InvoiceSearchDto type as invoice search
            // rows, and only ManageReminderForm receives it.
            Dto.InvoiceSearchDto dto = Business.Reminder.GetSearch(invoiceId);

            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Forms.ManageReminderForm)
                {
                    ((Forms.ManageReminderForm)openForm).UpdateListviewItem(dto);
                }
            }
        }
    }
}
