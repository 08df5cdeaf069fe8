/*
 * Lets the user pick a date range, an invoice status and a sort order, fetches per-invoice sales
 * sums for them, and shows the result in a report dialog. The invoiceSelection and sortOrder
 * fields are the shared state: the radio-button handlers write them, GetResult passes them with
 * the picker dates to Invoice.GetSales, and the FormClosed handler saves them back to user
 * settings. InitForm then restores them on the next open.
 */
namespace norbelix.InvoiceSolution.Reports
{
    using norbelix.InvoiceSolution.Business;
    using norbelix.InvoiceSolution.Common;
    using norbelix.InvoiceSolution.Common.Dto;
    using norbelix.InvoiceSolution.CustomControls;
    using norbelix.InvoiceSolution.Reports.Resources;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using norbelix.InvoiceSolution.Properties;
    using System.Collections.Generic;
    using InvoiceSelection = norbelix.InvoiceSolution.Common.Dto.SalesSumsDto.InvoiceSelection;
    using SortOrder = norbelix.InvoiceSolution.Common.Dto.SalesSumsDto.SortOrder;
    using InvoicePerInvoiceFormResources = norbelix.InvoiceSolution.Reports.Resources.InvoicePerInvoiceForm;

    public class InvoicePerInvoiceForm : Form
    {
        /// <summary>
        /// Current status filter. Only the status radio handlers write it. GetResult,
        /// GetInvoiceSelectionText and the close handler read it.
        /// </summary>
        private InvoiceSelection invoiceSelection;

        /// <summary>
        /// Starts as InvoiceName to match nameSortRadioButton, which the designer checks by
        /// default, so the field and the UI agree even if no handler fires.
        /// </summary>
        private SortOrder sortOrder = SortOrder.InvoiceName;

        private string messageBoxCaption;

        private IContainer components;
        private GroupBox groupBoxInvoiceStatus;
        private RadioButton enteredRadioButton;
        private RadioButton enteredNotPaidRadioButton;
        private RadioButton paidRadioButton;
        private RadioButton allRadioButton;
        private GroupBox sortOrderGroupBox;
        private RadioButton totalSumRadioButton;
        private RadioButton nameSortRadioButton;
        private GroupBox timePeriodGroupBox;
        private DateTimePicker fromDateTimePicker;
        private DateTimePicker toDateTimePicker;
        private Button oKButton;
        private Button closeButton;
        private Label reportExplanationLabel;
        private Label reportHeaderLabel;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        public BottomPanel bottomPanel;

        /// <summary>
        /// Handlers are attached before InitForm so that checking the restored radio buttons raises
        /// CheckedChanged and updates the two fields. SetResources runs after InitializeComponent
        /// because it writes Text on controls that method creates.
        /// </summary>
        public InvoicePerInvoiceForm()
        {
            InitializeComponent();
            AddEventHandlers();
            SetResources();
            InitForm();
        }

        /// <summary>
        /// Show is modeless and returns at once; InitForm has already set MdiParent, so the form
        /// opens as a child of the shared MDI window.
        /// </summary>
        public void Display()
        {
            this.Show();
        }

        private void InitForm()
        {
            this.Text = InvoicePerInvoiceFormResources.String14 + " - " + PublicGeneral.ApplicationName;
            // Settings keep both enums as ints and are cast back here. An int matching no case in
            // the switches below leaves the designer's default button checked.
            var invSel = (InvoiceSelection)norbelix.InvoiceSolution.Properties.Settings.Default.InvoicePerInvoiceSelection;
            var sorOrd = (SortOrder)norbelix.InvoiceSolution.Properties.Settings.Default.InvoicePerInvoiceSortOrder;
            switch (invSel)
            {
                case InvoiceSelection.InvoiceDate: this.allRadioButton.Checked = true; break;
                case InvoiceSelection.PaidInvoices: this.paidRadioButton.Checked = true; break;
                case InvoiceSelection.SentInvoices: this.enteredRadioButton.Checked = true; break;
                case InvoiceSelection.UnpaidInvoices: this.enteredNotPaidRadioButton.Checked = true; break;
            }
            switch (sorOrd)
            {
                case SortOrder.TotalSum: this.totalSumRadioButton.Checked = true; break;
                case SortOrder.InvoiceName: this.nameSortRadioButton.Checked = true; break;
            }

            // When the saved date equals the fixed comparison date, the picker defaults to the
            // first of the current month. On day 17, AddDays(-17 + 1) steps back 16 days to day 1.
            if (norbelix.InvoiceSolution.Properties.Settings.Default.InvoicePerInvoiceFromDate == Convert.ToDateTime("2011-11-11"))
                this.fromDateTimePicker.Value = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
            else
                this.fromDateTimePicker.Value = norbelix.InvoiceSolution.Properties.Settings.Default.InvoicePerInvoiceFromDate;
            // Same check for the end date. On day 10, AddMonths(1) lands on day 10 of the next
            // month, and subtracting 10 days steps back to the last day of the current month.
            if (Settings.Default.InvoicePerInvoiceToDate == Convert.ToDateTime("2011-11-11"))
                this.toDateTimePicker.Value = DateTime.Today.AddMonths(1).AddDays(-DateTime.Today.Day);
            else
                this.toDateTimePicker.Value = norbelix.InvoiceSolution.Properties.Settings.Default.InvoicePerInvoiceToDate;
            this.messageBoxCaption = PublicGeneral.ApplicationName;
            // Must be set before Display calls Show for the form to appear inside the MDI parent.
            this.MdiParent = PublicGeneral.MdiParent;
        }

        private void AddEventHandlers()
        {
            this.FormClosed += new FormClosedEventHandler(this.InvoicePerInvoiceForm_FormClosed);
            this.nameSortRadioButton.CheckedChanged += new EventHandler(this.SpecificationRadioButton_CheckedChanged);
            this.totalSumRadioButton.CheckedChanged += new EventHandler(this.TotalSumRadioButton_CheckedChanged);
            
            this.allRadioButton.CheckedChanged += new EventHandler(this.AllRadioButton_CheckedChanged);
            this.paidRadioButton.CheckedChanged += new EventHandler(this.PaidRadioButton_CheckedChanged);
            this.enteredRadioButton.CheckedChanged += new EventHandler(this.EnteredRadioButton_CheckedChanged);
            this.enteredNotPaidRadioButton.CheckedChanged += new EventHandler(this.EnteredNotPaidRadioButton_CheckedChanged);
        }

        /// <summary>
        /// Persists the fields rather than reading the radio buttons, plus both picker values with
        /// their time of day. Save writes the user settings so InitForm can restore them next time.
        /// </summary>
        private void InvoicePerInvoiceForm_FormClosed(Object sender, FormClosedEventArgs e)
        {
            Settings.Default.InvoicePerInvoiceSelection = (int)this.invoiceSelection;
            Settings.Default.InvoicePerInvoiceSortOrder = (int)this.sortOrder;
            Settings.Default.InvoicePerInvoiceFromDate = this.fromDateTimePicker.Value;
            Settings.Default.InvoicePerInvoiceToDate = this.toDateTimePicker.Value;
            Settings.Default.Save();
        }

        /// <summary>
        /// CheckedChanged fires both on the button being unchecked and on the one being checked.
        /// The Checked guard stops the unchecked button from overwriting the new value; every
        /// handler below follows the same pattern.
        /// </summary>
        private void SpecificationRadioButton_CheckedChanged(Object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                this.sortOrder = SortOrder.InvoiceName;
        }

        private void TotalSumRadioButton_CheckedChanged(Object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                this.sortOrder = SortOrder.TotalSum;
        }

        private void AllRadioButton_CheckedChanged(Object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                this.invoiceSelection = InvoiceSelection.InvoiceDate;
        }

        private void PaidRadioButton_CheckedChanged(Object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                this.invoiceSelection = InvoiceSelection.PaidInvoices;
        }

        private void EnteredRadioButton_CheckedChanged(Object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                this.invoiceSelection = InvoiceSelection.SentInvoices;
        }

        private void EnteredNotPaidRadioButton_CheckedChanged(Object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                this.invoiceSelection = InvoiceSelection.UnpaidInvoices;
        }

        /// <summary>
        /// Builds the selection caption for the report from a resource prefix plus the label of the
        /// matching radio button. The caption therefore follows the localized texts set in
        /// SetResources. A selection matching no case yields only the prefix.
        /// </summary>
        private String GetInvoiceSelectionText()
        {
            String invoiceSelectionText = InvoicePerInvoiceFormResources.String15;
            switch (this.invoiceSelection)
            {
                case InvoiceSelection.InvoiceDate:
                    invoiceSelectionText += this.allRadioButton.Text;
                    break;

                case InvoiceSelection.PaidInvoices:
                    invoiceSelectionText += this.paidRadioButton.Text;
                    break;

                case InvoiceSelection.SentInvoices:
                    invoiceSelectionText += this.enteredRadioButton.Text;
                    break;

                case InvoiceSelection.UnpaidInvoices:
                    invoiceSelectionText += this.enteredNotPaidRadioButton.Text;
                    break;
            }

            return invoiceSelectionText;
        }

        private void OkButton_Click(Object sender, EventArgs e)
        {
            this.GetResult();
        }

        /// <summary>
        /// Called from the OK button, which is also the AcceptButton, so Enter runs it too. The
        /// finally block restores the cursor on every path, including the early return for no data
        /// and any exception.
        /// </summary>
        private void GetResult()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Date drops the time of day the pickers may carry, so only calendar days reach
                // the query and the report header.
                IList<SalesSumsDto> invoices = Invoice.GetSales(this.fromDateTimePicker.Value.Date, this.toDateTimePicker.Value.Date, Invoice.Sales.PerInvoice, this.sortOrder, this.invoiceSelection);
                // An empty list shows an information message and stops before any report is
                // created.
                if (invoices.Count == 0)
                {
                    MessageBox.Show(this, InvoicePerInvoiceFormResources.String16, this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                InvoicePerInvoiceReport invoicePerInvoiceReport = new InvoicePerInvoiceReport();
                // Resets the cursor before DisplayDialog so the report dialog is not shown with
                // the wait cursor still active.
                Cursor.Current = Cursors.Default;
                invoicePerInvoiceReport.DisplayDialog(invoices, this.fromDateTimePicker.Value.Date, this.toDateTimePicker.Value.Date, InvoicePerInvoiceFormResources.String14, this.GetInvoiceSelectionText());
            }
            catch (Exception ex)
            {
                // Any failure in the query or the report shows the full exception text, including
                // the stack trace, instead of ending the program.
                MessageBox.Show(this, ex.ToString(), this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CloseButton_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Localized labels. GetInvoiceSelectionText later reuses the four status button texts set
        /// here.
        /// </summary>
        private void SetResources()
        {
            this.reportHeaderLabel.Text = InvoicePerInvoiceFormResources.String1;
            this.reportExplanationLabel.Text = InvoicePerInvoiceFormResources.String2;
            this.timePeriodGroupBox.Text = InvoicePerInvoiceFormResources.String3;
            this.groupBoxInvoiceStatus.Text = InvoicePerInvoiceFormResources.String4;
            this.allRadioButton.Text = InvoicePerInvoiceFormResources.String5;
            this.enteredRadioButton.Text = InvoicePerInvoiceFormResources.String6;
            this.enteredNotPaidRadioButton.Text = InvoicePerInvoiceFormResources.String7;
            this.paidRadioButton.Text = InvoicePerInvoiceFormResources.String8;
            this.sortOrderGroupBox.Text = InvoicePerInvoiceFormResources.String9;
            this.totalSumRadioButton.Text = InvoicePerInvoiceFormResources.String10;
            this.nameSortRadioButton.Text = InvoicePerInvoiceFormResources.String11;
            this.oKButton.Text = InvoicePerInvoiceFormResources.String12;
            this.closeButton.Text = InvoicePerInvoiceFormResources.String13;
        }

        /// <summary>
        /// components holds the container that bottomPanel was constructed with, so disposing it
        /// also releases that panel's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. allRadioButton and nameSortRadioButton start checked. OK and Close are
        /// the form's Accept and Cancel buttons, so Enter and Escape trigger them, and their Click
        /// handlers are wired here rather than in AddEventHandlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InvoicePerInvoiceForm));
            this.groupBoxInvoiceStatus = new GroupBox();
            this.enteredRadioButton = new RadioButton();
            this.enteredNotPaidRadioButton = new RadioButton();
            this.paidRadioButton = new RadioButton();
            this.allRadioButton = new RadioButton();
            this.sortOrderGroupBox = new GroupBox();
            this.totalSumRadioButton = new RadioButton();
            this.nameSortRadioButton = new RadioButton();
            this.timePeriodGroupBox = new GroupBox();
            this.pictureBox2 = new PictureBox();
            this.fromDateTimePicker = new DateTimePicker();
            this.toDateTimePicker = new DateTimePicker();
            this.oKButton = new Button();
            this.closeButton = new Button();
            this.reportExplanationLabel = new Label();
            this.reportHeaderLabel = new Label();
            this.pictureBox1 = new PictureBox();
            this.bottomPanel = new BottomPanel(this.components);
            this.groupBoxInvoiceStatus.SuspendLayout();
            this.sortOrderGroupBox.SuspendLayout();
            this.timePeriodGroupBox.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();

            // groupBoxInvoiceStatus
            this.groupBoxInvoiceStatus.Controls.Add(this.enteredRadioButton);
            this.groupBoxInvoiceStatus.Controls.Add(this.enteredNotPaidRadioButton);
            this.groupBoxInvoiceStatus.Controls.Add(this.paidRadioButton);
            this.groupBoxInvoiceStatus.Controls.Add(this.allRadioButton);
            this.groupBoxInvoiceStatus.Location = new Point(111, 193);
            this.groupBoxInvoiceStatus.Name = "groupBoxInvoiceStatus";
            this.groupBoxInvoiceStatus.Size = new Size(290, 129);
            this.groupBoxInvoiceStatus.TabIndex = 25;
            this.groupBoxInvoiceStatus.TabStop = false;

            // enteredRadioButton
            this.enteredRadioButton.AutoSize = true;
            this.enteredRadioButton.Location = new Point(17, 52);
            this.enteredRadioButton.Name = "enteredRadioButton";
            this.enteredRadioButton.Size = new Size(14, 13);
            this.enteredRadioButton.TabIndex = 3;
            this.enteredRadioButton.UseVisualStyleBackColor = true;

            // enteredNotPaidRadioButton
            this.enteredNotPaidRadioButton.AutoSize = true;
            this.enteredNotPaidRadioButton.Location = new Point(17, 75);
            this.enteredNotPaidRadioButton.Name = "enteredNotPaidRadioButton";
            this.enteredNotPaidRadioButton.Size = new Size(14, 13);
            this.enteredNotPaidRadioButton.TabIndex = 2;
            this.enteredNotPaidRadioButton.UseVisualStyleBackColor = true;

            // paidRadioButton
            this.paidRadioButton.AutoSize = true;
            this.paidRadioButton.Location = new Point(17, 98);
            this.paidRadioButton.Name = "paidRadioButton";
            this.paidRadioButton.Size = new Size(14, 13);
            this.paidRadioButton.TabIndex = 1;
            this.paidRadioButton.UseVisualStyleBackColor = true;

            // allRadioButton
            this.allRadioButton.AutoSize = true;
            this.allRadioButton.Checked = true;
            this.allRadioButton.Location = new Point(17, 29);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.Size = new Size(14, 13);
            this.allRadioButton.TabIndex = 0;
            this.allRadioButton.TabStop = true;
            this.allRadioButton.UseVisualStyleBackColor = true;

            // sortOrderGroupBox
            this.sortOrderGroupBox.Controls.Add(this.totalSumRadioButton);
            this.sortOrderGroupBox.Controls.Add(this.nameSortRadioButton);
            this.sortOrderGroupBox.Location = new Point(111, 338);
            this.sortOrderGroupBox.Name = "sortOrderGroupBox";
            this.sortOrderGroupBox.Size = new Size(290, 85);
            this.sortOrderGroupBox.TabIndex = 24;
            this.sortOrderGroupBox.TabStop = false;

            // totalSumRadioButton
            this.totalSumRadioButton.AutoSize = true;
            this.totalSumRadioButton.Location = new Point(15, 26);
            this.totalSumRadioButton.Name = "totalSumRadioButton";
            this.totalSumRadioButton.Size = new Size(14, 13);
            this.totalSumRadioButton.TabIndex = 1;
            this.totalSumRadioButton.UseVisualStyleBackColor = true;

            // nameSortRadioButton
            this.nameSortRadioButton.AutoSize = true;
            this.nameSortRadioButton.Checked = true;
            this.nameSortRadioButton.Location = new Point(15, 51);
            this.nameSortRadioButton.Name = "nameSortRadioButton";
            this.nameSortRadioButton.Size = new Size(14, 13);
            this.nameSortRadioButton.TabIndex = 0;
            this.nameSortRadioButton.TabStop = true;
            this.nameSortRadioButton.UseVisualStyleBackColor = true;

            // timePeriodGroupBox
            this.timePeriodGroupBox.Controls.Add(this.pictureBox2);
            this.timePeriodGroupBox.Controls.Add(this.fromDateTimePicker);
            this.timePeriodGroupBox.Controls.Add(this.toDateTimePicker);
            this.timePeriodGroupBox.Location = new Point(111, 103);
            this.timePeriodGroupBox.Name = "timePeriodGroupBox";
            this.timePeriodGroupBox.Size = new Size(290, 73);
            this.timePeriodGroupBox.TabIndex = 23;
            this.timePeriodGroupBox.TabStop = false;

            // pictureBox2
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(127, 37);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(16, 16);
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;

            // fromDateTimePicker
            this.fromDateTimePicker.Format = DateTimePickerFormat.Short;
            this.fromDateTimePicker.Location = new Point(17, 35);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new Size(102, 20);
            this.fromDateTimePicker.TabIndex = 9;

            // toDateTimePicker
            this.toDateTimePicker.Format = DateTimePickerFormat.Short;
            this.toDateTimePicker.Location = new Point(152, 35);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new Size(102, 20);
            this.toDateTimePicker.TabIndex = 8;

            // oKButton
            this.oKButton.BackColor = Color.FromArgb(241, 241, 241);
            this.oKButton.FlatAppearance.BorderColor = Color.FromArgb(198, 198, 198);
            this.oKButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(233, 233, 233);
            this.oKButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(250, 250, 250);
            this.oKButton.FlatStyle = FlatStyle.Flat;
            this.oKButton.Location = new Point(207, 9);
            this.oKButton.Name = "oKButton";
            this.oKButton.Size = new Size(104, 24);
            this.oKButton.TabIndex = 21;
            this.oKButton.UseVisualStyleBackColor = false;
            this.oKButton.Click += new EventHandler(this.OkButton_Click);

            // closeButton
            this.closeButton.BackColor = Color.FromArgb(241, 241, 241);
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.FlatAppearance.BorderColor = Color.FromArgb(198, 198, 198);
            this.closeButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(233, 233, 233);
            this.closeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(250, 250, 250);
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.Location = new Point(326, 9);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 24);
            this.closeButton.TabIndex = 22;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new EventHandler(this.CloseButton_Click);

            // reportExplanationLabel
            this.reportExplanationLabel.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.reportExplanationLabel.Location = new Point(108, 62);
            this.reportExplanationLabel.Name = "reportExplanationLabel";
            this.reportExplanationLabel.Size = new Size(293, 38);
            this.reportExplanationLabel.TabIndex = 222;

            // reportHeaderLabel
            this.reportHeaderLabel.Font = new Font("Microsoft Sans Serif", 12F);
            this.reportHeaderLabel.Location = new Point(107, 25);
            this.reportHeaderLabel.Name = "reportHeaderLabel";
            this.reportHeaderLabel.Size = new Size(302, 33);
            this.reportHeaderLabel.TabIndex = 221;

            // pictureBox1
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(12, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(78, 78);
            this.pictureBox1.TabIndex = 220;
            this.pictureBox1.TabStop = false;

            // bottomPanel
            this.bottomPanel.Controls.Add(this.oKButton);
            this.bottomPanel.Controls.Add(this.closeButton);
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Location = new Point(0, 452);
            this.bottomPanel.MaximumSize = new Size(0, 44);
            this.bottomPanel.MinimumSize = new Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new Size(435, 44);
            this.bottomPanel.TabIndex = 259;

            // InvoicePerInvoiceForm
            this.AcceptButton = this.oKButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(435, 496);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.reportExplanationLabel);
            this.Controls.Add(this.reportHeaderLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBoxInvoiceStatus);
            this.Controls.Add(this.sortOrderGroupBox);
            this.Controls.Add(this.timePeriodGroupBox);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvoicePerInvoiceForm";
            this.groupBoxInvoiceStatus.ResumeLayout(false);
            this.groupBoxInvoiceStatus.PerformLayout();
            this.sortOrderGroupBox.ResumeLayout(false);
            this.sortOrderGroupBox.PerformLayout();
            this.timePeriodGroupBox.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
