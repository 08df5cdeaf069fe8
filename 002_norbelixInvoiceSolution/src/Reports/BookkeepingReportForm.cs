/*
 * Collects a date range and an all-events flag, passes them to Invoice.BookkeepingReport, and
 * hands any non-empty result to BookkeepingReport for display. The three choices live in the
 * application settings: InitForm reads them when the form is built, and the FormClosed handler
 * writes them back. The constructor must run InitializeComponent first, because every later step
 * sets properties on the controls it creates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Business;

namespace norbelix.InvoiceSolution.Reports
{
    /// <summary>
    /// Lets the user pick a date range and whether all invoice events are taken (the invoices
    /// made too, not only payments and credit invoices), then shows the bookkeeping report. The
    /// choices are restored on open and saved on close.
    /// </summary>
    public partial class BookkeepingReportForm : Form
    {
        /// <summary>
        /// Set to the application name in InitForm and used as the title of both message boxes in
        /// GetResult.
        /// </summary>
        private string messageBoxCaption;

        #region Constructors

        public BookkeepingReportForm()
        {
            InitializeComponent();
            AddEventHandlers();
            SetResources();
            InitForm();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Open a nonmodal report dialog window.
        /// </summary>
        public void Display()
        {
            // Because InitForm sets MdiParent, the form opens as a child window inside the
            // application's main window.
            this.Show();
        }

        #endregion

        #region Private methods

        private void InitForm()
        {
            this.Text = Resources.BookkeepingReportForm.String8 + " - " + PublicGeneral.ApplicationName;

            allEventsCheckBox.Checked = Properties.Settings.Default.BookkeepingReportAll;

            // 2011-11-11 stands for "no date stored": the first and the last day of this month.
            if (Properties.Settings.Default.BookkeepingReportFromDate == Convert.ToDateTime("2011-11-11"))
                fromDateTimePicker.Value = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
            else
                fromDateTimePicker.Value = Properties.Settings.Default.BookkeepingReportFromDate;

            // Same marker as for the from-date. Example: if today is the 15th, AddMonths(1) gives
            // the 15th of next month, and going back 15 days lands on the last day of this month.
            if (Properties.Settings.Default.BookkeepingReportToDate == Convert.ToDateTime("2011-11-11"))
                toDateTimePicker.Value = DateTime.Today.AddMonths(1).AddDays(-DateTime.Today.Day);
            else
                toDateTimePicker.Value = Properties.Settings.Default.BookkeepingReportToDate;

            messageBoxCaption = PublicGeneral.ApplicationName;
            // Setting MdiParent makes the form an MDI child of the shared parent window.
            this.MdiParent = PublicGeneral.MdiParent;
        }

        private void AddEventHandlers()
        {
            this.FormClosed += new FormClosedEventHandler(this.BookkeepingReportForm_FormClosed);
        }

        /// <summary>
        /// Stores the choices however the form is closed.
        /// </summary>
        private void BookkeepingReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.BookkeepingReportAll = allEventsCheckBox.Checked;
            Properties.Settings.Default.BookkeepingReportFromDate = fromDateTimePicker.Value;
            Properties.Settings.Default.BookkeepingReportToDate = toDateTimePicker.Value;
            // Save persists the values, so the next time the form is built, InitForm restores
            // them.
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

                // .Date drops the time part, since a picker value, or one restored from settings,
                // can carry a time of day. That way the range runs from midnight to midnight.
                IList<BookkeepingDto> list = Invoice.BookkeepingReport(fromDateTimePicker.Value.Date, toDateTimePicker.Value.Date, allEventsCheckBox.Checked);

                // An empty result gives only an information message and no report. The finally
                // block still resets the cursor.
                if (list.Count == 0)
                {
                    MessageBox.Show(this, Resources.BookkeepingReportForm.String11, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                BookkeepingReport report = new BookkeepingReport();
                // The cursor is reset before the report is shown, so the user does not see a wait
                // cursor over the report.
                Cursor.Current = Cursors.Default;
                // The last argument is the label for the event choice: one text when all events
                // are taken, another when they are not.
                report.Display(list, fromDateTimePicker.Value.Date, toDateTimePicker.Value.Date, allEventsCheckBox.Checked ? Resources.BookkeepingReportForm.String9 : Resources.BookkeepingReportForm.String10);
            }
            catch (Exception ex)
            {
                // Any failure is shown with its full exception text, stack trace included, and the
                // form stays open.
                MessageBox.Show(this, ex.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, so the choices are saved here too.
            this.Close();
        }

        #endregion

        #region Resources

        private void SetResources()
        {
            this.reportHeaderLabel.Text = Resources.BookkeepingReportForm.String1;
            this.reportExplanationLabel.Text = Resources.BookkeepingReportForm.String2;
            this.timePeriodGroupBox.Text = Resources.BookkeepingReportForm.String3;
            this.eventsGroupBox.Text = Resources.BookkeepingReportForm.String4;
            this.allEventsCheckBox.Text = Resources.BookkeepingReportForm.String5;
            this.oKButton.Text = Resources.BookkeepingReportForm.String6;
            this.closeButton.Text = Resources.BookkeepingReportForm.String7;
        }

        #endregion
    }
}
