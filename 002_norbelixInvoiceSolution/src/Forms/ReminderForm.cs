/*
 * Display loads the invoice by id, fills the header labels, lists the earlier reminders and works
 * out the level and whether a fee row applies, keeping them in fields that PrintReminder reads
 * later. The constructor runs InitializeComponent first because SetResources and InitForm both use
 * the controls it creates. PrintReminder fetches the invoice again, adds the fee row and the
 * edited text, and passes it to the report form. Only when that returns true does it insert the
 * reminder, refresh other forms and close; any exception is shown in a message box and the form
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Reports;

namespace norbelix.InvoiceSolution.Forms
{
    /// <summary>
    /// Reminds one past-due invoice: shows the invoice and the reminders already sent, and prints
    /// the next one with the company's text and fee. The reminder is recorded only when it has
    /// been printed, saved as PDF or mailed.
    /// </summary>
    public partial class ReminderForm : Form
    {
        #region Fields

        /// <summary>
        /// Set by Display; PrintReminder uses its id and passes it to Reminder.Insert, so Display
        /// must run before the print button is used.
        /// </summary>
        private InvoiceDto invoiceDto;
        /// <summary>
        /// Always 1 to 3 once Display has run.
        /// </summary>
        private byte level;
        /// <summary>
        /// True when the printed invoice gets the fee row; the same flag is passed to
        /// Reminder.Insert.
        /// </summary>
        private bool feeRow;
        private string messageBoxCaption;

        #endregion

        #region Constructors

        /// <summary>
        /// SetResources replaces the designer's texts, and InitForm wires the events.
        /// </summary>
        public ReminderForm()
        {
            this.InitializeComponent();
            this.SetResources();
            this.InitForm();
        }

        #endregion

        #region Methods

        public void Display(InvoiceSearchDto invoiceSearchDto, Point location)
        {
            this.StartPosition = FormStartPosition.Manual;
            // Offsets the form from the caller's point, e.g. (100, 200) opens at (130, 230).
            this.Location = new Point(location.X + 30, location.Y + 30);

            this.invoiceDto = Invoice.Get(invoiceSearchDto.InvoiceId);
            this.invoiceNoValueLabel.Text = this.invoiceDto.InvoiceNo.ToString();
            this.customerValueLabel.Text = PublicGeneral.StringLimiter(this.invoiceDto.CustomerDto.CustomerName, 25);
            this.dueDateValueLabel.Text = this.invoiceDto.DueDate.ToShortDateString();
            // Here GetRealTimeDto gets false as its second argument, while PrintReminder passes
            // the ROT/RUT setting.
            this.amountValueLabel.Text = PublicGeneral.ToCurrencyString(Invoice.GetRealTimeDto(this.invoiceDto, false).TotalSum);

            //  The next level follows the highest one sent; there are texts for three levels.
            byte lastLevel = 0;
            foreach (ReminderDto reminder in Reminder.Get(this.invoiceDto.InvoiceId))
            {
                ListViewItem item = new ListViewItem(reminder.Level.ToString());
                item.SubItems.Add(reminder.ReminderDate.ToShortDateString());
                item.SubItems.Add(PublicGeneral.ToCurrencyNumberString(reminder.Amount));
                this.historyListView.Items.Add(item);
                lastLevel = Math.Max(lastLevel, reminder.Level);
            }
            // No reminders gives 1; levels 1 and 2 sent gives 3; a level 3 already sent gives 4,
            // capped to 3. The sum is an int, so it cannot wrap before the cast.
            this.level = (byte)Math.Min(lastLevel + 1, 3);
            this.levelValueLabel.Text = this.level.ToString();

            //  The fee is added once, from the level the company has chosen.
            this.feeRow = CompanySetting.ReminderFeeLevel != CompanySetting.FeeLevel.NoFee
                && this.level >= (int)CompanySetting.ReminderFeeLevel
                && !InvoiceRow.ReminderRowExists(this.invoiceDto.InvoiceId);
            // If ReminderFeeLevel casts to 2, the first reminder has no fee and the second adds
            // one, unless ReminderRowExists already finds the row; when no fee applies, the label
            // shows a resource text.
            this.feeValueLabel.Text = this.feeRow ? PublicGeneral.ToCurrencyString(CompanySetting.ReminderFee) : Resources.ReminderForm.String16;

            // Level is never 0 here, so default only handles level 3.
            switch (this.level)
            {
                case 1:
                    this.reminderTextBox.Text = CompanySetting.ReminderText1;
                    break;
                case 2:
                    this.reminderTextBox.Text = CompanySetting.ReminderText2;
                    break;
                default:
                    this.reminderTextBox.Text = CompanySetting.ReminderText3;
                    break;
            }

            // Non-modal, as an MDI child of the window set in InitForm.
            this.Show();
        }

        private void InitForm()
        {
            this.MdiParent = PublicGeneral.MdiParent;
            this.messageBoxCaption = PublicGeneral.ApplicationName;
            this.topMenuToolStrip.Renderer = new CustomControls.ButtonRenderer();

            this.printButton.Click += this.PrintButton_Click;
            this.closeButton.Click += this.CloseButton_Click;
            // Escape reaches this handler even when a control has focus because the designer sets
            // KeyPreview.
            this.KeyDown += this.ReminderForm_KeyDown;
        }

        /// <summary>
        /// Prints the invoice under the reminder headline, with the fee row and the reminder text.
        /// </summary>
        private void PrintReminder()
        {
            try
            {
                InvoiceDto printDto = Invoice.Get(this.invoiceDto.InvoiceId);
                if (this.feeRow)
                {
                    printDto.RowList.Add(InvoiceRow.GetReminderRow(printDto.InvoiceId));
                }
                // The edited text goes only onto the printed invoice; the company's stored
                // reminder texts are not changed.
                printDto.FreeText = this.reminderTextBox.Text;
                RealTimeDto realTimeDto = Invoice.GetRealTimeDto(printDto, CompanySetting.IsRot || CompanySetting.IsRut);

                bool isReminded;
                using (InvoiceReportForm reportForm = new InvoiceReportForm())
                {
                    // The report form is disposed as soon as the print call returns.
                    isReminded = reportForm.PrintReminder(printDto, realTimeDto);
                }

                if (isReminded)
                {
                    // The reminder is stored before the refresh so the refreshed forms can show
                    // it; if Insert throws, the form stays open with an error.
                    Reminder.Insert(this.invoiceDto, this.level, this.feeRow);
                    RefreshForms.UpdateManageReminder(this.invoiceDto.InvoiceId);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.PrintReminder();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ReminderForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Closes without recording a reminder.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Set all text on buttons and controls.
        /// </summary>
        private void SetResources()
        {
            this.Text = Resources.ReminderForm.String1 + " - " + PublicGeneral.ApplicationName;
            this.printButton.Text = Resources.ReminderForm.String2;
            this.closeButton.Text = Resources.ReminderForm.String3;
            this.invoiceGroupBox.Text = Resources.ReminderForm.String4;
            this.invoiceNoLabel.Text = Resources.ReminderForm.String5;
            this.customerLabel.Text = Resources.ReminderForm.String6;
            this.dueDateLabel.Text = Resources.ReminderForm.String7;
            this.amountLabel.Text = Resources.ReminderForm.String8;
            this.historyLabel.Text = Resources.ReminderForm.String9;
            this.levelColumnHeader.Text = Resources.ReminderForm.String10;
            this.dateColumnHeader.Text = Resources.ReminderForm.String11;
            this.amountColumnHeader.Text = Resources.ReminderForm.String12;
            this.levelLabel.Text = Resources.ReminderForm.String13;
            this.feeLabel.Text = Resources.ReminderForm.String14;
            this.reminderTextLabel.Text = Resources.ReminderForm.String15;
        }

        #endregion
    }
}
