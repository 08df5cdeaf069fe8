namespace norbelix.InvoiceSolution.Forms
{
    partial class ReminderForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip topMenuToolStrip;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton closeButton;
        private System.Windows.Forms.GroupBox invoiceGroupBox;
        private System.Windows.Forms.Label invoiceNoLabel;
        private System.Windows.Forms.Label invoiceNoValueLabel;
        private System.Windows.Forms.Label customerLabel;
        private System.Windows.Forms.Label customerValueLabel;
        private System.Windows.Forms.Label dueDateLabel;
        private System.Windows.Forms.Label dueDateValueLabel;
        private System.Windows.Forms.Label amountLabel;
        private System.Windows.Forms.Label amountValueLabel;
        private System.Windows.Forms.Label historyLabel;
        private System.Windows.Forms.ListView historyListView;
        private System.Windows.Forms.ColumnHeader levelColumnHeader;
        private System.Windows.Forms.ColumnHeader dateColumnHeader;
        private System.Windows.Forms.ColumnHeader amountColumnHeader;
        private System.Windows.Forms.Label levelLabel;
        private System.Windows.Forms.Label levelValueLabel;
        private System.Windows.Forms.Label feeLabel;
        private System.Windows.Forms.Label feeValueLabel;
        private System.Windows.Forms.Label reminderTextLabel;
        private System.Windows.Forms.TextBox reminderTextBox;
        private norbelix.InvoiceSolution.CustomControls.BottomPanel bottomPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topMenuToolStrip = new System.Windows.Forms.ToolStrip();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.closeButton = new System.Windows.Forms.ToolStripButton();
            this.invoiceGroupBox = new System.Windows.Forms.GroupBox();
            this.invoiceNoLabel = new System.Windows.Forms.Label();
            this.invoiceNoValueLabel = new System.Windows.Forms.Label();
            this.customerLabel = new System.Windows.Forms.Label();
            this.customerValueLabel = new System.Windows.Forms.Label();
            this.dueDateLabel = new System.Windows.Forms.Label();
            this.dueDateValueLabel = new System.Windows.Forms.Label();
            this.amountLabel = new System.Windows.Forms.Label();
            this.amountValueLabel = new System.Windows.Forms.Label();
            this.historyLabel = new System.Windows.Forms.Label();
            this.historyListView = new System.Windows.Forms.ListView();
            this.levelColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.amountColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.levelLabel = new System.Windows.Forms.Label();
            this.levelValueLabel = new System.Windows.Forms.Label();
            this.feeLabel = new System.Windows.Forms.Label();
            this.feeValueLabel = new System.Windows.Forms.Label();
            this.reminderTextLabel = new System.Windows.Forms.Label();
            this.reminderTextBox = new System.Windows.Forms.TextBox();
            this.bottomPanel = new norbelix.InvoiceSolution.CustomControls.BottomPanel(this.components);
            this.topMenuToolStrip.SuspendLayout();
            this.invoiceGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // topMenuToolStrip
            // 
            this.topMenuToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.topMenuToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.topMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.topMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.closeButton});
            this.topMenuToolStrip.Location = new System.Drawing.Point(0, 0);
            this.topMenuToolStrip.MaximumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.MinimumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.Name = "topMenuToolStrip";
            this.topMenuToolStrip.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.topMenuToolStrip.Size = new System.Drawing.Size(520, 35);
            this.topMenuToolStrip.TabIndex = 201;
            // 
            // printButton
            // 
            this.printButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.printButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.printButton.Name = "printButton";
            this.printButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.printButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.printButton.Size = new System.Drawing.Size(105, 27);
            this.printButton.Text = "Print reminder";
            // 
            // closeButton
            // 
            this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.closeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.closeButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.closeButton.Name = "closeButton";
            this.closeButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.closeButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.closeButton.Size = new System.Drawing.Size(60, 27);
            this.closeButton.Text = "Close";
            // 
            // invoiceGroupBox
            // 
            this.invoiceGroupBox.Controls.Add(this.invoiceNoLabel);
            this.invoiceGroupBox.Controls.Add(this.invoiceNoValueLabel);
            this.invoiceGroupBox.Controls.Add(this.customerLabel);
            this.invoiceGroupBox.Controls.Add(this.customerValueLabel);
            this.invoiceGroupBox.Controls.Add(this.dueDateLabel);
            this.invoiceGroupBox.Controls.Add(this.dueDateValueLabel);
            this.invoiceGroupBox.Controls.Add(this.amountLabel);
            this.invoiceGroupBox.Controls.Add(this.amountValueLabel);
            this.invoiceGroupBox.Location = new System.Drawing.Point(12, 45);
            this.invoiceGroupBox.Name = "invoiceGroupBox";
            this.invoiceGroupBox.Size = new System.Drawing.Size(496, 85);
            this.invoiceGroupBox.TabIndex = 1;
            this.invoiceGroupBox.Text = "Invoice";
            // 
            // invoiceNoLabel
            // 
            this.invoiceNoLabel.AutoSize = true;
            this.invoiceNoLabel.Location = new System.Drawing.Point(15, 22);
            this.invoiceNoLabel.Name = "invoiceNoLabel";
            this.invoiceNoLabel.TabIndex = 2;
            this.invoiceNoLabel.Text = "Invoice no:";
            // 
            // invoiceNoValueLabel
            // 
            this.invoiceNoValueLabel.AutoSize = true;
            this.invoiceNoValueLabel.Location = new System.Drawing.Point(95, 22);
            this.invoiceNoValueLabel.Name = "invoiceNoValueLabel";
            this.invoiceNoValueLabel.TabIndex = 3;
            // 
            // customerLabel
            // 
            this.customerLabel.AutoSize = true;
            this.customerLabel.Location = new System.Drawing.Point(255, 22);
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.TabIndex = 4;
            this.customerLabel.Text = "Customer:";
            // 
            // customerValueLabel
            // 
            this.customerValueLabel.AutoSize = true;
            this.customerValueLabel.Location = new System.Drawing.Point(335, 22);
            this.customerValueLabel.Name = "customerValueLabel";
            this.customerValueLabel.TabIndex = 5;
            // 
            // dueDateLabel
            // 
            this.dueDateLabel.AutoSize = true;
            this.dueDateLabel.Location = new System.Drawing.Point(15, 50);
            this.dueDateLabel.Name = "dueDateLabel";
            this.dueDateLabel.TabIndex = 6;
            this.dueDateLabel.Text = "Due date:";
            // 
            // dueDateValueLabel
            // 
            this.dueDateValueLabel.AutoSize = true;
            this.dueDateValueLabel.Location = new System.Drawing.Point(95, 50);
            this.dueDateValueLabel.Name = "dueDateValueLabel";
            this.dueDateValueLabel.TabIndex = 7;
            // 
            // amountLabel
            // 
            this.amountLabel.AutoSize = true;
            this.amountLabel.Location = new System.Drawing.Point(255, 50);
            this.amountLabel.Name = "amountLabel";
            this.amountLabel.TabIndex = 8;
            this.amountLabel.Text = "Amount:";
            // 
            // amountValueLabel
            // 
            this.amountValueLabel.AutoSize = true;
            this.amountValueLabel.Location = new System.Drawing.Point(335, 50);
            this.amountValueLabel.Name = "amountValueLabel";
            this.amountValueLabel.TabIndex = 9;
            // 
            // historyLabel
            // 
            this.historyLabel.AutoSize = true;
            this.historyLabel.Location = new System.Drawing.Point(12, 140);
            this.historyLabel.Name = "historyLabel";
            this.historyLabel.TabIndex = 10;
            this.historyLabel.Text = "Reminders sent:";
            // 
            // historyListView
            // 
            this.historyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.levelColumnHeader,
            this.dateColumnHeader,
            this.amountColumnHeader});
            this.historyListView.Location = new System.Drawing.Point(12, 156);
            this.historyListView.Name = "historyListView";
            this.historyListView.Size = new System.Drawing.Size(496, 100);
            this.historyListView.TabIndex = 11;
            this.historyListView.FullRowSelect = true;
            this.historyListView.View = System.Windows.Forms.View.Details;
            // 
            // levelColumnHeader
            // 
            this.levelColumnHeader.Text = "Level";
            this.levelColumnHeader.Width = 80;
            // 
            // dateColumnHeader
            // 
            this.dateColumnHeader.Text = "Date";
            this.dateColumnHeader.Width = 120;
            // 
            // amountColumnHeader
            // 
            this.amountColumnHeader.Text = "Amount";
            this.amountColumnHeader.Width = 120;
            this.amountColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // levelLabel
            // 
            this.levelLabel.AutoSize = true;
            this.levelLabel.Location = new System.Drawing.Point(12, 266);
            this.levelLabel.Name = "levelLabel";
            this.levelLabel.TabIndex = 12;
            this.levelLabel.Text = "Reminder level:";
            // 
            // levelValueLabel
            // 
            this.levelValueLabel.AutoSize = true;
            this.levelValueLabel.Location = new System.Drawing.Point(110, 266);
            this.levelValueLabel.Name = "levelValueLabel";
            this.levelValueLabel.TabIndex = 13;
            // 
            // feeLabel
            // 
            this.feeLabel.AutoSize = true;
            this.feeLabel.Location = new System.Drawing.Point(255, 266);
            this.feeLabel.Name = "feeLabel";
            this.feeLabel.TabIndex = 14;
            this.feeLabel.Text = "Reminder fee:";
            // 
            // feeValueLabel
            // 
            this.feeValueLabel.AutoSize = true;
            this.feeValueLabel.Location = new System.Drawing.Point(350, 266);
            this.feeValueLabel.Name = "feeValueLabel";
            this.feeValueLabel.TabIndex = 15;
            // 
            // reminderTextLabel
            // 
            this.reminderTextLabel.AutoSize = true;
            this.reminderTextLabel.Location = new System.Drawing.Point(12, 290);
            this.reminderTextLabel.Name = "reminderTextLabel";
            this.reminderTextLabel.TabIndex = 16;
            this.reminderTextLabel.Text = "Reminder text:";
            // 
            // reminderTextBox
            // 
            this.reminderTextBox.Location = new System.Drawing.Point(12, 306);
            this.reminderTextBox.Name = "reminderTextBox";
            this.reminderTextBox.Size = new System.Drawing.Size(496, 110);
            this.reminderTextBox.TabIndex = 17;
            this.reminderTextBox.Font = new System.Drawing.Font("Arial", 14.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.reminderTextBox.Multiline = true;
            this.reminderTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 426);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(520, 44);
            this.bottomPanel.TabIndex = 300;
            // 
            // ReminderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 470);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.reminderTextBox);
            this.Controls.Add(this.reminderTextLabel);
            this.Controls.Add(this.feeValueLabel);
            this.Controls.Add(this.feeLabel);
            this.Controls.Add(this.levelValueLabel);
            this.Controls.Add(this.levelLabel);
            this.Controls.Add(this.historyListView);
            this.Controls.Add(this.historyLabel);
            this.Controls.Add(this.invoiceGroupBox);
            this.Controls.Add(this.topMenuToolStrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ReminderForm";
            this.Text = "Reminder - norbelix Invoice";
            this.topMenuToolStrip.ResumeLayout(false);
            this.topMenuToolStrip.PerformLayout();
            this.invoiceGroupBox.ResumeLayout(false);
            this.invoiceGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
