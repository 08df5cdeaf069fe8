namespace norbelix.InvoiceSolution.Reports
{
    partial class PeriodItemForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodItemForm));
            this.groupBoxInvoiceStatus = new System.Windows.Forms.GroupBox();
            this.enteredRadioButton = new System.Windows.Forms.RadioButton();
            this.enteredNotPaidRadioButton = new System.Windows.Forms.RadioButton();
            this.paidRadioButton = new System.Windows.Forms.RadioButton();
            this.allRadioButton = new System.Windows.Forms.RadioButton();
            this.timePeriodGroupBox = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.fromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.oKButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.reportHeaderLabel = new System.Windows.Forms.Label();
            this.reportExplanationLabel = new System.Windows.Forms.Label();
            this.bottomPanel = new norbelix.InvoiceSolution.CustomControls.BottomPanel(this.components);
            this.groupBoxInvoiceStatus.SuspendLayout();
            this.timePeriodGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInvoiceStatus
            // 
            this.groupBoxInvoiceStatus.Controls.Add(this.enteredRadioButton);
            this.groupBoxInvoiceStatus.Controls.Add(this.enteredNotPaidRadioButton);
            this.groupBoxInvoiceStatus.Controls.Add(this.paidRadioButton);
            this.groupBoxInvoiceStatus.Controls.Add(this.allRadioButton);
            this.groupBoxInvoiceStatus.Location = new System.Drawing.Point(111, 193);
            this.groupBoxInvoiceStatus.Name = "groupBoxInvoiceStatus";
            this.groupBoxInvoiceStatus.Size = new System.Drawing.Size(290, 129);
            this.groupBoxInvoiceStatus.TabIndex = 25;
            this.groupBoxInvoiceStatus.TabStop = false;
            // 
            // enteredRadioButton
            // 
            this.enteredRadioButton.AutoSize = true;
            this.enteredRadioButton.Location = new System.Drawing.Point(17, 52);
            this.enteredRadioButton.Name = "enteredRadioButton";
            this.enteredRadioButton.Size = new System.Drawing.Size(14, 13);
            this.enteredRadioButton.TabIndex = 3;
            this.enteredRadioButton.UseVisualStyleBackColor = true;
            // 
            // enteredNotPaidRadioButton
            // 
            this.enteredNotPaidRadioButton.AutoSize = true;
            this.enteredNotPaidRadioButton.Location = new System.Drawing.Point(17, 75);
            this.enteredNotPaidRadioButton.Name = "enteredNotPaidRadioButton";
            this.enteredNotPaidRadioButton.Size = new System.Drawing.Size(14, 13);
            this.enteredNotPaidRadioButton.TabIndex = 2;
            this.enteredNotPaidRadioButton.UseVisualStyleBackColor = true;
            // 
            // paidRadioButton
            // 
            this.paidRadioButton.AutoSize = true;
            this.paidRadioButton.Location = new System.Drawing.Point(17, 98);
            this.paidRadioButton.Name = "paidRadioButton";
            this.paidRadioButton.Size = new System.Drawing.Size(14, 13);
            this.paidRadioButton.TabIndex = 1;
            this.paidRadioButton.UseVisualStyleBackColor = true;
            // 
            // allRadioButton
            // 
            this.allRadioButton.AutoSize = true;
            this.allRadioButton.Checked = true;
            this.allRadioButton.Location = new System.Drawing.Point(17, 29);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.Size = new System.Drawing.Size(14, 13);
            this.allRadioButton.TabIndex = 0;
            this.allRadioButton.TabStop = true;
            this.allRadioButton.UseVisualStyleBackColor = true;
            // 
            // timePeriodGroupBox
            // 
            this.timePeriodGroupBox.Controls.Add(this.pictureBox2);
            this.timePeriodGroupBox.Controls.Add(this.fromDateTimePicker);
            this.timePeriodGroupBox.Controls.Add(this.toDateTimePicker);
            this.timePeriodGroupBox.Location = new System.Drawing.Point(111, 103);
            this.timePeriodGroupBox.Name = "timePeriodGroupBox";
            this.timePeriodGroupBox.Size = new System.Drawing.Size(290, 73);
            this.timePeriodGroupBox.TabIndex = 23;
            this.timePeriodGroupBox.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(127, 37);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // fromDateTimePicker
            // 
            this.fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateTimePicker.Location = new System.Drawing.Point(17, 35);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.fromDateTimePicker.TabIndex = 9;
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDateTimePicker.Location = new System.Drawing.Point(152, 35);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.toDateTimePicker.TabIndex = 8;
            // 
            // oKButton
            // 
            this.oKButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.oKButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.oKButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oKButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.oKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.oKButton.Location = new System.Drawing.Point(207, 9);
            this.oKButton.Name = "oKButton";
            this.oKButton.Size = new System.Drawing.Size(104, 24);
            this.oKButton.TabIndex = 21;
            this.oKButton.UseVisualStyleBackColor = false;
            this.oKButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Location = new System.Drawing.Point(326, 9);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 24);
            this.closeButton.TabIndex = 22;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 78);
            this.pictureBox1.TabIndex = 212;
            this.pictureBox1.TabStop = false;
            // 
            // reportHeaderLabel
            // 
            this.reportHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.reportHeaderLabel.Location = new System.Drawing.Point(107, 25);
            this.reportHeaderLabel.Name = "reportHeaderLabel";
            this.reportHeaderLabel.Size = new System.Drawing.Size(302, 33);
            this.reportHeaderLabel.TabIndex = 218;
            // 
            // reportExplanationLabel
            // 
            this.reportExplanationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportExplanationLabel.Location = new System.Drawing.Point(108, 62);
            this.reportExplanationLabel.Name = "reportExplanationLabel";
            this.reportExplanationLabel.Size = new System.Drawing.Size(283, 38);
            this.reportExplanationLabel.TabIndex = 219;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.oKButton);
            this.bottomPanel.Controls.Add(this.closeButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 352);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(435, 44);
            this.bottomPanel.TabIndex = 259;
            // 
            // PeriodItemForm
            // 
            this.AcceptButton = this.oKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(435, 396);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.reportExplanationLabel);
            this.Controls.Add(this.reportHeaderLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBoxInvoiceStatus);
            this.Controls.Add(this.timePeriodGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PeriodItemForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.groupBoxInvoiceStatus.ResumeLayout(false);
            this.groupBoxInvoiceStatus.PerformLayout();
            this.timePeriodGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxInvoiceStatus;
        private System.Windows.Forms.RadioButton enteredRadioButton;
        private System.Windows.Forms.RadioButton enteredNotPaidRadioButton;
        private System.Windows.Forms.RadioButton paidRadioButton;
        private System.Windows.Forms.RadioButton allRadioButton;
        private System.Windows.Forms.GroupBox timePeriodGroupBox;
        private System.Windows.Forms.DateTimePicker fromDateTimePicker;
        private System.Windows.Forms.DateTimePicker toDateTimePicker;
        private System.Windows.Forms.Button oKButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label reportHeaderLabel;
        private System.Windows.Forms.Label reportExplanationLabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        public norbelix.InvoiceSolution.CustomControls.BottomPanel bottomPanel;
    }
}
