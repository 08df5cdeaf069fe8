/*
 * Lets the user choose a date range and an invoice selection, then runs Report.GetCustomerBlock on
 * OK and hands a non-empty result to PeriodCustomerReport.DisplayDialog. The four CheckedChanged
 * handlers keep the invoiceSelection field matched to the checked radio button, and that field,
 * not the buttons, is what both the query and the saved settings read. InitForm fills the buttons
 * and pickers from application settings, falling back to the current month for dates. The
 * FormClosed handler writes them back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Business;
using InvoiceSelection = norbelix.InvoiceSolution.Common.Dto.SalesSumsDto.InvoiceSelection;

namespace norbelix.InvoiceSolution.Reports
{
    /// <summary>
    /// Lets the user pick a date range and an invoice selection, then shows the sales per customer
    /// as a diagram. The choices are restored on open and saved on close.
    /// </summary>
    public partial class PeriodCustomerForm : Form
    {
        /// <summary>
        /// Kept in step with the radio buttons by the CheckedChanged handlers; the start value
        /// matches the button the designer checks.
        /// </summary>
        InvoiceSelection invoiceSelection = InvoiceSelection.InvoiceDate;

        /// <summary>
        /// Set in InitForm and used as the caption of both message boxes in GetResult.
        /// </summary>
        private string messageBoxCaption;

        #region Constructors

        public PeriodCustomerForm()
        {
            // Must come first, since the three calls after it all use the controls it creates.
            InitializeComponent();
            AddEventHandlers();
            // Sets only control texts and reads no settings, so its place before InitForm does not
            // affect the restored choices.
            SetResources();
            // After AddEventHandlers, so the saved choice checked here reaches the field.
            InitForm();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Open a nonmodal report dialog window.
        /// </summary>
        public void Display()
        {
            this.Show();
        }

        #endregion

        #region Private methods

        private void InitForm()
        {
            this.Text = Resources.PeriodCustomerForm.String11 + " - " + PublicGeneral.ApplicationName;

            // The setting is stored as an int. A value matching none of the four cases checks no
            // button, leaving the designer's allRadioButton and the field's InvoiceDate start
            // value.
            switch ((InvoiceSelection)Properties.Settings.Default.PeriodCustomerSelection)
            {
                case InvoiceSelection.InvoiceDate: allRadioButton.Checked = true; break;
                case InvoiceSelection.PaidInvoices: paidRadioButton.Checked = true; break;
                case InvoiceSelection.SentInvoices: enteredRadioButton.Checked = true; break;
                case InvoiceSelection.UnpaidInvoices: enteredNotPaidRadioButton.Checked = true; break;
            }

            // 2011-11-11 stands for "no date stored": the first and the last day of this month.
            if (Properties.Settings.Default.PeriodCustomerFromDate == Convert.ToDateTime("2011-11-11"))
                fromDateTimePicker.Value = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
            else
                fromDateTimePicker.Value = Properties.Settings.Default.PeriodCustomerFromDate;

            // The from-date above steps back Day - 1 days, so day 17 goes back 16 days to day 1.
            // Here AddMonths(1) and then going back by today's day number takes day 17 to day 17
            // of next month, less 17 days, which is the last day of this month.
            if (Properties.Settings.Default.PeriodCustomerToDate == Convert.ToDateTime("2011-11-11"))
                toDateTimePicker.Value = DateTime.Today.AddMonths(1).AddDays(-DateTime.Today.Day);
            else
                toDateTimePicker.Value = Properties.Settings.Default.PeriodCustomerToDate;

            messageBoxCaption = PublicGeneral.ApplicationName;
            // Makes the form a child window of the application's MDI parent, inside which Display
            // shows it without blocking.
            this.MdiParent = PublicGeneral.MdiParent;
        }

        private void AddEventHandlers()
        {
            // FormClosed is raised for the close button and for the window's own close box alike,
            // so both paths save the choices.
            this.FormClosed += new FormClosedEventHandler(this.PeriodCustomerForm_FormClosed);

            this.allRadioButton.CheckedChanged += new EventHandler(this.AllRadioButton_CheckedChanged);
            this.paidRadioButton.CheckedChanged += new EventHandler(this.PaidRadioButton_CheckedChanged);
            this.enteredRadioButton.CheckedChanged += new EventHandler(this.EnteredRadioButton_CheckedChanged);
            this.enteredNotPaidRadioButton.CheckedChanged += new EventHandler(this.EnteredNotPaidRadioButton_CheckedChanged);
        }

        /// <summary>
        /// Stores the choices, the selection as an int, however the form is closed.
        /// </summary>
        private void PeriodCustomerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.PeriodCustomerSelection = (int)invoiceSelection;
            Properties.Settings.Default.PeriodCustomerFromDate = fromDateTimePicker.Value;
            Properties.Settings.Default.PeriodCustomerToDate = toDateTimePicker.Value;
            // Persists the values so the next PeriodCustomerForm picks them up in InitForm.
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
                // Wait cursor for the duration of the query. The finally block restores it on
                // every exit path.
                Cursor.Current = Cursors.WaitCursor;

                // .Date drops any time part the pickers hold, so the range runs from midnight of
                // each chosen day.
                IList<CustomerBlock> list = Report.GetCustomerBlock(fromDateTimePicker.Value.Date, toDateTimePicker.Value.Date, invoiceSelection);

                // An empty result shows a notice instead of opening the report. The finally block
                // still resets the cursor after this return.
                if (list.Count == 0)
                {
                    MessageBox.Show(this, Resources.PeriodCustomerForm.String12, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                PeriodCustomerReport report = new PeriodCustomerReport();
                // Reset before DisplayDialog so the wait cursor does not stay on while the report
                // is open.
                Cursor.Current = Cursors.Default;
                report.DisplayDialog(list);
            }
            catch (Exception ex)
            {
                // ex.ToString shows the exception type, message and stack trace, not just the
                // message.
                MessageBox.Show(this, ex.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Raises FormClosed, which stores the current choices.
            this.Close();
        }

        /// <summary>
        /// Only the button becoming checked updates the field.
        /// </summary>
        private void AllRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Moving from the all button to the paid one raises CheckedChanged on both. The all
            // button arrives unchecked and changes nothing, and the paid one sets PaidInvoices.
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

        #endregion

        #region Resources

        private void SetResources()
        {
            // All visible texts come from the form's resource strings, so the designer leaves them
            // empty.
            this.reportHeaderLabel.Text = Resources.PeriodCustomerForm.String1;
            this.reportExplanationLabel.Text = Resources.PeriodCustomerForm.String2;
            this.timePeriodGroupBox.Text = Resources.PeriodCustomerForm.String3;
            this.groupBoxInvoiceStatus.Text = Resources.PeriodCustomerForm.String4;
            this.allRadioButton.Text = Resources.PeriodCustomerForm.String5;
            this.enteredRadioButton.Text = Resources.PeriodCustomerForm.String6;
            this.enteredNotPaidRadioButton.Text = Resources.PeriodCustomerForm.String7;
            this.paidRadioButton.Text = Resources.PeriodCustomerForm.String8;
            this.oKButton.Text = Resources.PeriodCustomerForm.String9;
            this.closeButton.Text = Resources.PeriodCustomerForm.String10;
        }

        #endregion
    }
}
