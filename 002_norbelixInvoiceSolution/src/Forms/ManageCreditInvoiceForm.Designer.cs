using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Label = System.Windows.Forms.Label;
using ComboBox = System.Windows.Forms.ComboBox;
using TextBox = System.Windows.Forms.TextBox;

namespace norbelix.InvoiceSolution.Forms
{
    public partial class ManageCreditInvoiceForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageCreditInvoiceForm));
            this.pictureBox1 = new PictureBox();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader12 = new ColumnHeader();
            this.rightClickInfoLabel = new Label();
            this.okButton = new Button();
            this.resultsFlowLayoutPanel = new FlowLayoutPanel();
            this.hitsTextLabel = new System.Windows.Forms.Label();
            this.hitsLabel = new System.Windows.Forms.Label();
            this.ExcludeCreditInvoicesFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.excludeCheckBox = new System.Windows.Forms.CheckBox();
            this.topMenuToolStrip = new System.Windows.Forms.ToolStrip();
            this.searchButton = new System.Windows.Forms.ToolStripButton();
            this.openButton = new System.Windows.Forms.ToolStripButton();
            this.creditInvoiceButton = new System.Windows.Forms.ToolStripButton();
            this.allButton = new System.Windows.Forms.ToolStripButton();
            this.myGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.resultsFlowLayoutPanel.SuspendLayout();
            this.ExcludeCreditInvoicesFlowLayoutPanel.SuspendLayout();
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
            this.columnHeader12});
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
            this.pictureBox1.TabIndex = 168;
            this.pictureBox1.TabStop = false;
            // 
            // rightClickInfoLabel
            // 
            this.rightClickInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightClickInfoLabel.ForeColor = System.Drawing.Color.FromArgb(76, 117, 204);
            this.rightClickInfoLabel.Location = new System.Drawing.Point(158, 247);
            this.rightClickInfoLabel.Name = "rightClickInfoLabel";
            this.rightClickInfoLabel.Size = new System.Drawing.Size(670, 24);
            this.rightClickInfoLabel.TabIndex = 174;
            this.rightClickInfoLabel.Text = "Right click to select visible columns";
            this.rightClickInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.okButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.Location = new System.Drawing.Point(7, 313);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(128, 25);
            this.okButton.TabIndex = 175;
            this.okButton.Text = "Skapa kreditfaktura";
            this.okButton.UseVisualStyleBackColor = false;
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
            this.resultsFlowLayoutPanel.TabIndex = 265;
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
            // ExcludeCreditInvoicesFlowLayoutPanel
            // 
            this.ExcludeCreditInvoicesFlowLayoutPanel.Controls.Add(this.excludeCheckBox);
            this.ExcludeCreditInvoicesFlowLayoutPanel.Location = new System.Drawing.Point(143, 339);
            this.ExcludeCreditInvoicesFlowLayoutPanel.Name = "ExcludeCreditInvoicesFlowLayoutPanel";
            this.ExcludeCreditInvoicesFlowLayoutPanel.Size = new System.Drawing.Size(249, 24);
            this.ExcludeCreditInvoicesFlowLayoutPanel.TabIndex = 264;
            // 
            // excludeCheckBox
            // 
            this.excludeCheckBox.AutoSize = true;
            this.excludeCheckBox.Checked = true;
            this.excludeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.excludeCheckBox.Location = new System.Drawing.Point(3, 3);
            this.excludeCheckBox.Name = "excludeCheckBox";
            this.excludeCheckBox.Size = new System.Drawing.Size(210, 17);
            this.excludeCheckBox.TabIndex = 169;
            this.excludeCheckBox.Text = "Do not show credit or credited invoices";
            this.excludeCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.excludeCheckBox.UseVisualStyleBackColor = true;
            // 
            // topMenuToolStrip
            // 
            this.topMenuToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.topMenuToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.topMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.topMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchButton,
            this.openButton,
            this.creditInvoiceButton,
            this.allButton});
            this.topMenuToolStrip.Location = new System.Drawing.Point(0, 0);
            this.topMenuToolStrip.MaximumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.MinimumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.Name = "topMenuToolStrip";
            this.topMenuToolStrip.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.topMenuToolStrip.Size = new System.Drawing.Size(876, 35);
            this.topMenuToolStrip.TabIndex = 266;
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
            // creditInvoiceButton
            // 
            this.creditInvoiceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.creditInvoiceButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.creditInvoiceButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.creditInvoiceButton.Name = "creditInvoiceButton";
            this.creditInvoiceButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.creditInvoiceButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.creditInvoiceButton.Size = new System.Drawing.Size(141, 27);
            this.creditInvoiceButton.Text = "Show Credit Invoices";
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
            // ManageCreditInvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(876, 413);
            this.Controls.Add(this.topMenuToolStrip);
            this.Controls.Add(this.resultsFlowLayoutPanel);
            this.Controls.Add(this.ExcludeCreditInvoicesFlowLayoutPanel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.rightClickInfoLabel);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ManageCreditInvoiceForm";
            this.Text = "Manage Credit Invoices - norbelix Invoice";
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.myGroupBox, 0);
            this.Controls.SetChildIndex(this.resultListView, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.rightClickInfoLabel, 0);
            this.Controls.SetChildIndex(this.okButton, 0);
            this.Controls.SetChildIndex(this.ExcludeCreditInvoicesFlowLayoutPanel, 0);
            this.Controls.SetChildIndex(this.resultsFlowLayoutPanel, 0);
            this.Controls.SetChildIndex(this.topMenuToolStrip, 0);
            this.myGroupBox.ResumeLayout(false);
            this.myGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.resultsFlowLayoutPanel.ResumeLayout(false);
            this.resultsFlowLayoutPanel.PerformLayout();
            this.ExcludeCreditInvoicesFlowLayoutPanel.ResumeLayout(false);
            this.ExcludeCreditInvoicesFlowLayoutPanel.PerformLayout();
            this.topMenuToolStrip.ResumeLayout(false);
            this.topMenuToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private PictureBox pictureBox1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private Label rightClickInfoLabel;
        private Button okButton;
        private FlowLayoutPanel resultsFlowLayoutPanel;
        private System.Windows.Forms.Label hitsTextLabel;
        private System.Windows.Forms.Label hitsLabel;
        private System.Windows.Forms.FlowLayoutPanel ExcludeCreditInvoicesFlowLayoutPanel;
        private System.Windows.Forms.CheckBox excludeCheckBox;
        private System.Windows.Forms.ToolStrip topMenuToolStrip;
        private System.Windows.Forms.ToolStripButton searchButton;
        private System.Windows.Forms.ToolStripButton openButton;
        private System.Windows.Forms.ToolStripButton creditInvoiceButton;
        private System.Windows.Forms.ToolStripButton allButton;
    }
}
