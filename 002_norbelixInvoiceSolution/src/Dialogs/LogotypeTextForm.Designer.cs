namespace norbelix.InvoiceSolution.Dialogs
{
    partial class LogotypeTextForm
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
            this.components = new System.ComponentModel.Container();
            this.textLabel = new System.Windows.Forms.Label();
            this.logotypeTextBox = new System.Windows.Forms.TextBox();
            this.fontButton = new System.Windows.Forms.Button();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.bottomPanel = new norbelix.InvoiceSolution.CustomControls.BottomPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // textLabel
            // 
            this.textLabel.AutoSize = true;
            this.textLabel.Location = new System.Drawing.Point(12, 15);
            this.textLabel.Name = "textLabel";
            this.textLabel.Size = new System.Drawing.Size(31, 13);
            this.textLabel.TabIndex = 1;
            this.textLabel.Text = "Text:";
            // 
            // logotypeTextBox
            // 
            this.logotypeTextBox.AcceptsReturn = true;
            this.logotypeTextBox.Location = new System.Drawing.Point(72, 12);
            this.logotypeTextBox.Multiline = true;
            this.logotypeTextBox.Name = "logotypeTextBox";
            this.logotypeTextBox.Size = new System.Drawing.Size(300, 40);
            this.logotypeTextBox.TabIndex = 2;
            this.logotypeTextBox.TextChanged += new System.EventHandler(this.LogotypeTextBox_TextChanged);
            // 
            // fontButton
            // 
            this.fontButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.fontButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.fontButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fontButton.Location = new System.Drawing.Point(72, 58);
            this.fontButton.Name = "fontButton";
            this.fontButton.Size = new System.Drawing.Size(75, 23);
            this.fontButton.TabIndex = 3;
            this.fontButton.Text = "Font...";
            this.fontButton.UseVisualStyleBackColor = false;
            this.fontButton.Click += new System.EventHandler(this.FontButton_Click);
            // 
            // previewPictureBox
            // 
            this.previewPictureBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.previewPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewPictureBox.Location = new System.Drawing.Point(72, 90);
            this.previewPictureBox.Name = "previewPictureBox";
            this.previewPictureBox.Size = new System.Drawing.Size(300, 125);
            this.previewPictureBox.TabIndex = 4;
            this.previewPictureBox.TabStop = false;
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.saveButton.Enabled = false;
            this.saveButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.saveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.saveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveButton.Location = new System.Drawing.Point(216, 9);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 10;
            this.saveButton.Text = "OK";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Location = new System.Drawing.Point(301, 9);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 9;
            this.closeButton.Text = "Cancel";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.saveButton);
            this.bottomPanel.Controls.Add(this.closeButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 230);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(387, 44);
            this.bottomPanel.TabIndex = 259;
            // 
            // LogotypeTextForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(387, 274);
            this.Controls.Add(this.previewPictureBox);
            this.Controls.Add(this.fontButton);
            this.Controls.Add(this.logotypeTextBox);
            this.Controls.Add(this.textLabel);
            this.Controls.Add(this.bottomPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogotypeTextForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logotype Text - norbelix Invoice";
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label textLabel;
        private System.Windows.Forms.TextBox logotypeTextBox;
        private System.Windows.Forms.Button fontButton;
        private System.Windows.Forms.PictureBox previewPictureBox;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button closeButton;
        private norbelix.InvoiceSolution.CustomControls.BottomPanel bottomPanel;
    }
}
