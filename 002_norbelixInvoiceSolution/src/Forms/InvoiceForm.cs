/*
 * Edits one invoice in an MDI child window and keeps a running total while the user works. A
 * loaded or copied InvoiceDto is spread over the header controls and the rows list by Fill, and
 * each list item carries its GridRowDto in Tag. Row edits go through FillRow into those tagged
 * objects, and every add, change or delete ends in RowsChanged. RowsChanged rebuilds the
 * customer-discount rows and calls ShowSums to redraw the sums. On save, FillDto gathers the
 * controls, the list rows and the deletedRows list back into invoiceDto, and the form reloads the
 * stored invoice. isLoadState mutes the change handlers while code fills controls, and
 * isUpdateState is the unsaved-changes flag that drives the title star, the Save button and the
 * close prompt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Reports;
using norbelix.Windows.Controls;

namespace norbelix.InvoiceSolution.Forms
{
    /// <summary>
    /// Edits one invoice: customer, header, rows with the customer's discount rows, and the sums
    /// worked out while the rows change. Rows are edited in the row fields and listed below them;
    /// each list item carries its GridRowDto in Tag.
    /// </summary>
    public partial class InvoiceForm : Form
    {
        #region Fields

        /// <summary>
        /// The invoice being shown; Fill replaces it and FillDto writes the controls back into it
        /// before a save.
        /// </summary>
        private InvoiceDto invoiceDto;
        /// <summary>
        /// VAT rates last bound to the VAT combo, used by GetVatValue to give discount rows their
        /// rate.
        /// </summary>
        private IList<VatDto> vats;
        /// <summary>
        /// Saved rows the user has removed; FillDto appends them to the row list so that the save
        /// can delete them, and Fill empties the list.
        /// </summary>
        private IList<GridRowDto> deletedRows = new List<GridRowDto>();
        /// <summary>
        /// Per-rate VAT labels that ShowSums creates at run time; they are kept here so the next
        /// call can dispose of them first.
        /// </summary>
        private IList<Label> vatLabels = new List<Label>();
        /// <summary>
        /// The customer's discount as a fraction, so a customer discount of 10 is stored as 0.10.
        /// </summary>
        private decimal customerDiscount;
        /// <summary>
        /// The unsaved-changes flag; set it through IsUpdateState so that the title, close button
        /// and Save button follow.
        /// </summary>
        private bool isUpdateState;
        /// <summary>
        /// While true, control change handlers do nothing, so text set by code is neither treated
        /// as a user edit nor used to refill other fields.
        /// </summary>
        private bool isLoadState;
        /// <summary>
        /// Set by Cancel so that FormClosing closes without asking whether to save.
        /// </summary>
        private bool isCancelState;
        /// <summary>
        /// True when either of the two company settings for this deduction is on; it shows the row
        /// check box and column and is passed to the sum calculations.
        /// </summary>
        private bool isRot;
        private string messageBoxCaption;
        /// <summary>
        /// Grayed placeholder shown in an empty invoice number box.
        /// </summary>
        private string invoiceNoDefaultText = Resources.InvoiceForm.String11;

        #endregion

        #region Events

        /// <summary>
        /// Raised on every IsUpdateState assignment; the form itself handles it in
        /// InvoiceForm_UpdateStateChange.
        /// </summary>
        private event EventHandler<UpdateStateChangeEventargs> UpdateStateChange;

        #endregion

        #region Properties

        /// <summary>
        /// Id of the shown invoice, 0 until it is first saved; Display(int) uses it to find a form
        /// that already shows the same invoice.
        /// </summary>
        public int InvoiceId
        {
            get { return this.invoiceDto.InvoiceId; }
        }

        internal bool IsUpdateState
        {
            get { return this.isUpdateState; }
            // The event is raised on every assignment, including one to the same value, so a
            // repeated true would add a second star to the title.
            set
            {
                this.isUpdateState = value;
                //  Notify listeners that the update state has changed.
                this.UpdateStateChange(this, new UpdateStateChangeEventargs(value));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Load state stays on through the whole set-up so that binding the combos and setting
        /// their texts does not mark the form as changed.
        /// </summary>
        public InvoiceForm()
        {
            this.isLoadState = true;

            this.InitializeComponent();

            //  Set all controls and menus text.
            this.SetResources();

            //  Set the form details.
            this.InitForm();

            this.isLoadState = false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens a new, empty invoice.
        /// </summary>
        public void Display()
        {
            // Every Display overload raises isLoadState around Fill and Show and drops it
            // afterwards.
            this.isLoadState = true;

            InvoiceDto dto = new InvoiceDto();
            // Customer id -1 means no customer, so SelectCustomer leaves the customer combo empty.
            dto.CustomerDto.CustomerId = -1;
            dto.InvoiceDate = DateTime.Now.Date;
            // Due date is today plus the default terms, so with 30 days an invoice dated the 1st
            // is due on the 31st.
            dto.DueDate = dto.InvoiceDate.AddDays(CompanySetting.DefaultTerms);
            dto.OurRef = CompanySetting.DefaultOurRef;
            dto.FreeText = CompanySetting.DefaultFreeText;
            // The title list can be empty; then the title stays as the new DTO has it.
            if (this.titleComboBox.Items.Count > 0)
            {
                dto.Title = this.titleComboBox.Items[0].ToString();
            }

            this.Fill(dto);
            this.Show();

            this.isLoadState = false;
        }

        /// <summary>
        /// Opens a saved invoice, or brings it to the front if it is already open.
        /// </summary>
        public void Display(int invoiceId)
        {
            //  Check if form is previously opened, and bring it to the front, if it is the case.
            foreach (Form f in Application.OpenForms)
            {
                // Only an already open InvoiceForm with the same id counts; when one is found the
                // instance this was called on is never filled or shown.
                if (f is InvoiceForm && ((InvoiceForm)f).InvoiceId == invoiceId)
                {
                    f.Focus();
                    f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            this.isLoadState = true;
            // The invoice is read from storage, so the form shows the saved state rather than any
            // earlier DTO.
            this.Fill(Invoice.Get(invoiceId));
            this.Show();
            this.isLoadState = false;
        }

        /// <summary>
        /// Opens a new invoice with the header and rows of another; it gets a number when saved.
        /// </summary>
        public void DisplayCopy(InvoiceDto dto)
        {
            this.isLoadState = true;

            // The terms are kept in a local before the dates are reset; the copy is then due that
            // many days after today.
            int daysNet = dto.DaysNet;
            // Id 0 and number 0 make Save insert a new invoice, which gets a number then unless
            // one is typed in.
            dto.InvoiceId = 0;
            dto.InvoiceNo = 0;
            dto.InvoiceDate = DateTime.Now.Date;
            dto.DueDate = dto.InvoiceDate.AddDays(daysNet);
            dto.IsSent = false;
            dto.IsPaid = false;
            dto.IsCredited = false;
            dto.IsCreditInvoice = false;
            dto.OriginId = 0;
            // MinValue stands for no pay or credit date on the copy.
            dto.PayDate = DateTime.MinValue;
            dto.CreditDate = DateTime.MinValue;

            this.Fill(dto);

            //  Every row is saved again as a row of the copy.
            foreach (ListViewItem item in this.rowsListView.Items)
            {
                GridRowDto row = (GridRowDto)item.Tag;
                // Row id 0 with state New makes each row an insert under the copy rather than an
                // update of the source invoice's row.
                row.RowId = 0;
                row.RowState = PublicGeneral.RowState.New;
            }

            this.Show();
            this.isLoadState = false;
            // Set after load state is off, so the copy starts as unsaved: the title gets its star,
            // Save is enabled and closing asks to save.
            this.IsUpdateState = true;
        }

        /// <summary>
        /// Opens a credit invoice that has just been created, beside the form that made it.
        /// </summary>
        public void Display(InvoiceDto dto, Point location)
        {
            this.isLoadState = true;
            this.StartPosition = FormStartPosition.Manual;
            // The new window is placed 30 pixels right and down from the given point, so it does
            // not cover the form that made it.
            this.Location = new Point(location.X + 30, location.Y + 30);
            this.Fill(Invoice.Get(dto.InvoiceId));
            this.Show();
            this.isLoadState = false;
            //  The credited invoice has changed in the lists.
            RefreshForms.UpdateInvoiceSearch(dto.OriginId);
        }

        public void Cancel()
        {
            // Closing then skips the save question, so any unsaved edits are dropped.
            this.isCancelState = true;

            Close();
        }

        internal void RefreshVat(IList<VatDto> list)
        {
            this.vats = list;
            // The chosen VAT id is kept and put back after rebinding, so an open row keeps its
            // rate when the VAT list is refreshed.
            object vatId = this.vatComboBox.SelectedValue;
            this.vatComboBox.DataSource = list;
            this.vatComboBox.ValueMember = "VatId";
            this.vatComboBox.DisplayMember = "VatToString";
            if (vatId != null)
            {
                this.vatComboBox.SelectedValue = vatId;
            }
        }

        internal void RefreshItem(IList<ItemDto> list)
        {
            // The handler is detached while rebinding, because binding and selecting index 0 would
            // otherwise copy an item's name, VAT and price into the row fields.
            this.itemComboBox.SelectedIndexChanged -= this.ItemComboBox_SelectedIndexChanged;
            // Item id -1 in the empty first entry matches the item id that FillRow gives a row
            // without an item.
            IList<GridItemDto> items = ConvertTo.GridList(list);
            //  The first entry is the empty choice, for rows without an item.
            items.Insert(0, new GridItemDto(-1, string.Empty, 0, -1, 0));
            this.itemComboBox.DataSource = items;
            this.itemComboBox.ValueMember = "ItemId";
            this.itemComboBox.DisplayMember = "ItemName";
            this.itemComboBox.SelectedIndex = 0;
            this.itemComboBox.SelectedIndexChanged += this.ItemComboBox_SelectedIndexChanged;
        }

        internal void RefreshCustomer(IList<CustomerDto> list)
        {
            // The current load state is saved and restored rather than cleared, because this also
            // runs inside InitForm while the form is still loading.
            bool loadState = this.isLoadState;
            // With load state on, reselecting the invoice's customer does not overwrite the
            // address, references, terms or discount already on the invoice.
            this.isLoadState = true;
            this.customerComboBox.DataSource = list;
            this.customerComboBox.ValueMember = "CustomerId";
            //  ValueMember also sets an empty DisplayMember; cleared, the list shows CustomerDto.ToString.
            this.customerComboBox.DisplayMember = string.Empty;
            // Before the first Fill there is no invoice yet, so -1 leaves the combo empty.
            this.SelectCustomer(this.invoiceDto == null ? -1 : this.invoiceDto.CustomerDto.CustomerId);
            this.isLoadState = loadState;
        }

        #region Form Details

        private void InitForm()
        {
            // Both settings lead to the same row flag, check box and column.
            this.isRot = CompanySetting.IsRot || CompanySetting.IsRut;
            this.rotCheckBox.Visible = this.isRot;
            if (!this.isRot)
            {
                // A zero-width column hides the deduction column without removing it, so the
                // sub-item positions set in GetListViewItem stay the same.
                this.rotColumnHeader.Width = 0;
            }

            foreach (TitleDto title in Title.GetList())
            {
                this.titleComboBox.Items.Add(title.Title);
            }

            // The lists are bound before AddEventHandlers, so binding them does not run the
            // selection handlers.
            this.RefreshCustomer(Customer.GetList());
            this.RefreshItem(Item.GetList());
            this.RefreshVat(Vat.GetList());

            // Handlers are attached only after all controls have their first data.
            this.AddEventHandlers();

            // Every new form becomes a child of the shared MDI parent, which
            // NewCustomerButton_Click briefly sets to null.
            this.MdiParent = PublicGeneral.MdiParent;
            this.messageBoxCaption = PublicGeneral.ApplicationName;

            this.topMenuToolStrip.Renderer = new CustomControls.ButtonRenderer();
        }

        /// <summary>
        /// Shows an invoice in the form. Rows read from the database are unchanged until edited.
        /// </summary>
        private void Fill(InvoiceDto dto)
        {
            // The DTO becomes the form's current invoice; FillDto later writes back into this same
            // object.
            this.invoiceDto = dto;
            // Deletions pending from the invoice shown before are dropped, since they belong to
            // that invoice.
            this.deletedRows.Clear();

            this.SelectCustomer(dto.CustomerDto.CustomerId);
            //  A saved invoice keeps its customer: the update does not write the customer.
            this.customerComboBox.Enabled = dto.InvoiceId == 0;
            // The new-customer button follows the same rule as the customer combo.
            this.newCustomerButton.Enabled = dto.InvoiceId == 0;
            // Discount is held as a fraction: 15 becomes 0.15, and the list shows it again as 15.
            this.customerDiscount = dto.CustomerDto.Discount / 100;
            this.address1TextBox.Text = dto.Address1;
            this.address2TextBox.Text = dto.Address2;
            this.address3TextBox.Text = dto.Address3;
            this.invoiceNoTextBox.ForeColor = SystemColors.WindowText;
            // Number 0 means not yet numbered, so the box is left empty and the grayed placeholder
            // is shown instead.
            this.invoiceNoTextBox.Text = dto.InvoiceNo == 0 ? string.Empty : dto.InvoiceNo.ToString();
            General.ShowGrayedOutTextInControl(this.invoiceNoTextBox, this.invoiceNoDefaultText);
            this.titleComboBox.Text = dto.Title;
            this.invoiceDateTimePicker.Value = dto.InvoiceDate;
            this.dueDateTimePicker.Value = dto.DueDate;
            // Setting the terms text also moves the due date through TermsTextBox_TextChanged,
            // working from the invoice date.
            this.termsTextBox.Text = dto.DaysNet.ToString();
            this.ourRefTextBox.Text = dto.OurRef;
            this.yourRefTextBox.Text = dto.YourRef;
            this.freeTextBox.Text = dto.FreeText;

            this.rowsListView.Items.Clear();
            foreach (GridRowDto row in ConvertTo.GridList(dto.RowList))
            {
                // Only a stored invoice marks its rows Unchanged; the rows of a new or copied
                // invoice keep the state they came with.
                if (dto.InvoiceId != 0)
                {
                    row.RowState = PublicGeneral.RowState.Unchanged;
                }
                this.rowsListView.Items.Add(this.GetListViewItem(row));
            }

            // Fill ends by clearing the row fields, working out the sums and setting the title.
            this.ClearRow();
            this.ShowSums();
            this.SetFormText();
        }

        private void SelectCustomer(int customerId)
        {
            // Cleared first, so that an id of zero or less, such as -1 for a new invoice, leaves
            // the combo with no customer selected.
            this.customerComboBox.SelectedIndex = -1;
            if (customerId > 0)
            {
                this.customerComboBox.SelectedValue = customerId;
            }
        }

        private void SetFormText()
        {
            // A new invoice gets the fixed caption; a saved one shows title, number and the
            // customer name cut to 30 characters.
            if (this.invoiceDto.InvoiceId == 0)
            {
                this.Text = Resources.InvoiceForm.String1 + " - " + PublicGeneral.ApplicationName;
            }
            else
            {
                this.Text = this.invoiceDto.Title + " " + this.invoiceDto.InvoiceNo + " " + PublicGeneral.StringLimiter(this.invoiceDto.CustomerDto.CustomerName, 30) + " - " + PublicGeneral.ApplicationName;
            }
        }

        private void InvoiceForm_Shown(object sender, EventArgs e)
        {
            // The top tool strip is redrawn once the form is visible, so its custom renderer is
            // applied.
            this.topMenuToolStrip.Refresh();
        }

        #endregion

        #region Rows

        private ListViewItem GetListViewItem(GridRowDto row)
        {
            // Zero values show as empty cells, and the VAT cell is empty when the amount is zero.
            ListViewItem item = new ListViewItem(row.Text);
            item.SubItems.Add(row.Quantity == 0 ? string.Empty : PublicGeneral.ToCurrencyNumberString(row.Quantity));
            item.SubItems.Add(row.UnitPrice == 0 ? string.Empty : PublicGeneral.ToCurrencyNumberString(row.UnitPrice));
            item.SubItems.Add(row.Amount == 0 ? string.Empty : PublicGeneral.ToCurrencyNumberString(row.Amount));
            item.SubItems.Add(row.Amount == 0 ? string.Empty : PublicGeneral.VatToString(row.GridVatDto.VatValue));
            // The discount column shows the customer percent, so 0.10 appears as 10; discount rows
            // leave it empty.
            item.SubItems.Add(row.Discount > 0 && !IsDiscountRow(row) ? PublicGeneral.ToCurrencyNumberString(row.Discount * 100) : string.Empty);
            item.SubItems.Add(row.IsRot ? Resources.InvoiceForm.String55 : string.Empty);
            // The row travels with its list item, so edits to the GridRowDto are seen by GetRows,
            // FillDto and the sums.
            item.Tag = row;
            return item;
        }

        /// <summary>
        /// Discount rows are made by the form from the customer's discount: item -1, discount 1.
        /// </summary>
        private static bool IsDiscountRow(GridRowDto row)
        {
            // Both conditions must hold, so an ordinary row with no item but a customer discount
            // below 100 percent is not taken for a discount row.
            return row.ItemId == -1 && row.Discount == 1;
        }

        private IList<GridRowDto> GetRows()
        {
            IList<GridRowDto> rows = new List<GridRowDto>();
            // Rows come back in list order, which FillDto turns into their row indexes.
            foreach (ListViewItem item in this.rowsListView.Items)
            {
                rows.Add((GridRowDto)item.Tag);
            }
            return rows;
        }

        private decimal GetVatValue(int vatId)
        {
            // Linear search over the bound VAT list; an unknown id gives 0 percent.
            foreach (VatDto vat in this.vats)
            {
                if (vat.VatId == vatId)
                {
                    return vat.VatValue;
                }
            }
            return 0;
        }

        /// <summary>
        /// Text for a row field, without group separators so that it reads back as the same
        /// number; zero is left empty.
        /// </summary>
        private static string ToText(decimal value)
        {
            // For example 24.6904 becomes 24.69.
            return value == 0 ? string.Empty : Decimal.Round(value, 2).ToString();
        }

        private static decimal ToDecimal(string text)
        {
            decimal value;
            // Text that does not parse, including an empty box, gives 0, because TryParse sets the
            // out value to zero on failure.
            decimal.TryParse(text, out value);
            return value;
        }

        /// <summary>
        /// Reads the row fields into a row; the amount is worked out from quantity and price when
        /// both are given.
        /// </summary>
        private void FillRow(GridRowDto row)
        {
            // Index 0 is the empty item choice, so only indexes above 0 take a real item id.
            row.ItemId = this.itemComboBox.SelectedIndex > 0 ? (int)this.itemComboBox.SelectedValue : -1;
            row.Text = this.rowTextBox.Text;
            row.Quantity = ToDecimal(this.quantityTextBox.Text);
            row.UnitPrice = ToDecimal(this.unitPriceTextBox.Text);
            // The amount is taken from the amount box and rounded to two decimals, so 19.996 is
            // stored as 20.00.
            row.Amount = Decimal.Round(ToDecimal(this.amountTextBox.Text), 2);
            // With no VAT chosen the row gets VAT id -1 at 0 percent.
            row.GridVatDto = this.vatComboBox.SelectedIndex == -1 ? new GridVatDto(-1, 0) : new GridVatDto((int)this.vatComboBox.SelectedValue, ((VatDto)this.vatComboBox.SelectedItem).VatValue);
            row.IsRot = this.rotCheckBox.Checked;
            // Every row edited in the fields takes the customer's current discount.
            row.Discount = this.customerDiscount;
        }

        private void ClearRow()
        {
            // Clearing the fields must not start the item or amount handlers. The method ends with
            // load state false whatever it was before.
            this.isLoadState = true;
            this.itemComboBox.SelectedIndex = 0;
            this.rowTextBox.Text = string.Empty;
            this.quantityTextBox.Text = string.Empty;
            this.unitPriceTextBox.Text = string.Empty;
            this.amountTextBox.Text = string.Empty;
            this.rotCheckBox.Checked = false;
            this.isLoadState = false;
        }

        private void AddRow()
        {
            // A fresh row starts with row id 0 and state New, so the save inserts it.
            GridRowDto row = new GridRowDto(0, -1, string.Empty, 0, 0, 0, PublicGeneral.RowState.New, 0, -1, 0, 0, false);
            this.FillRow(row);
            this.rowsListView.Items.Add(this.GetListViewItem(row));
            this.ClearRow();
            this.RowsChanged();
        }

        private void ChangeRow()
        {
            if (this.rowsListView.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem item = this.rowsListView.SelectedItems[0];
            GridRowDto row = (GridRowDto)item.Tag;
            this.FillRow(row);
            // Rows not yet saved stay New; only stored rows become Modified so that the save
            // updates them.
            if (row.RowId != 0)
            {
                row.RowState = PublicGeneral.RowState.Modified;
            }
            // The item is rebuilt so that every column shows the new values.
            this.rowsListView.Items[item.Index] = this.GetListViewItem(row);
            this.ClearRow();
            this.RowsChanged();
        }

        private void DeleteRow()
        {
            if (this.rowsListView.SelectedItems.Count == 0)
            {
                return;
            }

            this.RemoveRow(this.rowsListView.SelectedItems[0]);
            this.ClearRow();
            this.RowsChanged();
        }

        /// <summary>
        /// A saved row is kept as deleted, so that the save removes it from the invoice.
        /// </summary>
        private void RemoveRow(ListViewItem item)
        {
            GridRowDto row = (GridRowDto)item.Tag;
            // A row with no id has never been stored and is simply dropped from the list.
            if (row.RowId != 0)
            {
                row.RowState = PublicGeneral.RowState.Deleted;
                this.deletedRows.Add(row);
            }
            this.rowsListView.Items.Remove(item);
        }

        /// <summary>
        /// Makes the discount rows again from the rows that carry the customer's discount, one
        /// negative row per VAT, then shows the sums.
        /// </summary>
        private void RowsChanged()
        {
            // The loop runs from the end because removing an item moves all items after it down by
            // one.
            for (int i = this.rowsListView.Items.Count - 1; i >= 0; i--)
            {
                if (IsDiscountRow((GridRowDto)this.rowsListView.Items[i].Tag))
                {
                    // Saved discount rows go through RemoveRow too, so the save deletes them
                    // before new ones are stored.
                    this.RemoveRow(this.rowsListView.Items[i]);
                }
            }

            // With no customer discount every discount row stays removed.
            if (this.customerDiscount != 0)
            {
                IList<GridDiscountRowDto> discountRows = new List<GridDiscountRowDto>();
                foreach (GridRowDto row in this.GetRows())
                {
                    // The old discount rows were removed above, so only ordinary rows with a
                    // discount and a non-zero amount feed the new ones.
                    if (row.Discount > 0 && row.Amount != 0)
                    {
                        discountRows.Add(new GridDiscountRowDto(row.GridVatDto.VatId, row.ItemId, row.Amount));
                    }
                }

                // The discount text puts the percent into the resource text, so 0.10 is shown as
                // 10.
                string text = string.Format(Resources.InvoiceForm.String46, PublicGeneral.ToCurrencyNumberString(this.customerDiscount * 100));
                IList<InvoiceRowDto> rows = Discount.Get(ConvertTo.List(discountRows), this.customerDiscount, text);
                foreach (GridRowDto row in ConvertTo.GridList(rows))
                {
                    // Amounts come back rounded to two decimals, and each row's VAT percent is
                    // looked up from its VAT id.
                    row.Amount = Decimal.Round(row.Amount, 2);
                    row.GridVatDto.VatValue = this.GetVatValue(row.GridVatDto.VatId);
                    // New discount rows are always inserts; old ones were already queued for
                    // deletion.
                    row.RowState = PublicGeneral.RowState.New;
                    this.rowsListView.Items.Add(this.GetListViewItem(row));
                }
            }

            this.ShowSums();
            // Any change to the rows marks the invoice as changed.
            this.Form_Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows net, VAT per rate, rounding and total. With prices including VAT the amounts are
        /// taken back to net first, as the saved invoice does.
        /// </summary>
        private void ShowSums()
        {
            IList<GridRealTimeRowDto> rows = new List<GridRealTimeRowDto>();
            foreach (GridRowDto row in this.GetRows())
            {
                // Rows with amount 0, such as pure text rows, take no part in the sums.
                if (row.Amount != 0)
                {
                    decimal amount = row.Amount;
                    if (CompanySetting.IsVatPrice)
                    {
                        // For example 125 at 25 percent VAT becomes 125 / 1.25 = 100 net.
                        amount = amount / (1 + (row.GridVatDto.VatValue / 100));
                    }
                    rows.Add(new GridRealTimeRowDto(row.GridVatDto.VatValue, amount, row.IsRot, row.Discount));
                }
            }

            // Sums are worked out by RealTime.Get from the net amounts, the credit-invoice flag
            // and the deduction flag.
            RealTimeDto dto = RealTime.Get(ConvertTo.List(rows), this.invoiceDto.IsCreditInvoice, this.isRot);

            foreach (Label label in this.vatLabels)
            {
                // Labels from the last call are disposed of, not just hidden, so labels do not
                // pile up in the group box.
                label.Dispose();
            }
            this.vatLabels.Clear();

            //  One line per VAT rate, the highest first.
            for (int i = dto.VatList.Count - 1; i >= 0; i--)
            {
                Label label = new Label();
                label.AutoSize = true;
                // Position index runs opposite to i: with three rates, i = 2 is placed first at
                // index 0 and i = 0 last at index 2.
                label.Location = new Point(10, General.GetTopPosition(dto.VatList.Count - 1 - i));
                label.Text = Resources.InvoiceForm.String28 + " " + PublicGeneral.VatToString(dto.VatList.Keys[i]) + "  " + PublicGeneral.ToCurrencyNumberString(dto.VatList.Values[i].Vat);
                this.sumGroupBox.Controls.Add(label);
                this.vatLabels.Add(label);
            }

            this.netSumLabel.Text = PublicGeneral.ToCurrencyNumberString(dto.NetSum);
            this.vatTotalSumLabel.Text = PublicGeneral.ToCurrencyNumberString(dto.VatSum);
            this.roundSumLabel.Text = PublicGeneral.ToCurrencyNumberString(dto.RoundSum);
            this.totalSumLabel.Text = PublicGeneral.ToCurrencyNumberString(dto.TotalSum);

            // A null deduction result hides all four deduction labels.
            bool hasRot = dto.RotDto != null;
            this.rotLabel.Visible = hasRot;
            this.rotSumLabel.Visible = hasRot;
            this.toPayLabel.Visible = hasRot;
            this.toPaySumLabel.Visible = hasRot;
            if (hasRot)
            {
                this.rotSumLabel.Text = PublicGeneral.ToCurrencyNumberString(dto.RotDto.DiscountSum);
                this.toPaySumLabel.Text = PublicGeneral.ToCurrencyNumberString(dto.RotDto.ToPaySum);
            }
        }

        #endregion

        #region Detail Form Events

        private void Form_Changed(object sender, EventArgs e)
        {
            // Only the first real edit raises the event, so the title gets one star until a save
            // clears the flag.
            if (this.isLoadState == false && this.isUpdateState == false)
            {
                this.IsUpdateState = true;
            }
        }

        private void Row_Changed(object sender, EventArgs e)
        {
            // Row fields filled from a list row or cleared by code must not rework the amount.
            if (this.isLoadState)
            {
                return;
            }

            //  The amount follows quantity and price while both are given.
            decimal quantity = ToDecimal(this.quantityTextBox.Text);
            decimal unitPrice = ToDecimal(this.unitPriceTextBox.Text);
            // An empty or zero quantity or price leaves any typed amount unchanged, so a row can
            // have an amount alone.
            if (quantity != 0 && unitPrice != 0)
            {
                this.amountTextBox.Text = ToText(quantity * unitPrice);
            }
        }

        private void ItemComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the empty item choice and fills nothing.
            if (this.isLoadState || this.itemComboBox.SelectedIndex <= 0)
            {
                return;
            }

            GridItemDto item = (GridItemDto)this.itemComboBox.SelectedItem;
            this.rowTextBox.Text = item.ItemName;
            this.vatComboBox.SelectedValue = item.VatId;
            // Quantity is set to 1 only when it is empty or zero; a typed quantity is kept, and
            // the price change then reworks the amount.
            if (ToDecimal(this.quantityTextBox.Text) == 0)
            {
                this.quantityTextBox.Text = "1";
            }
            // Setting the price starts Row_Changed, so with quantity 1 and price 250 the amount
            // becomes 250.
            this.unitPriceTextBox.Text = ToText(item.UnitPrice);
        }

        private void RowsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rowsListView.SelectedItems.Count == 0)
            {
                return;
            }

            GridRowDto row = (GridRowDto)this.rowsListView.SelectedItems[0].Tag;
            // Load state is on while the selected row is copied into the fields, so the item and
            // amount handlers leave the stored values alone.
            this.isLoadState = true;
            this.itemComboBox.SelectedValue = row.ItemId;
            // A row whose item is no longer in the list shows the empty item choice.
            if (this.itemComboBox.SelectedIndex == -1)
            {
                this.itemComboBox.SelectedIndex = 0;
            }
            this.rowTextBox.Text = row.Text;
            this.quantityTextBox.Text = ToText(row.Quantity);
            this.unitPriceTextBox.Text = ToText(row.UnitPrice);
            this.amountTextBox.Text = ToText(row.Amount);
            this.vatComboBox.SelectedValue = row.GridVatDto.VatId;
            this.rotCheckBox.Checked = row.IsRot;
            this.isLoadState = false;
        }

        /// <summary>
        /// A chosen customer brings its address, references, terms, free text and discount.
        /// </summary>
        private void CustomerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also skipped while loading, so a loaded invoice keeps its own address and
            // references.
            if (this.isLoadState || this.customerComboBox.SelectedIndex == -1)
            {
                return;
            }

            CustomerDto customer = (CustomerDto)this.customerComboBox.SelectedItem;
            this.address1TextBox.Text = customer.Address1;
            this.address2TextBox.Text = customer.Address2;
            this.address3TextBox.Text = customer.Address3;
            // The company default reference is used when the customer has none.
            this.ourRefTextBox.Text = string.IsNullOrEmpty(customer.OurRef) ? CompanySetting.DefaultOurRef : customer.OurRef;
            this.yourRefTextBox.Text = customer.YourRef;
            this.termsTextBox.Text = customer.Terms.ToString();
            // An empty free text on the customer keeps the free text already on the invoice.
            if (!string.IsNullOrEmpty(customer.FreeText))
            {
                this.freeTextBox.Text = customer.FreeText;
            }

            // The new customer's discount is pushed into every ordinary row whose discount
            // differs; stored rows are then marked Modified so the save writes it.
            this.customerDiscount = customer.Discount / 100;
            foreach (GridRowDto row in this.GetRows())
            {
                if (!IsDiscountRow(row) && row.Discount != this.customerDiscount)
                {
                    row.Discount = this.customerDiscount;
                    if (row.RowId != 0)
                    {
                        row.RowState = PublicGeneral.RowState.Modified;
                    }
                }
            }
            // RowsChanged then rebuilds the discount rows for the new percent and marks the form
            // changed.
            this.RowsChanged();
        }

        private void TermsTextBox_TextChanged(object sender, EventArgs e)
        {
            int terms;
            // Text that is not a whole number leaves the due date alone; 14 days from the 3rd
            // gives the 17th.
            if (int.TryParse(this.termsTextBox.Text, out terms))
            {
                // This handler also runs when the invoice date changes, so the due date follows
                // both fields.
                this.dueDateTimePicker.Value = this.invoiceDateTimePicker.Value.Date.AddDays(terms);
            }
        }

        private void InvoiceNoTextBox_Enter(object sender, EventArgs e)
        {
            General.ShowNormalTextInControl(sender as Control, this.invoiceNoDefaultText);
        }

        private void InvoiceNoTextBox_Leave(object sender, EventArgs e)
        {
            General.ShowGrayedOutTextInControl(sender as Control, this.invoiceNoDefaultText);
        }

        private void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits 0 to 9 and backspace (char 8) reach the box; every other key is
            // swallowed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void InvoiceForm_KeyDown(object sender, KeyEventArgs e)
        {
            //  Navigate the form using Ctrl+key or Alt+key.
            if (e.Control || e.Alt)
            {
                // Ctrl or Alt with S saves, and with P saves if needed and prints.
                if (e.KeyCode == Keys.S)
                    this.Save();

                else if (e.KeyCode == Keys.P)
                    this.Print();
            }

            //  Close the form using [Esc].
            else if (e.KeyCode == Keys.Escape)
            {
                this.Cancel();
            }
        }

        private void InvoiceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The question is asked only for unsaved changes and not after Cancel.
            if (this.isCancelState == false && this.isUpdateState == true)
            {
                //  Ask if the invoice should be saved, if state is still in update mode.
                DialogResult dialogresult = MessageBox.Show(Resources.InvoiceForm.String47, this.messageBoxCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // Cancel keeps the form open, and so does Yes when the save fails; No closes and
                // drops the changes.
                if (dialogresult == DialogResult.Cancel || (dialogresult == DialogResult.Yes && !this.Save()))
                {
                    e.Cancel = true;
                }
            }
        }

        private void InvoiceForm_UpdateStateChange(object sender, UpdateStateChangeEventargs e)
        {
            //  If there are updated information shown on the form. Then add an * in the title bar.
            if (e.UpdateState == true)
            {
                // The star is appended to whatever title the form has at that moment.
                this.Text += "*";
                this.closeButton.Text = Resources.InvoiceForm.String6;
            }
            else
            {
                // Only the last character is removed, which is the star that the true branch
                // added.
                if (this.Text.Contains("*"))
                {
                    this.Text = this.Text.Remove(this.Text.Length - 1);
                }
                this.closeButton.Text = Resources.InvoiceForm.String5;
            }
            // Save is enabled only while there are unsaved changes.
            this.saveButton.Enabled = e.UpdateState;
        }

        #endregion

        #region Button events

        private void NewCustomerButton_Click(object sender, EventArgs e)
        {
            //  What is typed on the invoice is the start of the new customer.
            CustomerDto dto = new CustomerDto();
            dto.CustomerId = 0;
            // The typed customer name is used only when no existing customer is chosen.
            dto.CustomerName = this.customerComboBox.SelectedIndex == -1 ? this.customerComboBox.Text : string.Empty;
            dto.Address1 = this.address1TextBox.Text;
            dto.Address2 = this.address2TextBox.Text;
            dto.Address3 = this.address3TextBox.Text;
            dto.OurRef = this.ourRefTextBox.Text;
            dto.YourRef = this.yourRefTextBox.Text;

            //  Under Mono a form that has once been an MDI child fails when shown modal (its MDI
            //  handlers stay), so the customer form is made with no MDI parent.
            Form mdiParent = PublicGeneral.MdiParent;
            PublicGeneral.MdiParent = null;
            CustomerForm customerForm = new CustomerForm();
            PublicGeneral.MdiParent = mdiParent;
            // A positive id is the saved new customer; selecting it runs the customer handler,
            // which copies its fields and discount onto the invoice.
            int customerId = customerForm.DisplayFromInvoice(dto);
            if (customerId > 0)
            {
                this.customerComboBox.SelectedValue = customerId;
            }
        }

        private void EditCustomerButton_Click(object sender, EventArgs e)
        {
            // Without a chosen customer nothing opens; the form is passed so the customer form can
            // refer back to it.
            if (this.customerComboBox.SelectedIndex != -1)
            {
                new CustomerForm().Display((int)this.customerComboBox.SelectedValue, this);
            }
        }

        private void AddRowButton_Click(object sender, EventArgs e)
        {
            this.AddRow();
        }

        private void ChangeRowButton_Click(object sender, EventArgs e)
        {
            this.ChangeRow();
        }

        private void DeleteRowButton_Click(object sender, EventArgs e)
        {
            this.DeleteRow();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.Print();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }

        #endregion

        #region Manage invoice records

        private void FillDto()
        {
            // No chosen customer gives a blank customer with id -1.
            CustomerDto customer = this.customerComboBox.SelectedIndex == -1 ? new CustomerDto() : (CustomerDto)this.customerComboBox.SelectedItem;
            if (this.customerComboBox.SelectedIndex == -1)
            {
                customer.CustomerId = -1;
            }

            int invoiceNo;
            // A number that does not parse leaves 0, which the save treats as not numbered.
            int.TryParse(this.invoiceNoTextBox.Text, out invoiceNo);

            this.invoiceDto.CustomerDto = customer;
            this.invoiceDto.InvoiceNo = invoiceNo;
            this.invoiceDto.Title = this.titleComboBox.Text;
            this.invoiceDto.InvoiceDate = this.invoiceDateTimePicker.Value.Date;
            this.invoiceDto.DueDate = this.dueDateTimePicker.Value.Date;
            this.invoiceDto.OurRef = this.ourRefTextBox.Text;
            this.invoiceDto.YourRef = this.yourRefTextBox.Text;
            this.invoiceDto.Address1 = this.address1TextBox.Text;
            this.invoiceDto.Address2 = this.address2TextBox.Text;
            this.invoiceDto.Address3 = this.address3TextBox.Text;
            this.invoiceDto.FreeText = this.freeTextBox.Text;

            IList<GridRowDto> rows = this.GetRows();
            // Row indexes follow list order from 0; ShowValidationErrors uses them to find the row
            // again.
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i].RowIndex = i;
            }
            // Deleted rows are sent after the live rows and keep the row index they had.
            foreach (GridRowDto row in this.deletedRows)
            {
                rows.Add(row);
            }
            this.invoiceDto.SetRowList(ConvertTo.List(rows));
        }

        /// <summary>
        /// Validates and saves the invoice, then shows it again as saved. Returns false when the
        /// invoice is not valid or not saved.
        /// </summary>
        private bool Save()
        {
            this.FillDto();

            // A new Invoice is built each time, so validation always sees the values just
            // gathered.
            Invoice invoice = new Invoice(this.invoiceDto);
            if (!invoice.Validate())
            {
                this.ShowValidationErrors(invoice.ValidationErrors);
                return false;
            }

            //  A number typed by the user may already be taken.
            int oldInvoiceNo = this.invoiceDto.InvoiceId == 0 ? 0 : Invoice.GetNo(this.invoiceDto.InvoiceId);
            if (this.invoiceDto.InvoiceNo != 0 && this.invoiceDto.InvoiceNo != oldInvoiceNo && Invoice.CheckInvoiceNoExists(this.invoiceDto.InvoiceNo))
            {
                // Answering Yes keeps the taken number and goes on saving.
                if (MessageBox.Show(this, Resources.InvoiceForm.String48, this.messageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    this.invoiceNoTextBox.Focus();
                    return false;
                }
            }

            try
            {
                int invoiceId = this.invoiceDto.InvoiceId;
                if (invoiceId == 0)
                {
                    // A new invoice takes the id returned by the insert, which is then used to
                    // reload it.
                    invoiceId = invoice.Insert().Id;
                }
                else
                {
                    invoice.Update();
                }

                // Reloading from storage gives the form the saved ids and row states, and it
                // clears deletedRows.
                this.isLoadState = true;
                this.Fill(Invoice.Get(invoiceId));
                this.isLoadState = false;
                // Clearing the flag removes the title star and disables Save.
                this.IsUpdateState = false;

                RefreshForms.UpdateInvoiceSearch(invoiceId);
                return true;
            }
            catch (Exception err)
            {
                // The full exception text is shown and the form keeps its unsaved state.
                MessageBox.Show(err.ToString(), this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// One line per error; the customer field or the first faulty row is selected.
        /// </summary>
        private void ShowValidationErrors(IList<ValidationException> errors)
        {
            string message = string.Empty;
            Control focus = null;
            foreach (ValidationException error in errors)
            {
                // A customer error always adds its line, but takes the focus only if nothing
                // earlier has.
                if (error.Field == "CustomerId")
                {
                    message += Resources.InvoiceForm.String49 + Environment.NewLine;
                    focus = focus ?? this.customerComboBox;
                }
                else
                {
                    // Row indexes start at 0, so the message shows them from 1.
                    message += string.Format(Resources.InvoiceForm.String50, error.RowIndex + 1) + Environment.NewLine;
                    // Only the first row error within the list is selected; later ones only add
                    // their line.
                    if (focus == null && error.RowIndex < this.rowsListView.Items.Count)
                    {
                        focus = this.rowsListView;
                        this.rowsListView.Items[error.RowIndex].Selected = true;
                    }
                }
            }

            MessageBox.Show(this, message, this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            if (focus != null)
            {
                focus.Focus();
            }
        }

        /// <summary>
        /// Saves when needed, then opens the preview, from where the invoice is printed, saved as
        /// PDF or mailed.
        /// </summary>
        private void Print()
        {
            // A changed or never-saved invoice is saved first, and printing stops when that save
            // fails.
            if ((this.isUpdateState || this.invoiceDto.InvoiceId == 0) && !this.Save())
            {
                return;
            }

            try
            {
                int invoiceId = this.invoiceDto.InvoiceId;
                // The report works from the stored invoice and freshly worked-out sums, not from
                // the controls.
                InvoiceDto dto = Invoice.Get(invoiceId);
                RealTimeDto realTimeDto = Invoice.GetRealTimeDto(dto, this.isRot);
                InvoiceReportResult result;
                using (InvoiceReportForm reportForm = new InvoiceReportForm())
                {
                    result = reportForm.DisplayDialog(dto, realTimeDto, string.IsNullOrEmpty(dto.Title) ? Resources.InvoiceForm.String2 : dto.Title);
                }

                // When the report says so, the invoice is marked sent both in storage and in this
                // form's DTO.
                if (result.EnteredAfterPrint)
                {
                    Invoice.SetToSent(invoiceId);
                    this.invoiceDto.IsSent = true;
                    RefreshForms.UpdateInvoiceSearch(invoiceId);
                }

                if (result.NewInvoice)
                {
                    // A new empty invoice opens and this one closes without the save question,
                    // since it was just saved.
                    new InvoiceForm().Display();
                    this.Cancel();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(this, err.Message, this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Event handlers

        private void AddEventHandlers()
        {
            this.customerComboBox.SelectedIndexChanged += this.CustomerComboBox_SelectedIndexChanged;
            this.customerComboBox.TextChanged += this.Form_Changed;
            this.address1TextBox.TextChanged += this.Form_Changed;
            this.address2TextBox.TextChanged += this.Form_Changed;
            this.address3TextBox.TextChanged += this.Form_Changed;
            this.invoiceNoTextBox.TextChanged += this.Form_Changed;
            this.invoiceNoTextBox.KeyPress += this.Number_KeyPress;
            this.invoiceNoTextBox.Enter += this.InvoiceNoTextBox_Enter;
            this.invoiceNoTextBox.Leave += this.InvoiceNoTextBox_Leave;
            this.titleComboBox.TextChanged += this.Form_Changed;
            // A change of invoice date both moves the due date and marks the form changed.
            this.invoiceDateTimePicker.ValueChanged += this.TermsTextBox_TextChanged;
            this.invoiceDateTimePicker.ValueChanged += this.Form_Changed;
            this.termsTextBox.KeyPress += this.Number_KeyPress;
            this.termsTextBox.TextChanged += this.TermsTextBox_TextChanged;
            this.dueDateTimePicker.ValueChanged += this.Form_Changed;
            this.ourRefTextBox.TextChanged += this.Form_Changed;
            this.yourRefTextBox.TextChanged += this.Form_Changed;
            this.freeTextBox.TextChanged += this.Form_Changed;

            // Only quantity and price rework the amount; the amount box itself has no handler.
            this.quantityTextBox.TextChanged += this.Row_Changed;
            this.unitPriceTextBox.TextChanged += this.Row_Changed;
            this.rowsListView.SelectedIndexChanged += this.RowsListView_SelectedIndexChanged;

            this.newCustomerButton.Click += this.NewCustomerButton_Click;
            this.editCustomerButton.Click += this.EditCustomerButton_Click;
            this.addRowButton.Click += this.AddRowButton_Click;
            this.changeRowButton.Click += this.ChangeRowButton_Click;
            this.deleteRowButton.Click += this.DeleteRowButton_Click;
            this.saveButton.Click += this.SaveButton_Click;
            this.printButton.Click += this.PrintButton_Click;
            this.closeButton.Click += this.CloseButton_Click;

            this.FormClosing += this.InvoiceForm_FormClosing;
            this.KeyDown += this.InvoiceForm_KeyDown;
            // The form listens to its own update-state event to keep the title and buttons in
            // step.
            this.UpdateStateChange += this.InvoiceForm_UpdateStateChange;
            this.Shown += this.InvoiceForm_Shown;
        }

        #endregion

        #region Set resources

        /// <summary>
        /// Set all text on buttons and controls.
        /// </summary>
        private void SetResources()
        {
            // Start caption of a new invoice; SetFormText replaces it once an invoice is filled.
            this.Text = Resources.InvoiceForm.String1 + " - " + PublicGeneral.ApplicationName;

            //  Top-Menu
            this.saveButton.Text = Resources.InvoiceForm.String3;
            this.printButton.Text = Resources.InvoiceForm.String4;
            this.closeButton.Text = Resources.InvoiceForm.String5;

            //  Customer and invoice
            this.customerGroupBox.Text = Resources.InvoiceForm.String51;
            this.customerLabel.Text = Resources.InvoiceForm.String7;
            this.newCustomerButton.Text = Resources.InvoiceForm.String8;
            this.editCustomerButton.Text = Resources.InvoiceForm.String9;
            this.addressLabel.Text = Resources.InvoiceForm.String19;
            this.invoiceGroupBox.Text = Resources.InvoiceForm.String52;
            this.invoiceNoLabel.Text = Resources.InvoiceForm.String10;
            this.titleLabel.Text = Resources.InvoiceForm.String20;
            this.invoiceDateLabel.Text = Resources.InvoiceForm.String12;
            this.termsLabel.Text = Resources.InvoiceForm.String13;
            this.dueDateLabel.Text = Resources.InvoiceForm.String14;
            this.ourRefLabel.Text = Resources.InvoiceForm.String15;
            this.yourRefLabel.Text = Resources.InvoiceForm.String18;
            this.freeTextLabel.Text = Resources.InvoiceForm.String21;

            //  Rows
            this.rowGroupBox.Text = Resources.InvoiceForm.String53;
            this.itemLabel.Text = Resources.InvoiceForm.String22;
            this.rowTextLabel.Text = Resources.InvoiceForm.String23;
            this.quantityLabel.Text = Resources.InvoiceForm.String25;
            // The unit price label depends on whether prices are entered with VAT included.
            this.unitPriceLabel.Text = CompanySetting.IsVatPrice ? Resources.InvoiceForm.String41 : Resources.InvoiceForm.String26;
            this.amountLabel.Text = Resources.InvoiceForm.String27;
            this.vatLabel.Text = Resources.InvoiceForm.String28;
            this.rotCheckBox.Text = Resources.InvoiceForm.String29;
            this.addRowButton.Text = Resources.InvoiceForm.String30;
            this.changeRowButton.Text = Resources.InvoiceForm.String31;
            this.deleteRowButton.Text = Resources.InvoiceForm.String32;
            this.textColumnHeader.Text = Resources.InvoiceForm.String33;
            this.quantityColumnHeader.Text = Resources.InvoiceForm.String34;
            this.unitPriceColumnHeader.Text = Resources.InvoiceForm.String35;
            this.amountColumnHeader.Text = Resources.InvoiceForm.String36;
            this.vatColumnHeader.Text = Resources.InvoiceForm.String37;
            this.discountColumnHeader.Text = Resources.InvoiceForm.String38;
            this.rotColumnHeader.Text = Resources.InvoiceForm.String39;

            //  Sums
            this.sumGroupBox.Text = Resources.InvoiceForm.String54;
            this.netLabel.Text = Resources.InvoiceForm.String40;
            this.vatTotalLabel.Text = Resources.InvoiceForm.String28;
            this.roundLabel.Text = Resources.InvoiceForm.String42;
            this.totalLabel.Text = Resources.InvoiceForm.String43;
            this.rotLabel.Text = Resources.InvoiceForm.String44;
            this.toPayLabel.Text = Resources.InvoiceForm.String45;
        }

        #endregion

        #endregion
    }
}
