namespace norbelix.InvoiceSolution.Forms
{
  partial class ManageReminderForm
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
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageReminderForm));
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.rightClickInfoLabel = new System.Windows.Forms.Label();
      this.remindButton = new System.Windows.Forms.Button();
      this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
      this.resultsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.hitsTextLabel = new System.Windows.Forms.Label();
      this.hitsLabel = new System.Windows.Forms.Label();
      this.topMenuToolStrip = new System.Windows.Forms.ToolStrip();
      this.searchButton = new System.Windows.Forms.ToolStripButton();
      this.openButton = new System.Windows.Forms.ToolStripButton();
      this.expiredButton = new System.Windows.Forms.ToolStripButton();
      this.myGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.resultsFlowLayoutPanel.SuspendLayout();
      this.topMenuToolStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // myGroupBox
      // 
      this.myGroupBox.Location = new System.Drawing.Point(143, 49);
      this.myGroupBox.Size = new System.Drawing.Size(694, 63);
      // 
      // resultListView
      // 
      this.resultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
      this.resultListView.Location = new System.Drawing.Point(143, 130);
      this.resultListView.Size = new System.Drawing.Size(694, 207);
      // 
      // panel1
      // 
      this.panel1.Location = new System.Drawing.Point(0, 369);
      this.panel1.Size = new System.Drawing.Size(876, 44);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(28, 51);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(78, 78);
      this.pictureBox1.TabIndex = 167;
      this.pictureBox1.TabStop = false;
      // 
      // rightClickInfoLabel
      // 
      this.rightClickInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rightClickInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(117)))), ((int)(((byte)(204)))));
      this.rightClickInfoLabel.Location = new System.Drawing.Point(158, 247);
      this.rightClickInfoLabel.Name = "rightClickInfoLabel";
      this.rightClickInfoLabel.Size = new System.Drawing.Size(670, 24);
      this.rightClickInfoLabel.TabIndex = 171;
      this.rightClickInfoLabel.Text = "Right click to select visible columns";
      this.rightClickInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // remindButton
      // 
      this.remindButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
      this.remindButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
      this.remindButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
      this.remindButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.remindButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.remindButton.Location = new System.Drawing.Point(12, 312);
      this.remindButton.Name = "remindButton";
      this.remindButton.Size = new System.Drawing.Size(118, 25);
      this.remindButton.TabIndex = 172;
      this.remindButton.Text = "Create Reminder";
      this.remindButton.UseVisualStyleBackColor = false;
      // 
      // resultsFlowLayoutPanel
      // 
      this.resultsFlowLayoutPanel.Controls.Add(this.hitsTextLabel);
      this.resultsFlowLayoutPanel.Controls.Add(this.hitsLabel);
      this.resultsFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.resultsFlowLayoutPanel.Location = new System.Drawing.Point(643, 339);
      this.resultsFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.resultsFlowLayoutPanel.Name = "resultsFlowLayoutPanel";
      this.resultsFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.resultsFlowLayoutPanel.Size = new System.Drawing.Size(200, 24);
      this.resultsFlowLayoutPanel.TabIndex = 267;
      // 
      // hitsTextLabel
      // 
      this.hitsTextLabel.AutoSize = true;
      this.hitsTextLabel.Location = new System.Drawing.Point(163, 4);
      this.hitsTextLabel.Margin = new System.Windows.Forms.Padding(0);
      this.hitsTextLabel.Name = "hitsTextLabel";
      this.hitsTextLabel.Size = new System.Drawing.Size(37, 13);
      this.hitsTextLabel.TabIndex = 261;
      this.hitsTextLabel.Text = "results";
      // 
      // hitsLabel
      // 
      this.hitsLabel.AutoSize = true;
      this.hitsLabel.Location = new System.Drawing.Point(150, 4);
      this.hitsLabel.Margin = new System.Windows.Forms.Padding(0);
      this.hitsLabel.Name = "hitsLabel";
      this.hitsLabel.Size = new System.Drawing.Size(13, 13);
      this.hitsLabel.TabIndex = 168;
      this.hitsLabel.Text = "0";
      this.hitsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // topMenuToolStrip
      // 
      this.topMenuToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.topMenuToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
      this.topMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.topMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchButton,
            this.openButton,
            this.expiredButton});
      this.topMenuToolStrip.Location = new System.Drawing.Point(0, 0);
      this.topMenuToolStrip.MaximumSize = new System.Drawing.Size(0, 35);
      this.topMenuToolStrip.MinimumSize = new System.Drawing.Size(0, 35);
      this.topMenuToolStrip.Name = "topMenuToolStrip";
      this.topMenuToolStrip.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.topMenuToolStrip.Size = new System.Drawing.Size(876, 35);
      this.topMenuToolStrip.TabIndex = 268;
      // 
      // searchButton
      // 
      this.searchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.searchButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.searchButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
      this.searchButton.Name = "searchButton";
      this.searchButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
      this.searchButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.searchButton.Size = new System.Drawing.Size(66, 27);
      this.searchButton.Text = "Search";
      // 
      // openButton
      // 
      this.openButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.openButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.openButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
      this.openButton.Name = "openButton";
      this.openButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
      this.openButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.openButton.Size = new System.Drawing.Size(60, 27);
      this.openButton.Text = "Open";
      // 
      // expiredButton
      // 
      this.expiredButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.expiredButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.expiredButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
      this.expiredButton.Name = "expiredButton";
      this.expiredButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
      this.expiredButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.expiredButton.Size = new System.Drawing.Size(108, 27);
      this.expiredButton.Text = "Show Past due";
      // 
      // ManageReminderForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(876, 413);
      this.Controls.Add(this.topMenuToolStrip);
      this.Controls.Add(this.resultsFlowLayoutPanel);
      this.Controls.Add(this.remindButton);
      this.Controls.Add(this.rightClickInfoLabel);
      this.Controls.Add(this.pictureBox1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "ManageReminderForm";
      this.Text = "Manage Reminders - norbelix Invoice";
      this.Controls.SetChildIndex(this.myGroupBox, 0);
      this.Controls.SetChildIndex(this.resultListView, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.pictureBox1, 0);
      this.Controls.SetChildIndex(this.rightClickInfoLabel, 0);
      this.Controls.SetChildIndex(this.remindButton, 0);
      this.Controls.SetChildIndex(this.resultsFlowLayoutPanel, 0);
      this.Controls.SetChildIndex(this.topMenuToolStrip, 0);
      this.myGroupBox.ResumeLayout(false);
      this.myGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.resultsFlowLayoutPanel.ResumeLayout(false);
      this.resultsFlowLayoutPanel.PerformLayout();
      this.topMenuToolStrip.ResumeLayout(false);
      this.topMenuToolStrip.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ColumnHeader columnHeader7;
    private System.Windows.Forms.ColumnHeader columnHeader8;
    private System.Windows.Forms.ColumnHeader columnHeader9;
    private System.Windows.Forms.ColumnHeader columnHeader10;
    private System.Windows.Forms.ColumnHeader columnHeader11;
    private System.Windows.Forms.ColumnHeader columnHeader12;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label rightClickInfoLabel;
    private System.Windows.Forms.Button remindButton;
    private System.Windows.Forms.ColumnHeader columnHeader13;
    private System.Windows.Forms.FlowLayoutPanel resultsFlowLayoutPanel;
    private System.Windows.Forms.Label hitsTextLabel;
    private System.Windows.Forms.Label hitsLabel;
    private System.Windows.Forms.ToolStrip topMenuToolStrip;
    private System.Windows.Forms.ToolStripButton searchButton;
    private System.Windows.Forms.ToolStripButton openButton;
    private System.Windows.Forms.ToolStripButton expiredButton;
  }
}
