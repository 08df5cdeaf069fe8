namespace norbelix.InvoiceSolution.Forms
{
    partial class ItemSearchForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSearchForm));
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.searchLinkLabel = new System.Windows.Forms.LinkLabel();
            this.rightClickInfoLabel = new System.Windows.Forms.Label();
            this.topMenuToolStrip = new System.Windows.Forms.ToolStrip();
            this.searchButton = new System.Windows.Forms.ToolStripButton();
            this.openButton = new System.Windows.Forms.ToolStripButton();
            this.resultsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.hitsTextLabel = new System.Windows.Forms.Label();
            this.hitsLabel = new System.Windows.Forms.Label();
            this.allButton = new System.Windows.Forms.ToolStripButton();
            this.myGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.topMenuToolStrip.SuspendLayout();
            this.resultsFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // myGroupBox
            // 
            this.myGroupBox.Location = new System.Drawing.Point(137, 51);
            this.myGroupBox.Size = new System.Drawing.Size(694, 93);
            this.myGroupBox.Text = "Search criteria";
            // 
            // resultListView
            // 
            this.resultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.resultListView.Location = new System.Drawing.Point(137, 173);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(28, 51);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 78);
            this.pictureBox1.TabIndex = 162;
            this.pictureBox1.TabStop = false;
            // 
            // searchLinkLabel
            // 
            this.searchLinkLabel.AutoSize = true;
            this.searchLinkLabel.DisabledLinkColor = System.Drawing.Color.FromArgb(76, 117, 204);
            this.searchLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.searchLinkLabel.LinkColor = System.Drawing.Color.FromArgb(76, 117, 204);
            this.searchLinkLabel.Location = new System.Drawing.Point(143, 148);
            this.searchLinkLabel.Name = "searchLinkLabel";
            this.searchLinkLabel.Size = new System.Drawing.Size(70, 13);
            this.searchLinkLabel.TabIndex = 163;
            ((System.Windows.Forms.Label)this.searchLinkLabel).TabStop = true;
            this.searchLinkLabel.Text = "Open Search";
            this.searchLinkLabel.Visible = false;
            this.searchLinkLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(76, 117, 204);
            // 
            // rightClickInfoLabel
            // 
            this.rightClickInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightClickInfoLabel.ForeColor = System.Drawing.Color.FromArgb(76, 117, 204);
            this.rightClickInfoLabel.Location = new System.Drawing.Point(149, 291);
            this.rightClickInfoLabel.Name = "rightClickInfoLabel";
            this.rightClickInfoLabel.Size = new System.Drawing.Size(670, 24);
            this.rightClickInfoLabel.TabIndex = 168;
            this.rightClickInfoLabel.Text = "Right click to select visible columns";
            this.rightClickInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // topMenuToolStrip
            // 
            this.topMenuToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.topMenuToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.topMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.topMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchButton,
            this.openButton,
            this.allButton});
            this.topMenuToolStrip.Location = new System.Drawing.Point(0, 0);
            this.topMenuToolStrip.MaximumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.MinimumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.Name = "topMenuToolStrip";
            this.topMenuToolStrip.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.topMenuToolStrip.Size = new System.Drawing.Size(856, 35);
            this.topMenuToolStrip.TabIndex = 260;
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
            // resultsFlowLayoutPanel
            // 
            this.resultsFlowLayoutPanel.Controls.Add(this.hitsTextLabel);
            this.resultsFlowLayoutPanel.Controls.Add(this.hitsLabel);
            this.resultsFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.resultsFlowLayoutPanel.Location = new System.Drawing.Point(636, 370);
            this.resultsFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.resultsFlowLayoutPanel.Name = "resultsFlowLayoutPanel";
            this.resultsFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.resultsFlowLayoutPanel.Size = new System.Drawing.Size(200, 24);
            this.resultsFlowLayoutPanel.TabIndex = 264;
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
            // allButton
            // 
            this.allButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.allButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.allButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.allButton.Name = "allButton";
            this.allButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.allButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.allButton.Size = new System.Drawing.Size(77, 27);
            this.allButton.Text = "Show All";
            // 
            // ItemSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 444);
            this.Controls.Add(this.resultsFlowLayoutPanel);
            this.Controls.Add(this.topMenuToolStrip);
            this.Controls.Add(this.rightClickInfoLabel);
            this.Controls.Add(this.searchLinkLabel);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ItemSearchForm";
            this.Text = "Item Search - norbelix Invoice";
            this.Controls.SetChildIndex(this.myGroupBox, 0);
            this.Controls.SetChildIndex(this.resultListView, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.searchLinkLabel, 0);
            this.Controls.SetChildIndex(this.rightClickInfoLabel, 0);
            this.Controls.SetChildIndex(this.topMenuToolStrip, 0);
            this.Controls.SetChildIndex(this.resultsFlowLayoutPanel, 0);
            this.myGroupBox.ResumeLayout(false);
            this.myGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.topMenuToolStrip.ResumeLayout(false);
            this.topMenuToolStrip.PerformLayout();
            this.resultsFlowLayoutPanel.ResumeLayout(false);
            this.resultsFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel searchLinkLabel;
        private System.Windows.Forms.Label rightClickInfoLabel;
        private System.Windows.Forms.ToolStrip topMenuToolStrip;
        private System.Windows.Forms.ToolStripButton searchButton;
        private System.Windows.Forms.ToolStripButton openButton;
        private System.Windows.Forms.FlowLayoutPanel resultsFlowLayoutPanel;
        private System.Windows.Forms.Label hitsTextLabel;
        private System.Windows.Forms.Label hitsLabel;
        private System.Windows.Forms.ToolStripButton allButton;
    }
}
