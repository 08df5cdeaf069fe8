/*
 * Shows a modal notice when a licence is close to its end date. DisplayDialog stores the licence,
 * writes the remaining-day count into the headline and then blocks in ShowDialog. While the form
 * is open, the user can open a purchase target built from that licence, enter a new licence in a
 * nested dialog, or continue. Whichever way the form closes, the closed handler may save a setting
 * that turns this notice off.
 */
using System;
using System.Text;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.CustomControls;
using norbelix.InvoiceSolution.LocalData;

namespace norbelix.InvoiceSolution.Dialogs
{
    public class LogInExpiringForm : Form
    {
        #region Fields
        /// <summary>
        /// Caption for message boxes raised by this form; InitForm sets it once.
        /// </summary>
        private string messageBoxCaption;
        /// <summary>
        /// Set by DisplayDialog. BuyButton_Click reads its CustomerNumber, so the buy button relies
        /// on DisplayDialog having run first.
        /// </summary>
        private LicenceDto licenceDto; 

        private System.ComponentModel.IContainer components;
        private PictureBox formBackgroundPictureBox;
        private Label expireLabel;
        private TransparentLabel dontShowCheckBoxTextLabel;
        private CheckBox dontShowCheckBox;
        private Button buyButton;
        private Button licenceButton;
        private Label text2Label;
        private Button continueButton;
        private BottomPanel bottomPanel;
        #endregion 

        #region Constructors (1)

        public LogInExpiringForm()
        {
            InitializeComponent();
      		InitForm();
        }

        #endregion 

        #region Methods

      	private void InitForm()
      	{
      		messageBoxCaption = PublicGeneral.ApplicationName;
      		
            SetResources();

            // Hooked to FormClosed rather than to each button, so the checkbox counts however the
            // form closes, including the title-bar close box.
            FormClosed += new FormClosedEventHandler(LicenceRenewForm_FormClosed);
      	}

        void LicenceRenewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When ticked, the LicenceRenewForm setting is set to false and saved at once. When
            // unticked, nothing is written, so an earlier false stays.
            if (dontShowCheckBox.Checked)
            {
                Properties.Settings.Default.LicenceRenewForm = false;
                Properties.Settings.Default.Save();
            }
        }

        public void DisplayDialog(LicenceDto licenceDto, DateTime todayDate)
        {
            this.licenceDto = licenceDto;

            DateTime endDate = licenceDto.EndDate;
            // The time part of endDate is dropped but the time part of todayDate is not. An end
            // date on day 10 with today at midnight of day 3 gives 7 days, and the label shows 6.
            // With today at 15:00 of day 3 it gives 6.375 days, Days truncates that to 6, and the
            // label shows 5.
            TimeSpan duration = endDate.Date.Subtract(todayDate);

            // Replaces the placeholder text that SetResources put in this label.
            expireLabel.Text = Resources.LogInExpiringForm.String4+" "+(duration.Days-1)+" "+Resources.LogInExpiringForm.String2;

            ShowDialog();
        }

        private void BuyButton_Click(object sender, EventArgs e)
        {
        	StringBuilder sb = new StringBuilder(Resources.LogInExpiringForm.String11);
        	
        	// The customer number and the second resource string are appended only when the base
        	// text contains '?'. Otherwise the base text is opened unchanged.
        	if (Resources.LogInExpiringForm.String11.Contains("?"))
			{
        		sb.Append(this.licenceDto.CustomerNumber);
        		sb.Append(Resources.LogInExpiringForm.String12);
			}
        	
        	try
        	{
        		General.OpenWithShell(sb.ToString());
            }
            catch (Exception)
            {
                // Any failure to open is reported as information, and the form stays open.
                MessageBox.Show(this, Resources.LogInExpiringForm.String3, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ContinueButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LicenceButton_Click(object sender, EventArgs e)
        {
            // Close is requested first, but the licence dialog below still runs inside this click
            // handler. So ShowDialog in DisplayDialog returns only after that dialog is dismissed.
            Close();

            LicenceAddForm form = new LicenceAddForm();
            form.DisplayDialog();
        }

        private void SetResources()
        {
        	this.Text = Resources.LogInExpiringForm.String1 + " - " + General.ApplicationName;
        	// Placeholder only; DisplayDialog overwrites it with the day count before the form is
        	// shown.
        	expireLabel.Text = Resources.LogInExpiringForm.String9;
        	buyButton.Text = Resources.LogInExpiringForm.String5;
        	licenceButton.Text = Resources.LogInExpiringForm.String8;
        	text2Label.Text = Resources.LogInExpiringForm.String10;
        	continueButton.Text = Resources.LogInExpiringForm.String6;
        	dontShowCheckBoxTextLabel.Text = Resources.LogInExpiringForm.String7;
        }

        #endregion Methods 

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogInExpiringForm));
            this.dontShowCheckBoxTextLabel = new norbelix.InvoiceSolution.CustomControls.TransparentLabel();
            this.dontShowCheckBox = new System.Windows.Forms.CheckBox();
            this.formBackgroundPictureBox = new System.Windows.Forms.PictureBox();
            this.expireLabel = new System.Windows.Forms.Label();
            this.buyButton = new System.Windows.Forms.Button();
            this.licenceButton = new System.Windows.Forms.Button();
            this.text2Label = new System.Windows.Forms.Label();
            this.continueButton = new System.Windows.Forms.Button();
            this.bottomPanel = new norbelix.InvoiceSolution.CustomControls.BottomPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.formBackgroundPictureBox)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dontShowCheckBoxTextLabel
            // 
            this.dontShowCheckBoxTextLabel.Location = new System.Drawing.Point(54, 13);
            this.dontShowCheckBoxTextLabel.Name = "dontShowCheckBoxTextLabel";
            this.dontShowCheckBoxTextLabel.Size = new System.Drawing.Size(507, 23);
            this.dontShowCheckBoxTextLabel.TabIndex = 148;
            this.dontShowCheckBoxTextLabel.TabStop = false;
            this.dontShowCheckBoxTextLabel.Text = "Do not show this message again";
            // 
            // dontShowCheckBox
            // 
            this.dontShowCheckBox.AutoSize = true;
            this.dontShowCheckBox.Location = new System.Drawing.Point(34, 15);
            this.dontShowCheckBox.Name = "dontShowCheckBox";
            this.dontShowCheckBox.Size = new System.Drawing.Size(15, 14);
            this.dontShowCheckBox.TabIndex = 3;
            this.dontShowCheckBox.UseVisualStyleBackColor = true;
            // 
            // formBackgroundPictureBox
            // 
            this.formBackgroundPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("formBackgroundPictureBox.Image")));
            this.formBackgroundPictureBox.Location = new System.Drawing.Point(382, 89);
            this.formBackgroundPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.formBackgroundPictureBox.Name = "formBackgroundPictureBox";
            this.formBackgroundPictureBox.Size = new System.Drawing.Size(263, 91);
            this.formBackgroundPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.formBackgroundPictureBox.TabIndex = 156;
            this.formBackgroundPictureBox.TabStop = false;
            // 
            // expireLabel
            // 
            this.expireLabel.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.expireLabel.Location = new System.Drawing.Point(25, 18);
            this.expireLabel.Name = "expireLabel";
            this.expireLabel.Size = new System.Drawing.Size(482, 38);
            this.expireLabel.TabIndex = 162;
            this.expireLabel.Text = "You have xxx days left on your license period";
            // 
            // buyButton
            // 
            this.buyButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.buyButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.buyButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.buyButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buyButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buyButton.Location = new System.Drawing.Point(27, 103);
            this.buyButton.Name = "buyButton";
            this.buyButton.Size = new System.Drawing.Size(120, 34);
            this.buyButton.TabIndex = 183;
            this.buyButton.Text = "Buy License";
            this.buyButton.UseVisualStyleBackColor = false;
            this.buyButton.Click += new System.EventHandler(this.BuyButton_Click);
            // 
            // licenceButton
            // 
            this.licenceButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.licenceButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.licenceButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.licenceButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.licenceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.licenceButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenceButton.Location = new System.Drawing.Point(513, 7);
            this.licenceButton.Name = "licenceButton";
            this.licenceButton.Size = new System.Drawing.Size(120, 28);
            this.licenceButton.TabIndex = 184;
            this.licenceButton.Text = Resources.LogInForm.String8;
            this.licenceButton.UseVisualStyleBackColor = false;
            this.licenceButton.Click += new System.EventHandler(this.LicenceButton_Click);
            // 
            // text2Label
            // 
            this.text2Label.Location = new System.Drawing.Point(28, 56);
            this.text2Label.Name = "text2Label";
            this.text2Label.Size = new System.Drawing.Size(607, 33);
            this.text2Label.TabIndex = 185;
            this.text2Label.Text = "Buy License";
            // 
            // continueButton
            // 
            this.continueButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.continueButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.continueButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.continueButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.continueButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.continueButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.continueButton.Location = new System.Drawing.Point(165, 103);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(164, 34);
            this.continueButton.TabIndex = 186;
            this.continueButton.Text = "Continue to norbelix Invoice";
            this.continueButton.UseVisualStyleBackColor = false;
            this.continueButton.Click += new System.EventHandler(this.ContinueButton_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.dontShowCheckBoxTextLabel);
            this.bottomPanel.Controls.Add(this.dontShowCheckBox);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 180);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(645, 44);
            this.bottomPanel.TabIndex = 259;
            // 
            // LogInExpiringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(645, 224);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.continueButton);
            this.Controls.Add(this.formBackgroundPictureBox);
            this.Controls.Add(this.text2Label);
            this.Controls.Add(this.licenceButton);
            this.Controls.Add(this.buyButton);
            this.Controls.Add(this.expireLabel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogInExpiringForm";
            this.Text = "Your License Period is about to Expire";
            ((System.ComponentModel.ISupportInitialize)(this.formBackgroundPictureBox)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
