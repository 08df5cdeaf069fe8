namespace norbelix.InvoiceSolution.Forms
{
    partial class ProgramSettingLanguageForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramSettingLanguageForm));
            this.MainFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.countrySettingsLabel = new System.Windows.Forms.Label();
            this.countrySettingsBelowLineLabel = new System.Windows.Forms.Label();
            this.countryDescriptionSettingsLabel = new System.Windows.Forms.Label();
            this.countryNameTextLabel = new System.Windows.Forms.Label();
            this.countryNameLabel = new System.Windows.Forms.Label();
            this.uILanguageTextLabel = new System.Windows.Forms.Label();
            this.uILanguageLabel = new System.Windows.Forms.Label();
            this.taxNameTextLabel = new System.Windows.Forms.Label();
            this.taxNameLabel = new System.Windows.Forms.Label();
            this.languageSettingsHelpDescriptionLabel = new System.Windows.Forms.Label();
            this.countrySettingsHelpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.oKButton = new System.Windows.Forms.Button();
            this.bottomPanel = new norbelix.InvoiceSolution.CustomControls.BottomPanel(this.components);
            this.MainFlowLayoutPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainFlowLayoutPanel
            // 
            this.MainFlowLayoutPanel.Controls.Add(this.countrySettingsLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.countrySettingsBelowLineLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.countryDescriptionSettingsLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.countryNameTextLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.countryNameLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.uILanguageTextLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.uILanguageLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.taxNameTextLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.taxNameLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.languageSettingsHelpDescriptionLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.countrySettingsHelpLinkLabel);
            this.MainFlowLayoutPanel.Location = new System.Drawing.Point(13, 10);
            this.MainFlowLayoutPanel.Name = "MainFlowLayoutPanel";
            this.MainFlowLayoutPanel.Size = new System.Drawing.Size(536, 162);
            this.MainFlowLayoutPanel.TabIndex = 261;
            // 
            // countrySettingsLabel
            // 
            this.countrySettingsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.MainFlowLayoutPanel.SetFlowBreak(this.countrySettingsLabel, true);
            this.countrySettingsLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countrySettingsLabel.Location = new System.Drawing.Point(3, 5);
            this.countrySettingsLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.countrySettingsLabel.Name = "countrySettingsLabel";
            this.countrySettingsLabel.Padding = new System.Windows.Forms.Padding(4);
            this.countrySettingsLabel.Size = new System.Drawing.Size(527, 24);
            this.countrySettingsLabel.TabIndex = 214;
            this.countrySettingsLabel.Text = "Språk och land";
            this.countrySettingsLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // countrySettingsBelowLineLabel
            // 
            this.countrySettingsBelowLineLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.countrySettingsBelowLineLabel.Location = new System.Drawing.Point(3, 29);
            this.countrySettingsBelowLineLabel.Name = "countrySettingsBelowLineLabel";
            this.countrySettingsBelowLineLabel.Size = new System.Drawing.Size(527, 1);
            this.countrySettingsBelowLineLabel.TabIndex = 209;
            this.countrySettingsBelowLineLabel.Text = "label4";
            // 
            // countryDescriptionSettingsLabel
            // 
            this.countryDescriptionSettingsLabel.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.countryDescriptionSettingsLabel, true);
            this.countryDescriptionSettingsLabel.Location = new System.Drawing.Point(6, 40);
            this.countryDescriptionSettingsLabel.Margin = new System.Windows.Forms.Padding(6, 10, 3, 0);
            this.countryDescriptionSettingsLabel.MaximumSize = new System.Drawing.Size(628, 0);
            this.countryDescriptionSettingsLabel.Name = "countryDescriptionSettingsLabel";
            this.countryDescriptionSettingsLabel.Size = new System.Drawing.Size(426, 0);
            this.countryDescriptionSettingsLabel.TabIndex = 215;
            this.countryDescriptionSettingsLabel.Text = "Inställningar som datum- och talformat, valuta, skattenamn och visningsspråk basera" +
    "s på.";
            // 
            // countryNameTextLabel
            // 
            this.countryNameTextLabel.AutoSize = true;
            this.countryNameTextLabel.Location = new System.Drawing.Point(6, 67);
            this.countryNameTextLabel.Margin = new System.Windows.Forms.Padding(6, 12, 2, 0);
            this.countryNameTextLabel.Name = "countryNameTextLabel";
            this.countryNameTextLabel.Size = new System.Drawing.Size(34, 13);
            this.countryNameTextLabel.TabIndex = 216;
            this.countryNameTextLabel.Text = "Land:";
            // 
            // countryNameLabel
            // 
            this.countryNameLabel.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.countryNameLabel, true);
            this.countryNameLabel.Location = new System.Drawing.Point(42, 67);
            this.countryNameLabel.Margin = new System.Windows.Forms.Padding(0, 12, 3, 0);
            this.countryNameLabel.Name = "countryNameLabel";
            this.countryNameLabel.Size = new System.Drawing.Size(43, 13);
            this.countryNameLabel.TabIndex = 217;
            this.countryNameLabel.Text = "Sverige";
            // 
            // uILanguageTextLabel
            // 
            this.uILanguageTextLabel.AutoSize = true;
            this.uILanguageTextLabel.Location = new System.Drawing.Point(6, 88);
            this.uILanguageTextLabel.Margin = new System.Windows.Forms.Padding(6, 8, 2, 0);
            this.uILanguageTextLabel.Name = "uILanguageTextLabel";
            this.uILanguageTextLabel.Size = new System.Drawing.Size(38, 13);
            this.uILanguageTextLabel.TabIndex = 218;
            this.uILanguageTextLabel.Text = "Språk:";
            // 
            // uILanguageLabel
            // 
            this.uILanguageLabel.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.uILanguageLabel, true);
            this.uILanguageLabel.Location = new System.Drawing.Point(46, 88);
            this.uILanguageLabel.Margin = new System.Windows.Forms.Padding(0, 8, 3, 0);
            this.uILanguageLabel.Name = "uILanguageLabel";
            this.uILanguageLabel.Size = new System.Drawing.Size(49, 13);
            this.uILanguageLabel.TabIndex = 219;
            this.uILanguageLabel.Text = "Svenska";
            // 
            // taxNameTextLabel
            // 
            this.taxNameTextLabel.AutoSize = true;
            this.taxNameTextLabel.Location = new System.Drawing.Point(6, 109);
            this.taxNameTextLabel.Margin = new System.Windows.Forms.Padding(6, 8, 2, 0);
            this.taxNameTextLabel.Name = "taxNameTextLabel";
            this.taxNameTextLabel.Size = new System.Drawing.Size(67, 13);
            this.taxNameTextLabel.TabIndex = 220;
            this.taxNameTextLabel.Text = "Skattenamn:";
            // 
            // taxNameLabel
            // 
            this.taxNameLabel.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.taxNameLabel, true);
            this.taxNameLabel.Location = new System.Drawing.Point(75, 109);
            this.taxNameLabel.Margin = new System.Windows.Forms.Padding(0, 8, 3, 0);
            this.taxNameLabel.Name = "taxNameLabel";
            this.taxNameLabel.Size = new System.Drawing.Size(35, 13);
            this.taxNameLabel.TabIndex = 221;
            this.taxNameLabel.Text = "Moms";
            // 
            // languageSettingsHelpDescriptionLabel
            // 
            this.languageSettingsHelpDescriptionLabel.AutoSize = true;
            this.languageSettingsHelpDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.languageSettingsHelpDescriptionLabel.Location = new System.Drawing.Point(6, 134);
            this.languageSettingsHelpDescriptionLabel.Margin = new System.Windows.Forms.Padding(6, 12, 3, 0);
            this.languageSettingsHelpDescriptionLabel.Name = "languageSettingsHelpDescriptionLabel";
            this.languageSettingsHelpDescriptionLabel.Size = new System.Drawing.Size(360, 13);
            this.languageSettingsHelpDescriptionLabel.TabIndex = 222;
            this.languageSettingsHelpDescriptionLabel.Text = "Ändra inställningarna genom att byta språk/land i Windows kontrollpanel.";
            // 
            // countrySettingsHelpLinkLabel
            // 
            this.countrySettingsHelpLinkLabel.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.countrySettingsHelpLinkLabel, true);
            this.countrySettingsHelpLinkLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countrySettingsHelpLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.countrySettingsHelpLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(117)))), ((int)(((byte)(204)))));
            this.countrySettingsHelpLinkLabel.Location = new System.Drawing.Point(371, 134);
            this.countrySettingsHelpLinkLabel.Margin = new System.Windows.Forms.Padding(2, 12, 3, 0);
            this.countrySettingsHelpLinkLabel.Name = "countrySettingsHelpLinkLabel";
            this.countrySettingsHelpLinkLabel.Size = new System.Drawing.Size(91, 13);
            this.countrySettingsHelpLinkLabel.TabIndex = 223;
            this.countrySettingsHelpLinkLabel.TabStop = true;
            this.countrySettingsHelpLinkLabel.Text = "Hur gör jag det?";
            // 
            // oKButton
            // 
            this.oKButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.oKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.oKButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.oKButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oKButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.oKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.oKButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oKButton.Location = new System.Drawing.Point(474, 8);
            this.oKButton.Name = "oKButton";
            this.oKButton.Size = new System.Drawing.Size(75, 24);
            this.oKButton.TabIndex = 260;
            this.oKButton.Text = "OK";
            this.oKButton.UseVisualStyleBackColor = false;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.oKButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 187);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(568, 44);
            this.bottomPanel.TabIndex = 260;
            // 
            // ProgramSettingLanguageForm
            // 
            this.AcceptButton = this.oKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.oKButton;
            this.ClientSize = new System.Drawing.Size(568, 231);
            this.Controls.Add(this.MainFlowLayoutPanel);
            this.Controls.Add(this.bottomPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramSettingLanguageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Språk och land - norbelix Faktura";
            this.Load += new System.EventHandler(this.ProgramSettingLanguageForm_Load);
            this.MainFlowLayoutPanel.ResumeLayout(false);
            this.MainFlowLayoutPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private CustomControls.BottomPanel bottomPanel;
        private System.Windows.Forms.Button oKButton;
        private System.Windows.Forms.FlowLayoutPanel MainFlowLayoutPanel;
        private System.Windows.Forms.Label countrySettingsLabel;
        private System.Windows.Forms.Label countrySettingsBelowLineLabel;
        private System.Windows.Forms.Label countryDescriptionSettingsLabel;
        private System.Windows.Forms.Label countryNameTextLabel;
        private System.Windows.Forms.Label countryNameLabel;
        private System.Windows.Forms.Label uILanguageTextLabel;
        private System.Windows.Forms.Label uILanguageLabel;
        private System.Windows.Forms.Label taxNameTextLabel;
        private System.Windows.Forms.Label taxNameLabel;
        private System.Windows.Forms.Label languageSettingsHelpDescriptionLabel;
        private System.Windows.Forms.LinkLabel countrySettingsHelpLinkLabel;
    }
}
