namespace norbelix.InvoiceSolution.Forms
{
    partial class ItemForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox formImagePictureBox;
        private System.Windows.Forms.TextBox unitPriceTextBox;
        private System.Windows.Forms.TextBox itemNameTextBox;
        private System.Windows.Forms.ComboBox vatComboBox;
        private System.Windows.Forms.CheckBox regCheckBox;
        private System.Windows.Forms.Label itemNameLabel;
        private System.Windows.Forms.Label itemPriceLabel;
        private System.Windows.Forms.Label vatTypeLabel;
        private System.Windows.Forms.CheckBox activeCheckBox;
        private System.Windows.Forms.ToolStrip topMenuToolStrip;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.ToolStripButton deleteButton;
        private System.Windows.Forms.ToolStripButton closeButton;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemForm));
            this.formImagePictureBox = new System.Windows.Forms.PictureBox();
            this.unitPriceTextBox = new System.Windows.Forms.TextBox();
            this.itemNameTextBox = new System.Windows.Forms.TextBox();
            this.vatComboBox = new System.Windows.Forms.ComboBox();
            this.regCheckBox = new System.Windows.Forms.CheckBox();
            this.itemNameLabel = new System.Windows.Forms.Label();
            this.itemPriceLabel = new System.Windows.Forms.Label();
            this.vatTypeLabel = new System.Windows.Forms.Label();
            this.activeCheckBox = new System.Windows.Forms.CheckBox();
            this.topMenuToolStrip = new System.Windows.Forms.ToolStrip();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.closeButton = new System.Windows.Forms.ToolStripButton();
            this.bottomPanel = new norbelix.InvoiceSolution.CustomControls.BottomPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.formImagePictureBox)).BeginInit();
            this.topMenuToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // formImagePictureBox
            // 
            this.formImagePictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("formImagePictureBox.BackgroundImage")));
            this.formImagePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.formImagePictureBox.Location = new System.Drawing.Point(22, 58);
            this.formImagePictureBox.Name = "formImagePictureBox";
            this.formImagePictureBox.Size = new System.Drawing.Size(78, 81);
            this.formImagePictureBox.TabIndex = 140;
            this.formImagePictureBox.TabStop = false;
            // 
            // unitPriceTextBox
            // 
            this.unitPriceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitPriceTextBox.Location = new System.Drawing.Point(135, 166);
            this.unitPriceTextBox.MaxLength = 13;
            this.unitPriceTextBox.Name = "unitPriceTextBox";
            this.unitPriceTextBox.Size = new System.Drawing.Size(134, 20);
            this.unitPriceTextBox.TabIndex = 1;
            this.unitPriceTextBox.Text = "0";
            // 
            // itemNameTextBox
            // 
            this.itemNameTextBox.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.itemNameTextBox.Location = new System.Drawing.Point(135, 74);
            this.itemNameTextBox.MaxLength = 1000;
            this.itemNameTextBox.Multiline = true;
            this.itemNameTextBox.Name = "itemNameTextBox";
            this.itemNameTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.itemNameTextBox.Size = new System.Drawing.Size(430, 44);
            this.itemNameTextBox.TabIndex = 0;
            // 
            // vatComboBox
            // 
            this.vatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vatComboBox.FormattingEnabled = true;
            this.vatComboBox.Location = new System.Drawing.Point(296, 166);
            this.vatComboBox.Name = "vatComboBox";
            this.vatComboBox.Size = new System.Drawing.Size(94, 21);
            this.vatComboBox.TabIndex = 2;
            // 
            // regCheckBox
            // 
            this.regCheckBox.AutoSize = true;
            this.regCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regCheckBox.Location = new System.Drawing.Point(427, 150);
            this.regCheckBox.Name = "regCheckBox";
            this.regCheckBox.Size = new System.Drawing.Size(118, 17);
            this.regCheckBox.TabIndex = 150;
            this.regCheckBox.Text = "Create in sequence";
            this.regCheckBox.UseVisualStyleBackColor = true;
            // 
            // itemNameLabel
            // 
            this.itemNameLabel.AutoSize = true;
            this.itemNameLabel.Location = new System.Drawing.Point(132, 58);
            this.itemNameLabel.Name = "itemNameLabel";
            this.itemNameLabel.Size = new System.Drawing.Size(59, 13);
            this.itemNameLabel.TabIndex = 151;
            this.itemNameLabel.Text = "Item name:";
            // 
            // itemPriceLabel
            // 
            this.itemPriceLabel.AutoSize = true;
            this.itemPriceLabel.Location = new System.Drawing.Point(132, 150);
            this.itemPriceLabel.Name = "itemPriceLabel";
            this.itemPriceLabel.Size = new System.Drawing.Size(83, 13);
            this.itemPriceLabel.TabIndex = 152;
            this.itemPriceLabel.Text = "Price excl. VAT:";
            // 
            // vatTypeLabel
            // 
            this.vatTypeLabel.AutoSize = true;
            this.vatTypeLabel.Location = new System.Drawing.Point(296, 150);
            this.vatTypeLabel.Name = "vatTypeLabel";
            this.vatTypeLabel.Size = new System.Drawing.Size(52, 13);
            this.vatTypeLabel.TabIndex = 153;
            this.vatTypeLabel.Text = "VAT rate:";
            // 
            // activeCheckBox
            // 
            this.activeCheckBox.AutoSize = true;
            this.activeCheckBox.Checked = true;
            this.activeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.activeCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activeCheckBox.Location = new System.Drawing.Point(427, 173);
            this.activeCheckBox.Name = "activeCheckBox";
            this.activeCheckBox.Size = new System.Drawing.Size(111, 17);
            this.activeCheckBox.TabIndex = 154;
            this.activeCheckBox.Text = "Usable on invoice";
            this.activeCheckBox.UseVisualStyleBackColor = true;
            // 
            // topMenuToolStrip
            // 
            this.topMenuToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.topMenuToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.topMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.topMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveButton,
            this.deleteButton,
            this.closeButton});
            this.topMenuToolStrip.Location = new System.Drawing.Point(0, 0);
            this.topMenuToolStrip.MaximumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.MinimumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.Name = "topMenuToolStrip";
            this.topMenuToolStrip.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.topMenuToolStrip.Size = new System.Drawing.Size(629, 35);
            this.topMenuToolStrip.TabIndex = 261;
            // 
            // saveButton
            // 
            this.saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.saveButton.Enabled = false;
            this.saveButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.saveButton.Name = "saveButton";
            this.saveButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.saveButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.saveButton.Size = new System.Drawing.Size(55, 27);
            this.saveButton.Text = "Save";
            // 
            // deleteButton
            // 
            this.deleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.deleteButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.deleteButton.Size = new System.Drawing.Size(64, 27);
            this.deleteButton.Text = "Delete";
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
            // bottomPanel
            // 
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 213);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(629, 44);
            this.bottomPanel.TabIndex = 262;
            // 
            // ItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(629, 257);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topMenuToolStrip);
            this.Controls.Add(this.activeCheckBox);
            this.Controls.Add(this.vatTypeLabel);
            this.Controls.Add(this.itemPriceLabel);
            this.Controls.Add(this.itemNameLabel);
            this.Controls.Add(this.regCheckBox);
            this.Controls.Add(this.unitPriceTextBox);
            this.Controls.Add(this.itemNameTextBox);
            this.Controls.Add(this.vatComboBox);
            this.Controls.Add(this.formImagePictureBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ItemForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Item - norbelix Invoice";
            ((System.ComponentModel.ISupportInitialize)(this.formImagePictureBox)).EndInit();
            this.topMenuToolStrip.ResumeLayout(false);
            this.topMenuToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
