using System;
using System.Collections.Generic;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.CustomControls;
using InvoiceSelection = norbelix.InvoiceSolution.Common.Dto.SalesSumsDto.InvoiceSelection;
using SortOrder = norbelix.InvoiceSolution.Common.Dto.SalesSumsDto.SortOrder;

namespace norbelix.InvoiceSolution.Reports
{
    public partial class InvoicePerItemForm : Form
    {
        /// <summary>
        /// Kept in step with the radio buttons by the CheckedChanged handlers below, and written to
        /// the settings as ints when the form closes.
        /// </summary>
        InvoiceSelection invoiceSelection;
        SortOrder sortOrder;

        private string messageBoxCaption;

        #region Constructors

        public InvoicePerItemForm()
        {
            InitializeComponent();
            InitForm();

            SetResources();
            AddEventHandlers();
        }

        #endregion

        #region Public methods

        /// <summary>	
        /// Open a nonmodal invoice report dialog window.	
        /// </summary>	
        public void Display()
        {
            this.Show();
        }

        #endregion

        #region Private methods

        private void InitForm()
        {
            this.Text = Resources.InvoicePerItemForm.String14 + " - " + PublicGeneral.ApplicationName;

            // Read the last used data in the dialog.	
            InvoiceSelection selection = (InvoiceSelection)Properties.Settings.Default.InvoicePerItemSelection;
            // Settings store both choices as ints. A value that matches no case below leaves the
            // designer defaults checked, which are All and sort by name.
            SortOrder order = (SortOrder)Properties.Settings.Default.InvoicePerItemSortOrder;

            switch (selection)
            {
                case InvoiceSelection.InvoiceDate:
                    allRadioButton.Checked = true;
                    break;

                case InvoiceSelection.PaidInvoices:
                    paidRadioButton.Checked = true;
                    break;

                case InvoiceSelection.SentInvoices:
                    enteredRadioButton.Checked = true;
                    break;

                case InvoiceSelection.UnpaidInvoices:
                    enteredNotPaidRadioButton.Checked = true;
                    break;
            }

            switch (order)
            {
                case SortOrder.TotalSum:
                    saleSortRadioButton.Checked = true;
                    break;

                case SortOrder.InvoiceName:
                    nameSortRadioButton.Checked = true;
                    break;
            }

            // If undefined take the first date and the last date in the current month.	
            if (Properties.Settings.Default.InvoicePerItemFromDate == Convert.ToDateTime("2011-11-11"))
            {
                // First day of this month. On 17 March, going back 17 - 1 = 16 days gives 1 March.
                fromDateTimePicker.Value = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
            }
            else
            {
                fromDateTimePicker.Value = Properties.Settings.Default.InvoicePerItemFromDate;
            }

            // A stored date equal to 2011-11-11 is treated as never saved and is replaced by a
            // date in the current month.
            if (Properties.Settings.Default.InvoicePerItemToDate == Convert.ToDateTime("2011-11-11"))
            {
                // On 17 March, one month ahead is 17 April, and 17 days back from that is 31
                // March.
                toDateTimePicker.Value = DateTime.Today.AddMonths(1).AddDays(-DateTime.Today.Day);
            }
            else
            {
                toDateTimePicker.Value = Properties.Settings.Default.InvoicePerItemToDate;
            }

            messageBoxCaption = PublicGeneral.ApplicationName; 
            // Opens the dialog as a child window of the application's MDI parent.
            this.MdiParent = PublicGeneral.MdiParent;
        }

        private void AddEventHandlers()
        {
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoicePerItemForm_FormClosed);

            this.nameSortRadioButton.CheckedChanged += new System.EventHandler(this.SpecificationRadioButton_CheckedChanged);
            this.saleSortRadioButton.CheckedChanged += new System.EventHandler(this.TotalSumRadioButton_CheckedChanged);

            this.allRadioButton.CheckedChanged += new System.EventHandler(this.AllRadioButton_CheckedChanged);
            this.paidRadioButton.CheckedChanged += new System.EventHandler(this.PaidRadioButton_CheckedChanged);
            this.enteredRadioButton.CheckedChanged += new System.EventHandler(this.EnteredRadioButton_CheckedChanged);
            this.enteredNotPaidRadioButton.CheckedChanged += new System.EventHandler(this.EnteredNotPaidRadioButton_CheckedChanged);
        }


        /// <summary>
        /// Stores the selections and both dates so the next dialog opens with them. Save keeps them
        /// beyond this session.
        /// </summary>
        private void InvoicePerItemForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Save the last selections made.	
            Properties.Settings.Default.InvoicePerItemSelection = (int)invoiceSelection;
            Properties.Settings.Default.InvoicePerItemSortOrder = (int)sortOrder;
            Properties.Settings.Default.InvoicePerItemFromDate = fromDateTimePicker.Value;
            Properties.Settings.Default.InvoicePerItemToDate = toDateTimePicker.Value;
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
                Cursor.Current = Cursors.WaitCursor;

                // Date drops any time of day the pickers carry, so only calendar days are sent.
                IList<SalesSumsDto> listReport = Invoice.GetSalesPerItem(fromDateTimePicker.Value.Date, toDateTimePicker.Value.Date, sortOrder, invoiceSelection);

                // An empty result shows a message and stops. The finally block still restores the
                // cursor.
                if (listReport.Count == 0)
                {
                    MessageBox.Show(this, Resources.InvoicePerItemForm.String15, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Row 0 always gets the localized String17 text as its specification.
                listReport[0].Specification = Resources.InvoicePerItemForm.String17;

                // A row 1 whose specification is the literal "missing" gets localized text
                // instead.
                if (listReport[1].Specification == "missing")
                {
                    listReport[1].Specification = Resources.InvoicePerItemForm.String16;
                }

                InvoicePerItemReport report = new InvoicePerItemReport();

                // Restores the normal cursor.
                Cursor.Current = Cursors.Default;

                report.DisplayDialog(listReport, fromDateTimePicker.Value.Date, toDateTimePicker.Value.Date, Resources.InvoicePerItemForm.String14, GetInvoiceSelectionText());
            }
            catch (Exception ex)
            {
                // Any failure, including one from the data query, is shown with its full exception
                // text.
                MessageBox.Show(this, ex.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, including the early return for an empty result.
                Cursor.Current = Cursors.Default;
            }
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// CheckedChanged also fires for the button that loses the check. In each handler, only the
        /// button becoming checked updates the field.
        /// </summary>
        private void SpecificationRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                sortOrder = SortOrder.InvoiceName;
            }
        }

        private void TotalSumRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                sortOrder = SortOrder.TotalSum;
            }
        }

        private void AllRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                invoiceSelection = InvoiceSelection.InvoiceDate;
            }
        }

        private void PaidRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                invoiceSelection = InvoiceSelection.PaidInvoices;
            }
        }

        private void EnteredRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                invoiceSelection = InvoiceSelection.SentInvoices;
            }
        }

        private void EnteredNotPaidRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                invoiceSelection = InvoiceSelection.UnpaidInvoices;
            }
        }

        /// <summary>
        /// Builds the selection text passed to the report. It is String18 followed by the checked
        /// button's localized text.
        /// </summary>
        private string GetInvoiceSelectionText()
        {
            string invoiceSelectionText = Resources.InvoicePerItemForm.String18;

            switch (invoiceSelection)
            {
                case InvoiceSelection.InvoiceDate:
                    invoiceSelectionText += allRadioButton.Text;
                    break;

                case InvoiceSelection.PaidInvoices:
                    invoiceSelectionText += paidRadioButton.Text;
                    break;

                case InvoiceSelection.SentInvoices:
                    invoiceSelectionText += enteredRadioButton.Text;
                    break;

                case InvoiceSelection.UnpaidInvoices:
                    invoiceSelectionText += enteredNotPaidRadioButton.Text;
                    break;
            }

            return invoiceSelectionText;
        }

        
        #endregion

        #region Resources

        /// <summary>
        /// Loads every visible text from the localized resources and replaces whatever the designer
        /// set.
        /// </summary>
        private void SetResources()
        {
            this.reportHeaderLabel.Text = Resources.InvoicePerItemForm.String1;
            this.reportExplanationLabel.Text = Resources.InvoicePerItemForm.String2;

            this.timePeriodGroupBox.Text = Resources.InvoicePerItemForm.String3;
    
            this.groupBoxInvoiceStatus.Text = Resources.InvoicePerItemForm.String4;
            this.allRadioButton.Text = Resources.InvoicePerItemForm.String5;
            this.enteredRadioButton.Text = Resources.InvoicePerItemForm.String6;
            this.enteredNotPaidRadioButton.Text = Resources.InvoicePerItemForm.String7;
            this.paidRadioButton.Text = Resources.InvoicePerItemForm.String8;

            this.sortOrderGroupBox.Text = Resources.InvoicePerItemForm.String9;
            this.saleSortRadioButton.Text = Resources.InvoicePerItemForm.String10;
            this.nameSortRadioButton.Text = Resources.InvoicePerItemForm.String11;

            this.oKButton.Text = Resources.InvoicePerItemForm.String12;
            this.closeButton.Text = Resources.InvoicePerItemForm.String13;
        }

        #endregion
    }
}
