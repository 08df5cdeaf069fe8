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
    /// Lets the user pick a date range and an invoice selection, then shows the sales of each month
    /// as a diagram. The choices are restored on open and saved on close.
    /// </summary>
    public partial class PeriodForm : Form
    {
        /// <summary>
        /// Kept in step with the radio buttons by the CheckedChanged handlers; the start value
        /// matches the button the designer checks.
        /// </summary>
        InvoiceSelection invoiceSelection = InvoiceSelection.InvoiceDate;

        private string messageBoxCaption;

        #region Constructors

        public PeriodForm()
        {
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
            this.Text = Resources.PeriodForm.String11 + " - " + PublicGeneral.ApplicationName;

            switch ((InvoiceSelection)Properties.Settings.Default.PeriodSelection)
            {
                case InvoiceSelection.InvoiceDate: allRadioButton.Checked = true; break;
                case InvoiceSelection.PaidInvoices: paidRadioButton.Checked = true; break;
                case InvoiceSelection.SentInvoices: enteredRadioButton.Checked = true; break;
                case InvoiceSelection.UnpaidInvoices: enteredNotPaidRadioButton.Checked = true; break;
            }

            // 2011-11-11 stands for "no date stored": the first and the last day of this year.
            if (Properties.Settings.Default.PeriodFromDate == Convert.ToDateTime("2011-11-11"))
                fromDateTimePicker.Value = new DateTime(DateTime.Today.Year, 1, 1);
            else
                fromDateTimePicker.Value = Properties.Settings.Default.PeriodFromDate;

            if (Properties.Settings.Default.PeriodToDate == Convert.ToDateTime("2011-11-11"))
                toDateTimePicker.Value = new DateTime(DateTime.Today.Year, 12, 31);
            else
                toDateTimePicker.Value = Properties.Settings.Default.PeriodToDate;

            messageBoxCaption = PublicGeneral.ApplicationName;
            this.MdiParent = PublicGeneral.MdiParent;
        }

        private void AddEventHandlers()
        {
            this.FormClosed += new FormClosedEventHandler(this.PeriodForm_FormClosed);

            this.allRadioButton.CheckedChanged += new EventHandler(this.AllRadioButton_CheckedChanged);
            this.paidRadioButton.CheckedChanged += new EventHandler(this.PaidRadioButton_CheckedChanged);
            this.enteredRadioButton.CheckedChanged += new EventHandler(this.EnteredRadioButton_CheckedChanged);
            this.enteredNotPaidRadioButton.CheckedChanged += new EventHandler(this.EnteredNotPaidRadioButton_CheckedChanged);
        }

        /// <summary>
        /// Stores the choices, the selection as an int, however the form is closed.
        /// </summary>
        private void PeriodForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.PeriodSelection = (int)invoiceSelection;
            Properties.Settings.Default.PeriodFromDate = fromDateTimePicker.Value;
            Properties.Settings.Default.PeriodToDate = toDateTimePicker.Value;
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

                IList<TimeBlock> list = GetTimeBlocks(fromDateTimePicker.Value.Date, toDateTimePicker.Value.Date);
                Report.SetTimeBlock(list, invoiceSelection);

                // Every block is 0 when the range holds no sales.
                bool hasSales = false;
                foreach (TimeBlock block in list)
                {
                    if (block.Value != 0)
                        hasSales = true;
                }

                if (!hasSales)
                {
                    MessageBox.Show(this, Resources.PeriodForm.String12, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                PeriodReport report = new PeriodReport();
                Cursor.Current = Cursors.Default;
                report.DisplayDialog(list);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// One block per calendar month of the range; the first and the last are cut to the
        /// range, so 15 Jan - 10 Mar gives 15-31 Jan, February and 1-10 Mar.
        /// </summary>
        private static IList<TimeBlock> GetTimeBlocks(DateTime fromDate, DateTime toDate)
        {
            IList<TimeBlock> list = new List<TimeBlock>();
            DateTime startDate = fromDate;
            while (startDate <= toDate)
            {
                DateTime endDate = startDate.AddDays(-startDate.Day + 1).AddMonths(1).AddDays(-1);
                if (endDate > toDate)
                    endDate = toDate;
                list.Add(new TimeBlock { StartDate = startDate, EndDate = endDate });
                startDate = endDate.AddDays(1);
            }

            return list;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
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
            this.reportHeaderLabel.Text = Resources.PeriodForm.String1;
            this.reportExplanationLabel.Text = Resources.PeriodForm.String2;
            this.timePeriodGroupBox.Text = Resources.PeriodForm.String3;
            this.groupBoxInvoiceStatus.Text = Resources.PeriodForm.String4;
            this.allRadioButton.Text = Resources.PeriodForm.String5;
            this.enteredRadioButton.Text = Resources.PeriodForm.String6;
            this.enteredNotPaidRadioButton.Text = Resources.PeriodForm.String7;
            this.paidRadioButton.Text = Resources.PeriodForm.String8;
            this.oKButton.Text = Resources.PeriodForm.String9;
            this.closeButton.Text = Resources.PeriodForm.String10;
        }

        #endregion
    }
}
