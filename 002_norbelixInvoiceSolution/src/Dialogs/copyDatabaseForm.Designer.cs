namespace norbelix.InvoiceSolution.Dialogs
{
    partial class copyDatabaseForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(copyDatabaseForm));
            this.overwriteDatabasePanel = new System.Windows.Forms.Panel();
            this.overwriteArrowGlowPictureBox = new System.Windows.Forms.PictureBox();
            this.overwriteWarningLabel = new System.Windows.Forms.Label();
            this.overwriteActionResultLabel = new System.Windows.Forms.Label();
            this.overwriteDocumentIcon = new System.Windows.Forms.PictureBox();
            this.overwriteDescriptionLabel = new System.Windows.Forms.Label();
            this.overwriteArrowPictureBox = new System.Windows.Forms.PictureBox();
            this.overwriteHeaderLabel = new System.Windows.Forms.Label();
            this.pathLabel = new System.Windows.Forms.Label();
            this.connectToPanel = new System.Windows.Forms.Panel();
            this.connectToArrowGlowPictureBox = new System.Windows.Forms.PictureBox();
            this.connectToActionResultLabel = new System.Windows.Forms.Label();
            this.connectToDocumentIcon = new System.Windows.Forms.PictureBox();
            this.connectToDescriptionLabel = new System.Windows.Forms.Label();
            this.connectToArrowPictureBox = new System.Windows.Forms.PictureBox();
            this.connectToHeaderLabel = new System.Windows.Forms.Label();
            this.cancelPanel = new System.Windows.Forms.Panel();
            this.cancelArrowGlowPictureBox = new System.Windows.Forms.PictureBox();
            this.cancelDescriptionLabel = new System.Windows.Forms.Label();
            this.cancelArrowPictureBox = new System.Windows.Forms.PictureBox();
            this.cancelHeaderLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.overwriteDatabasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overwriteArrowGlowPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overwriteDocumentIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overwriteArrowPictureBox)).BeginInit();
            this.connectToPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectToArrowGlowPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectToDocumentIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectToArrowPictureBox)).BeginInit();
            this.cancelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cancelArrowGlowPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelArrowPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // overwriteDatabasePanel
            // 
            this.overwriteDatabasePanel.Controls.Add(this.overwriteArrowGlowPictureBox);
            this.overwriteDatabasePanel.Controls.Add(this.overwriteWarningLabel);
            this.overwriteDatabasePanel.Controls.Add(this.overwriteActionResultLabel);
            this.overwriteDatabasePanel.Controls.Add(this.overwriteDocumentIcon);
            this.overwriteDatabasePanel.Controls.Add(this.overwriteDescriptionLabel);
            this.overwriteDatabasePanel.Controls.Add(this.overwriteArrowPictureBox);
            this.overwriteDatabasePanel.Controls.Add(this.overwriteHeaderLabel);
            this.overwriteDatabasePanel.Location = new System.Drawing.Point(30, 140);
            this.overwriteDatabasePanel.Name = "overwriteDatabasePanel";
            this.overwriteDatabasePanel.Size = new System.Drawing.Size(547, 143);
            this.overwriteDatabasePanel.TabIndex = 0;
            // 
            // overwriteArrowGlowPictureBox
            // 
            this.overwriteArrowGlowPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("overwriteArrowGlowPictureBox.Image")));
            this.overwriteArrowGlowPictureBox.Location = new System.Drawing.Point(20, 22);
            this.overwriteArrowGlowPictureBox.Name = "overwriteArrowGlowPictureBox";
            this.overwriteArrowGlowPictureBox.Size = new System.Drawing.Size(17, 17);
            this.overwriteArrowGlowPictureBox.TabIndex = 150;
            this.overwriteArrowGlowPictureBox.TabStop = false;
            this.overwriteArrowGlowPictureBox.Visible = false;
            // 
            // overwriteWarningLabel
            // 
            this.overwriteWarningLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.overwriteWarningLabel.Location = new System.Drawing.Point(110, 98);
            this.overwriteWarningLabel.Name = "overwriteWarningLabel";
            this.overwriteWarningLabel.Size = new System.Drawing.Size(434, 29);
            this.overwriteWarningLabel.TabIndex = 5;
            // 
            // overwriteActionResultLabel
            // 
            this.overwriteActionResultLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.overwriteActionResultLabel.Location = new System.Drawing.Point(110, 67);
            this.overwriteActionResultLabel.Name = "overwriteActionResultLabel";
            this.overwriteActionResultLabel.Size = new System.Drawing.Size(427, 31);
            this.overwriteActionResultLabel.TabIndex = 4;
            // 
            // overwriteDocumentIcon
            // 
            this.overwriteDocumentIcon.Image = ((System.Drawing.Image)(resources.GetObject("overwriteDocumentIcon.Image")));
            this.overwriteDocumentIcon.Location = new System.Drawing.Point(48, 67);
            this.overwriteDocumentIcon.Name = "overwriteDocumentIcon";
            this.overwriteDocumentIcon.Size = new System.Drawing.Size(49, 60);
            this.overwriteDocumentIcon.TabIndex = 1;
            this.overwriteDocumentIcon.TabStop = false;
            // 
            // overwriteDescriptionLabel
            // 
            this.overwriteDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.overwriteDescriptionLabel.Location = new System.Drawing.Point(46, 43);
            this.overwriteDescriptionLabel.Name = "overwriteDescriptionLabel";
            this.overwriteDescriptionLabel.Size = new System.Drawing.Size(454, 23);
            this.overwriteDescriptionLabel.TabIndex = 3;
            // 
            // overwriteArrowPictureBox
            // 
            this.overwriteArrowPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("overwriteArrowPictureBox.Image")));
            this.overwriteArrowPictureBox.Location = new System.Drawing.Point(20, 22);
            this.overwriteArrowPictureBox.Name = "overwriteArrowPictureBox";
            this.overwriteArrowPictureBox.Size = new System.Drawing.Size(17, 17);
            this.overwriteArrowPictureBox.TabIndex = 1;
            this.overwriteArrowPictureBox.TabStop = false;
            // 
            // overwriteHeaderLabel
            // 
            this.overwriteHeaderLabel.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.overwriteHeaderLabel.Location = new System.Drawing.Point(43, 12);
            this.overwriteHeaderLabel.Name = "overwriteHeaderLabel";
            this.overwriteHeaderLabel.Size = new System.Drawing.Size(385, 31);
            this.overwriteHeaderLabel.TabIndex = 0;
            // 
            // pathLabel
            // 
            this.pathLabel.AutoSize = true;
            this.pathLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathLabel.Location = new System.Drawing.Point(95, 111);
            this.pathLabel.MinimumSize = new System.Drawing.Size(300, 13);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Size = new System.Drawing.Size(300, 13);
            this.pathLabel.TabIndex = 4;
            // 
            // connectToPanel
            // 
            this.connectToPanel.Controls.Add(this.connectToArrowGlowPictureBox);
            this.connectToPanel.Controls.Add(this.connectToActionResultLabel);
            this.connectToPanel.Controls.Add(this.connectToDocumentIcon);
            this.connectToPanel.Controls.Add(this.connectToDescriptionLabel);
            this.connectToPanel.Controls.Add(this.connectToArrowPictureBox);
            this.connectToPanel.Controls.Add(this.connectToHeaderLabel);
            this.connectToPanel.Location = new System.Drawing.Point(30, 299);
            this.connectToPanel.Name = "connectToPanel";
            this.connectToPanel.Size = new System.Drawing.Size(547, 143);
            this.connectToPanel.TabIndex = 1;
            // 
            // connectToArrowGlowPictureBox
            // 
            this.connectToArrowGlowPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("connectToArrowGlowPictureBox.Image")));
            this.connectToArrowGlowPictureBox.Location = new System.Drawing.Point(20, 22);
            this.connectToArrowGlowPictureBox.Name = "connectToArrowGlowPictureBox";
            this.connectToArrowGlowPictureBox.Size = new System.Drawing.Size(17, 17);
            this.connectToArrowGlowPictureBox.TabIndex = 151;
            this.connectToArrowGlowPictureBox.TabStop = false;
            this.connectToArrowGlowPictureBox.Visible = false;
            // 
            // connectToActionResultLabel
            // 
            this.connectToActionResultLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectToActionResultLabel.Location = new System.Drawing.Point(110, 67);
            this.connectToActionResultLabel.Name = "connectToActionResultLabel";
            this.connectToActionResultLabel.Size = new System.Drawing.Size(411, 31);
            this.connectToActionResultLabel.TabIndex = 4;
            // 
            // connectToDocumentIcon
            // 
            this.connectToDocumentIcon.Image = ((System.Drawing.Image)(resources.GetObject("connectToDocumentIcon.Image")));
            this.connectToDocumentIcon.Location = new System.Drawing.Point(48, 67);
            this.connectToDocumentIcon.Name = "connectToDocumentIcon";
            this.connectToDocumentIcon.Size = new System.Drawing.Size(49, 60);
            this.connectToDocumentIcon.TabIndex = 1;
            this.connectToDocumentIcon.TabStop = false;
            // 
            // connectToDescriptionLabel
            // 
            this.connectToDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectToDescriptionLabel.Location = new System.Drawing.Point(46, 43);
            this.connectToDescriptionLabel.Name = "connectToDescriptionLabel";
            this.connectToDescriptionLabel.Size = new System.Drawing.Size(483, 23);
            this.connectToDescriptionLabel.TabIndex = 3;
            // 
            // connectToArrowPictureBox
            // 
            this.connectToArrowPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("connectToArrowPictureBox.Image")));
            this.connectToArrowPictureBox.Location = new System.Drawing.Point(20, 22);
            this.connectToArrowPictureBox.Name = "connectToArrowPictureBox";
            this.connectToArrowPictureBox.Size = new System.Drawing.Size(17, 17);
            this.connectToArrowPictureBox.TabIndex = 1;
            this.connectToArrowPictureBox.TabStop = false;
            // 
            // connectToHeaderLabel
            // 
            this.connectToHeaderLabel.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectToHeaderLabel.Location = new System.Drawing.Point(43, 12);
            this.connectToHeaderLabel.Name = "connectToHeaderLabel";
            this.connectToHeaderLabel.Size = new System.Drawing.Size(322, 31);
            this.connectToHeaderLabel.TabIndex = 0;
            // 
            // cancelPanel
            // 
            this.cancelPanel.Controls.Add(this.cancelArrowGlowPictureBox);
            this.cancelPanel.Controls.Add(this.cancelDescriptionLabel);
            this.cancelPanel.Controls.Add(this.cancelArrowPictureBox);
            this.cancelPanel.Controls.Add(this.cancelHeaderLabel);
            this.cancelPanel.Location = new System.Drawing.Point(32, 454);
            this.cancelPanel.Name = "cancelPanel";
            this.cancelPanel.Size = new System.Drawing.Size(547, 82);
            this.cancelPanel.TabIndex = 2;
            // 
            // cancelArrowGlowPictureBox
            // 
            this.cancelArrowGlowPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("cancelArrowGlowPictureBox.Image")));
            this.cancelArrowGlowPictureBox.Location = new System.Drawing.Point(20, 22);
            this.cancelArrowGlowPictureBox.Name = "cancelArrowGlowPictureBox";
            this.cancelArrowGlowPictureBox.Size = new System.Drawing.Size(17, 17);
            this.cancelArrowGlowPictureBox.TabIndex = 152;
            this.cancelArrowGlowPictureBox.TabStop = false;
            this.cancelArrowGlowPictureBox.Visible = false;
            // 
            // cancelDescriptionLabel
            // 
            this.cancelDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelDescriptionLabel.Location = new System.Drawing.Point(46, 43);
            this.cancelDescriptionLabel.Name = "cancelDescriptionLabel";
            this.cancelDescriptionLabel.Size = new System.Drawing.Size(449, 23);
            this.cancelDescriptionLabel.TabIndex = 3;
            // 
            // cancelArrowPictureBox
            // 
            this.cancelArrowPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("cancelArrowPictureBox.Image")));
            this.cancelArrowPictureBox.Location = new System.Drawing.Point(20, 22);
            this.cancelArrowPictureBox.Name = "cancelArrowPictureBox";
            this.cancelArrowPictureBox.Size = new System.Drawing.Size(17, 17);
            this.cancelArrowPictureBox.TabIndex = 1;
            this.cancelArrowPictureBox.TabStop = false;
            // 
            // cancelHeaderLabel
            // 
            this.cancelHeaderLabel.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelHeaderLabel.Location = new System.Drawing.Point(42, 13);
            this.cancelHeaderLabel.Name = "cancelHeaderLabel";
            this.cancelHeaderLabel.Size = new System.Drawing.Size(322, 31);
            this.cancelHeaderLabel.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(26, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(549, 36);
            this.label9.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(29, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(548, 20);
            this.label2.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(30, 111);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 13);
            this.label13.TabIndex = 6;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::norbelix.InvoiceSolution.Properties.Resources.Bottom_background;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 564);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(619, 44);
            this.panel4.TabIndex = 148;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(561, 35);
            this.label1.TabIndex = 149;
            // 
            // copyDatabaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(619, 608);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pathLabel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cancelPanel);
            this.Controls.Add(this.connectToPanel);
            this.Controls.Add(this.overwriteDatabasePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "copyDatabaseForm";
            this.overwriteDatabasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.overwriteArrowGlowPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overwriteDocumentIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overwriteArrowPictureBox)).EndInit();
            this.connectToPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.connectToArrowGlowPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectToDocumentIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectToArrowPictureBox)).EndInit();
            this.cancelPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cancelArrowGlowPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelArrowPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel overwriteDatabasePanel;
        private System.Windows.Forms.Label overwriteHeaderLabel;
        private System.Windows.Forms.PictureBox overwriteArrowPictureBox;
        private System.Windows.Forms.Label overwriteDescriptionLabel;
        private System.Windows.Forms.PictureBox overwriteDocumentIcon;
        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.Panel connectToPanel;
        private System.Windows.Forms.PictureBox connectToDocumentIcon;
        private System.Windows.Forms.Label connectToDescriptionLabel;
        private System.Windows.Forms.PictureBox connectToArrowPictureBox;
        private System.Windows.Forms.Label connectToHeaderLabel;
        private System.Windows.Forms.Panel cancelPanel;
        private System.Windows.Forms.Label cancelDescriptionLabel;
        private System.Windows.Forms.PictureBox cancelArrowPictureBox;
        private System.Windows.Forms.Label cancelHeaderLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label overwriteActionResultLabel;
        private System.Windows.Forms.Label overwriteWarningLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label connectToActionResultLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox overwriteArrowGlowPictureBox;
        private System.Windows.Forms.PictureBox connectToArrowGlowPictureBox;
        private System.Windows.Forms.PictureBox cancelArrowGlowPictureBox;
    }
}
