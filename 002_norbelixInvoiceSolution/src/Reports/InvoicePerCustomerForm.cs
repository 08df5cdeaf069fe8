/*
 * Shows a dialog where the user sets a date range, an invoice status filter and a sort order, and
 * on OK fetches per-organization sales sums through Invoice.GetSales and opens them in
 * InvoicePerCustomerReport. The two enum fields feed the query: the radio buttons' CheckedChanged
 * handlers write them, and both GetResult and the closing handler read them. The constructor wires
 * the handlers before InitForm restores the saved settings, so checking a button there also
 * updates the fields. When the form closes, the closing handler writes the choices back to the
 * application settings and saves them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Business;
using InvoiceSelection = norbelix.InvoiceSolution.Common.Dto.SalesSumsDto.InvoiceSelection;
using SortOrder = norbelix.InvoiceSolution.Common.Dto.SalesSumsDto.SortOrder;

namespace norbelix.InvoiceSolution.Reports
{
    /// <summary>
    /// Lets the user pick a date range, an invoice selection and a sort order, then shows the
    /// per-customer sales report. The choices are restored on open and saved on close.
    /// </summary>
    public partial class InvoicePerCustomerForm : Form
    {
        /// <summary>
        /// Kept in step with the radio buttons by the CheckedChanged handlers; the start values
        /// match the buttons the designer checks.
        /// </summary>
        InvoiceSelection invoiceSelection = InvoiceSelection.InvoiceDate;
        SortOrder sortOrder = SortOrder.InvoiceName;

        /// <summary>
        /// Set in InitForm to the application name and used as the caption of every message box
        /// this form shows.
        /// </summary>
        private string messageBoxCaption;

        #region Constructors

        public InvoicePerCustomerForm()
        {
            // InitializeComponent must run first, since every later step touches the designer's
            // controls.
            InitializeComponent();
            AddEventHandlers();
            // Sets the radio button texts, which GetInvoiceSelectionText later copies into the
            // report header.
            SetResources();
            // After AddEventHandlers, so the saved choices checked here reach the fields.
            InitForm();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Open a nonmodal report dialog window.
        /// </summary>
        public void Display()
        {
            // Show returns at once; with MdiParent set in InitForm, the form opens as a child
            // window of that parent.
            this.Show();
        }

        #endregion

        #region Private methods

        private void InitForm()
        {
            // The title joins resource String14 with the application name; GetResult passes the
            // same String14 to the report as its title.
            this.Text = Resources.InvoicePerCustomerForm.String14 + " - " + PublicGeneral.ApplicationName;

            // The setting holds the enum as an int; a value matching no case leaves the designer's
            // checked button and the field's start value as they are.
            switch ((InvoiceSelection)Properties.Settings.Default.InvoicePerCustomerSelection)
            {
                case InvoiceSelection.InvoiceDate: allRadioButton.Checked = true; break;
                case InvoiceSelection.PaidInvoices: paidRadioButton.Checked = true; break;
                case InvoiceSelection.SentInvoices: enteredRadioButton.Checked = true; break;
                case InvoiceSelection.UnpaidInvoices: enteredNotPaidRadioButton.Checked = true; break;
            }

            // Same pattern for the sort order; only the two known values change the checked
            // button.
            switch ((SortOrder)Properties.Settings.Default.InvoicePerCustomerSortOrder)
            {
                case SortOrder.TotalSum: totalSumRadioButton.Checked = true; break;
                case SortOrder.InvoiceName: nameSortRadioButton.Checked = true; break;
            }

            // 2011-11-11 stands for "no date stored": the first and the last day of this month.
            if (Properties.Settings.Default.InvoicePerCustomerFromDate == Convert.ToDateTime("2011-11-11"))
                fromDateTimePicker.Value = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
            else
                fromDateTimePicker.Value = Properties.Settings.Default.InvoicePerCustomerFromDate;

            // The to date is checked against the same marker as the from date above. Worked
            // example for both on day 17: AddDays(-17 + 1) steps back 16 days to day 1, and
            // AddMonths(1) followed by AddDays(-17) moves to day 17 of next month, then back 17
            // days to the last day of this one.
            if (Properties.Settings.Default.InvoicePerCustomerToDate == Convert.ToDateTime("2011-11-11"))
                toDateTimePicker.Value = DateTime.Today.AddMonths(1).AddDays(-DateTime.Today.Day);
            else
                toDateTimePicker.Value = Properties.Settings.Default.InvoicePerCustomerToDate;

            messageBoxCaption = PublicGeneral.ApplicationName;
            this.MdiParent = PublicGeneral.MdiParent;
        }

        private void AddEventHandlers()
        {
            this.FormClosed += new FormClosedEventHandler(this.InvoicePerCustomerForm_FormClosed);

            this.nameSortRadioButton.CheckedChanged += new EventHandler(this.NameSortRadioButton_CheckedChanged);
            this.totalSumRadioButton.CheckedChanged += new EventHandler(this.TotalSumRadioButton_CheckedChanged);

            // Button-to-value pairs are all to InvoiceDate, paid to PaidInvoices, entered to
            // SentInvoices and enteredNotPaid to UnpaidInvoices; InitForm and
            // GetInvoiceSelectionText use the same pairs.
            this.allRadioButton.CheckedChanged += new EventHandler(this.AllRadioButton_CheckedChanged);
            this.paidRadioButton.CheckedChanged += new EventHandler(this.PaidRadioButton_CheckedChanged);
            this.enteredRadioButton.CheckedChanged += new EventHandler(this.EnteredRadioButton_CheckedChanged);
            this.enteredNotPaidRadioButton.CheckedChanged += new EventHandler(this.EnteredNotPaidRadioButton_CheckedChanged);
        }

        /// <summary>
        /// Stores the choices, the enums as ints, however the form is closed.
        /// </summary>
        private void InvoicePerCustomerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reads the fields, which mirror the checked buttons; InitForm casts these ints back
            // to the enums on the next open.
            Properties.Settings.Default.InvoicePerCustomerSelection = (int)invoiceSelection;
            Properties.Settings.Default.InvoicePerCustomerSortOrder = (int)sortOrder;
            // The pickers' full values are stored, time of day included; GetResult only ever uses
            // their Date parts.
            Properties.Settings.Default.InvoicePerCustomerFromDate = fromDateTimePicker.Value;
            Properties.Settings.Default.InvoicePerCustomerToDate = toDateTimePicker.Value;
            // Without Save the changed settings would stay in memory only and be lost when the
            // application exits.
            Properties.Settings.Default.Save();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            GetResult();
        }

        private void GetResult()
        {
            try
            {
                // The wait cursor covers the query; the finally block restores it on every exit,
                // including the empty-list return.
                Cursor.Current = Cursors.WaitCursor;

                // .Date drops any time of day, so the range is passed as whole days;
                // PerOrganizaton asks for sums per organization.
                IList<SalesSumsDto> listReport = Invoice.GetSales(fromDateTimePicker.Value.Date, toDateTimePicker.Value.Date, Invoice.Sales.PerOrganizaton, sortOrder, invoiceSelection);

                // An empty result shows resource String16 as an information message and opens no
                // report.
                if (listReport.Count == 0)
                {
                    MessageBox.Show(this, Resources.InvoicePerCustomerForm.String16, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                InvoicePerCustomerReport report = new InvoicePerCustomerReport();
                // Reset before DisplayDialog, so the wait cursor is gone before the report opens.
                Cursor.Current = Cursors.Default;
                report.DisplayDialog(listReport, fromDateTimePicker.Value.Date, toDateTimePicker.Value.Date, Resources.InvoicePerCustomerForm.String14, GetInvoiceSelectionText());
            }
            catch (Exception ex)
            {
                // Any failure in the query or the report lands here; ToString includes the
                // exception type, message and stack trace.
                MessageBox.Show(this, ex.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the button becoming checked updates the field.
        /// </summary>
        private void NameSortRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                sortOrder = SortOrder.InvoiceName;
        }

        private void TotalSumRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                sortOrder = SortOrder.TotalSum;
        }

        private void AllRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                invoiceSelection = InvoiceSelection.InvoiceDate;
        }

        private void PaidRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                invoiceSelection = InvoiceSelection.PaidInvoices;
        }

        private void EnteredRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                invoiceSelection = InvoiceSelection.SentInvoices;
        }

        private void EnteredNotPaidRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                invoiceSelection = InvoiceSelection.UnpaidInvoices;
        }

        /// <summary>
        /// The selection line of the report header: String15 and the checked button's text.
        /// </summary>
        private string GetInvoiceSelectionText()
        {
            // String15 is a prefix; the button's text, set by SetResources, is appended with no
            // separator added here. A selection value matching no case returns the prefix alone.
            string invoiceSelectionText = Resources.InvoicePerCustomerForm.String15;

            switch (invoiceSelection)
            {
                case InvoiceSelection.InvoiceDate: invoiceSelectionText += allRadioButton.Text; break;
                case InvoiceSelection.PaidInvoices: invoiceSelectionText += paidRadioButton.Text; break;
                case InvoiceSelection.SentInvoices: invoiceSelectionText += enteredRadioButton.Text; break;
                case InvoiceSelection.UnpaidInvoices: invoiceSelectionText += enteredNotPaidRadioButton.Text; break;
            }

            return invoiceSelectionText;
        }

        #endregion

        #region Resources

        private void SetResources()
        {
            // Replaces the designer's captions with resource texts String1 to String13; String14
            // to String16 are used elsewhere for the title, the selection prefix and the
            // empty-result message.
            this.reportHeaderLabel.Text = Resources.InvoicePerCustomerForm.String1;
            this.reportExplanationLabel.Text = Resources.InvoicePerCustomerForm.String2;
            this.timePeriodGroupBox.Text = Resources.InvoicePerCustomerForm.String3;
            this.groupBoxInvoiceStatus.Text = Resources.InvoicePerCustomerForm.String4;
            this.allRadioButton.Text = Resources.InvoicePerCustomerForm.String5;
            this.enteredRadioButton.Text = Resources.InvoicePerCustomerForm.String6;
            this.enteredNotPaidRadioButton.Text = Resources.InvoicePerCustomerForm.String7;
            this.paidRadioButton.Text = Resources.InvoicePerCustomerForm.String8;
            this.sortOrderGroupBox.Text = Resources.InvoicePerCustomerForm.String9;
            this.totalSumRadioButton.Text = Resources.InvoicePerCustomerForm.String10;
            this.nameSortRadioButton.Text = Resources.InvoicePerCustomerForm.String11;
            this.oKButton.Text = Resources.InvoicePerCustomerForm.String12;
            this.closeButton.Text = Resources.InvoicePerCustomerForm.String13;
        }

        #endregion
    }
}
