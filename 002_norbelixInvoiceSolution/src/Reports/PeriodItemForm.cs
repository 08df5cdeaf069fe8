/*
 * Runs the per-item sales report. The constructor restores the saved invoice selection and date
 * range into the controls. The four radio buttons keep the invoiceSelection field current, and the
 * OK button passes the two dates and that field to Report.GetItemBlock. An empty result only shows
 * a notice; any other list goes to a new PeriodItemReport. Closing the form writes the selection
 * and both dates back to the user settings, so the next form opens with them.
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
    /// Lets the user pick a date range and an invoice selection, then shows the sales per item
    /// as a diagram. The choices are restored on open and saved on close.
    /// </summary>
    public partial class PeriodItemForm : Form
    {
        /// <summary>
        /// Kept in step with the radio buttons by the CheckedChanged handlers; the start value
        /// matches the button the designer checks.
        /// </summary>
        InvoiceSelection invoiceSelection = InvoiceSelection.InvoiceDate;

        /// <summary>
        /// Filled in InitForm with the application name and used as the title of every message box
        /// the form shows.
        /// </summary>
        private string messageBoxCaption;

        #region Constructors

        public PeriodItemForm()
        {
            // InitializeComponent has to come first, as the handlers, texts and restored values
            // below all use the controls it creates.
            InitializeComponent();
            AddEventHandlers();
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
            // The window title is the localized report name followed by the application name.
            this.Text = Resources.PeriodItemForm.String11 + " - " + PublicGeneral.ApplicationName;

            // The setting holds the enum as an int; a value that matches no case checks no button
            // here, so the designer's default and the field's start value stay in effect.
            switch ((InvoiceSelection)Properties.Settings.Default.PeriodItemSelection)
            {
                case InvoiceSelection.InvoiceDate: allRadioButton.Checked = true; break;
                case InvoiceSelection.PaidInvoices: paidRadioButton.Checked = true; break;
                case InvoiceSelection.SentInvoices: enteredRadioButton.Checked = true; break;
                case InvoiceSelection.UnpaidInvoices: enteredNotPaidRadioButton.Checked = true; break;
            }

            // 2011-11-11 stands for "no date stored": the first and the last day of this month.
            if (Properties.Settings.Default.PeriodItemFromDate == Convert.ToDateTime("2011-11-11"))
                fromDateTimePicker.Value = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
            else
                fromDateTimePicker.Value = Properties.Settings.Default.PeriodItemFromDate;

            // Adding a month and then stepping back by today's day number lands at the end of this
            // month: on the 15th, a month ahead is the 15th of next month, and 15 days back from
            // that is the last day of this month.
            if (Properties.Settings.Default.PeriodItemToDate == Convert.ToDateTime("2011-11-11"))
                toDateTimePicker.Value = DateTime.Today.AddMonths(1).AddDays(-DateTime.Today.Day);
            else
                toDateTimePicker.Value = Properties.Settings.Default.PeriodItemToDate;

            messageBoxCaption = PublicGeneral.ApplicationName;
            // Makes the form a child window of the application's main MDI window.
            this.MdiParent = PublicGeneral.MdiParent;
        }

        private void AddEventHandlers()
        {
            // FormClosed fires for the close button and the window's own close box alike, so the
            // save in its handler covers both.
            this.FormClosed += new FormClosedEventHandler(this.PeriodItemForm_FormClosed);

            this.allRadioButton.CheckedChanged += new EventHandler(this.AllRadioButton_CheckedChanged);
            this.paidRadioButton.CheckedChanged += new EventHandler(this.PaidRadioButton_CheckedChanged);
            this.enteredRadioButton.CheckedChanged += new EventHandler(this.EnteredRadioButton_CheckedChanged);
            this.enteredNotPaidRadioButton.CheckedChanged += new EventHandler(this.EnteredNotPaidRadioButton_CheckedChanged);
        }

        /// <summary>
        /// Stores the choices, the selection as an int, however the form is closed.
        /// </summary>
        private void PeriodItemForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.PeriodItemSelection = (int)invoiceSelection;
            Properties.Settings.Default.PeriodItemFromDate = fromDateTimePicker.Value;
            Properties.Settings.Default.PeriodItemToDate = toDateTimePicker.Value;
            // Without Save the values would last only until the application ends.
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

                // .Date drops any time of day the pickers hold, so only whole days go to the
                // query.
                IList<ItemBlock> list = Report.GetItemBlock(fromDateTimePicker.Value.Date, toDateTimePicker.Value.Date, invoiceSelection);

                if (list.Count == 0)
                {
                    // Asterisk shows the information icon; the return skips the report, and the
                    // finally block still restores the cursor.
                    MessageBox.Show(this, Resources.PeriodItemForm.String12, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                PeriodItemReport report = new PeriodItemReport();
                // The normal cursor is restored before the report is displayed rather than only
                // when the report returns; the finally block restores it on every other path too.
                Cursor.Current = Cursors.Default;
                report.DisplayDialog(list);
            }
            catch (Exception ex)
            {
                // Any failure of the query or the report ends here; ex.ToString() shows the type,
                // message and stack trace, and the form stays open for another try.
                MessageBox.Show(this, ex.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which stores the current choices.
            this.Close();
        }

        /// <summary>
        /// Only the button becoming checked updates the field.
        /// </summary>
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

        /// <summary>
        /// The entered button selects SentInvoices.
        /// </summary>
        private void EnteredRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                invoiceSelection = InvoiceSelection.SentInvoices;
        }

        /// <summary>
        /// The entered-not-paid button selects UnpaidInvoices.
        /// </summary>
        private void EnteredNotPaidRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                invoiceSelection = InvoiceSelection.UnpaidInvoices;
        }

        #endregion

        #region Resources

        private void SetResources()
        {
            // Sets the localized texts of the labels, group boxes, radio buttons and buttons.
            this.reportHeaderLabel.Text = Resources.PeriodItemForm.String1;
            this.reportExplanationLabel.Text = Resources.PeriodItemForm.String2;
            this.timePeriodGroupBox.Text = Resources.PeriodItemForm.String3;
            this.groupBoxInvoiceStatus.Text = Resources.PeriodItemForm.String4;
            this.allRadioButton.Text = Resources.PeriodItemForm.String5;
            this.enteredRadioButton.Text = Resources.PeriodItemForm.String6;
            this.enteredNotPaidRadioButton.Text = Resources.PeriodItemForm.String7;
            this.paidRadioButton.Text = Resources.PeriodItemForm.String8;
            this.oKButton.Text = Resources.PeriodItemForm.String9;
            this.closeButton.Text = Resources.PeriodItemForm.String10;
        }

        #endregion
    }
}
