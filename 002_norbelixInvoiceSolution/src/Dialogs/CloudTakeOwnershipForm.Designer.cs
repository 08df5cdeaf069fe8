namespace norbelix.InvoiceSolution.Dialogs
{
    partial class CloudTakeOwnershipForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudTakeOwnershipForm));
            this.okButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.Description1Label = new System.Windows.Forms.Label();
            this.ComputerNameLabel = new System.Windows.Forms.Label();
            this.CoumputerNameValueLabel = new System.Windows.Forms.Label();
            this.PointHeaderLabel = new System.Windows.Forms.Label();
            this.Point1Label = new System.Windows.Forms.Label();
            this.Point2Label = new System.Windows.Forms.Label();
            this.Description2Label = new System.Windows.Forms.Label();
            this.Point4Label = new System.Windows.Forms.Label();
            this.Point5Label = new System.Windows.Forms.Label();
            this.Point6Label = new System.Windows.Forms.Label();
            this.Point7Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.okButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.Location = new System.Drawing.Point(59, 357);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(270, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Continue Anyway (data can be lost)";
            this.okButton.UseVisualStyleBackColor = false;
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Location = new System.Drawing.Point(361, 357);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(119, 23);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = false;
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.HeaderLabel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.HeaderLabel.Location = new System.Drawing.Point(50, 24);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(403, 30);
            this.HeaderLabel.TabIndex = 4;
            this.HeaderLabel.Text = "Changes not saved correctly to Dropbox";
            // 
            // Description1Label
            // 
            this.Description1Label.AutoSize = true;
            this.Description1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Description1Label.Location = new System.Drawing.Point(55, 67);
            this.Description1Label.Name = "Description1Label";
            this.Description1Label.Size = new System.Drawing.Size(398, 13);
            this.Description1Label.TabIndex = 5;
            this.Description1Label.Text = "Another computer has failed to upload changes to Dropbox correctly.";
            // 
            // ComputerNameLabel
            // 
            this.ComputerNameLabel.AutoSize = true;
            this.ComputerNameLabel.Location = new System.Drawing.Point(55, 126);
            this.ComputerNameLabel.Name = "ComputerNameLabel";
            this.ComputerNameLabel.Size = new System.Drawing.Size(149, 13);
            this.ComputerNameLabel.TabIndex = 6;
            this.ComputerNameLabel.Text = "Computer that made changes:";
            // 
            // CoumputerNameValueLabel
            // 
            this.CoumputerNameValueLabel.AutoSize = true;
            this.CoumputerNameValueLabel.Location = new System.Drawing.Point(205, 126);
            this.CoumputerNameValueLabel.Name = "CoumputerNameValueLabel";
            this.CoumputerNameValueLabel.Size = new System.Drawing.Size(0, 13);
            this.CoumputerNameValueLabel.TabIndex = 7;
            // 
            // PointHeaderLabel
            // 
            this.PointHeaderLabel.AutoSize = true;
            this.PointHeaderLabel.Location = new System.Drawing.Point(55, 160);
            this.PointHeaderLabel.Name = "PointHeaderLabel";
            this.PointHeaderLabel.Size = new System.Drawing.Size(208, 13);
            this.PointHeaderLabel.TabIndex = 8;
            this.PointHeaderLabel.Text = "To avoid data loss, follow the guide below:";
            // 
            // Point1Label
            // 
            this.Point1Label.AutoSize = true;
            this.Point1Label.Location = new System.Drawing.Point(55, 185);
            this.Point1Label.Name = "Point1Label";
            this.Point1Label.Size = new System.Drawing.Size(106, 13);
            this.Point1Label.TabIndex = 9;
            this.Point1Label.Text = "1. Close this window.";
            // 
            // Point2Label
            // 
            this.Point2Label.AutoSize = true;
            this.Point2Label.Location = new System.Drawing.Point(56, 208);
            this.Point2Label.Name = "Point2Label";
            this.Point2Label.Size = new System.Drawing.Size(194, 13);
            this.Point2Label.TabIndex = 10;
            this.Point2Label.Text = "2. Start the computer mentioned above.";
            // 
            // Description2Label
            // 
            this.Description2Label.AutoSize = true;
            this.Description2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Description2Label.Location = new System.Drawing.Point(55, 89);
            this.Description2Label.Name = "Description2Label";
            this.Description2Label.Size = new System.Drawing.Size(193, 13);
            this.Description2Label.TabIndex = 11;
            this.Description2Label.Text = "Data can be lost if you continue.";
            // 
            // Point4Label
            // 
            this.Point4Label.AutoSize = true;
            this.Point4Label.Location = new System.Drawing.Point(55, 232);
            this.Point4Label.Name = "Point4Label";
            this.Point4Label.Size = new System.Drawing.Size(207, 13);
            this.Point4Label.TabIndex = 12;
            this.Point4Label.Text = "4. Open norbelix Invoice on that computer.";
            // 
            // Point5Label
            // 
            this.Point5Label.AutoSize = true;
            this.Point5Label.Location = new System.Drawing.Point(55, 257);
            this.Point5Label.Name = "Point5Label";
            this.Point5Label.Size = new System.Drawing.Size(207, 13);
            this.Point5Label.TabIndex = 13;
            this.Point5Label.Text = "5. Close norbelix Invoice on that computer.";
            // 
            // Point6Label
            // 
            this.Point6Label.AutoSize = true;
            this.Point6Label.Location = new System.Drawing.Point(55, 282);
            this.Point6Label.Name = "Point6Label";
            this.Point6Label.Size = new System.Drawing.Size(434, 13);
            this.Point6Label.TabIndex = 14;
            this.Point6Label.Text = "6. Wait until Dropbox on that computer has the status \"Up to date\" before shutting" +
    " it down.";
            // 
            // Point7Label
            // 
            this.Point7Label.AutoSize = true;
            this.Point7Label.Location = new System.Drawing.Point(55, 307);
            this.Point7Label.Name = "Point7Label";
            this.Point7Label.Size = new System.Drawing.Size(413, 13);
            this.Point7Label.TabIndex = 15;
            this.Point7Label.Text = "7. Open norbelix Invoice on this computer and follow start up instructions when s" +
    "hown.";
            // 
            // CloudTakeOwnershipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(556, 410);
            this.Controls.Add(this.Point7Label);
            this.Controls.Add(this.Point6Label);
            this.Controls.Add(this.Point5Label);
            this.Controls.Add(this.Point4Label);
            this.Controls.Add(this.Description2Label);
            this.Controls.Add(this.Point2Label);
            this.Controls.Add(this.Point1Label);
            this.Controls.Add(this.PointHeaderLabel);
            this.Controls.Add(this.CoumputerNameValueLabel);
            this.Controls.Add(this.ComputerNameLabel);
            this.Controls.Add(this.Description1Label);
            this.Controls.Add(this.HeaderLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CloudTakeOwnershipForm";
            this.Text = "Changes not saved correctly to Dropbox - norbelix Invoice";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label HeaderLabel;
        private System.Windows.Forms.Label Description1Label;
        private System.Windows.Forms.Label ComputerNameLabel;
        private System.Windows.Forms.Label CoumputerNameValueLabel;
        private System.Windows.Forms.Label PointHeaderLabel;
        private System.Windows.Forms.Label Point1Label;
        private System.Windows.Forms.Label Point2Label;
        private System.Windows.Forms.Label Description2Label;
        private System.Windows.Forms.Label Point4Label;
        private System.Windows.Forms.Label Point5Label;
        private System.Windows.Forms.Label Point6Label;
        private System.Windows.Forms.Label Point7Label;
    }
}
