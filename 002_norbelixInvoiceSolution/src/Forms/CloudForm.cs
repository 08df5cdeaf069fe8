/*
 * A modal dialog that chooses where the program keeps its data: on this computer, in another
 * folder, or in a Dropbox folder. Construction builds the controls, wires the button handlers,
 * loads the localized texts and then shows the current connection folder. The Dropbox and reset
 * buttons call the Dropbox class and, on success, set a pending flag. The move itself
 * (MoveToDropbox or Reset) runs only when OK calls Save, which then restarts the program.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.CustomControls;

namespace norbelix.InvoiceSolution.Forms
{
    public class CloudForm : Form
    {
        IContainer components;
        Button closeButton;
        Button oKButton;
        Button dataStorageDropboxButton;
        Label dataStorageLocationTextLabel;
        Label dataStorageDescriptionLabel;
        Button dataStoragesResetButton;
        Label dataStorageLocationLabel;
        ToolTip datastorageToolTip;
        BottomPanel bottomPanel;
        PictureBox formIconPictureBox;
        Label dataStorageLabel;

        /// <summary>
        /// Caption for both message boxes shown by the Dropbox button; nothing here assigns it
        /// another value.
        /// </summary>
        string messageBoxCaption =  "";
        /// <summary>
        /// Set only after a successful BackUp; Save checks it before dropboxReset, so it wins if
        /// both are set.
        /// </summary>
        bool dropboxSave;
        bool dropboxReset;

        public CloudForm()
        {
            InitializeComponent();
            // InitForm reads and changes the controls, so it must run after InitializeComponent
            // has created them.
            InitForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        static void StyleFlatButton(Button button)
        {
            button.BackColor = Color.FromArgb(241, 241, 241);
            button.FlatAppearance.BorderColor = Color.FromArgb(198, 198, 198);
            button.FlatAppearance.MouseDownBackColor = Color.FromArgb(233, 233, 233);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(250, 250, 250);
            button.FlatStyle = FlatStyle.Flat;
            // Turning off UseVisualStyleBackColor lets the custom BackColor show on the flat
            // button.
            button.UseVisualStyleBackColor = false;
        }

        static Font SegoeFont(float size)
        {
            return new Font("Segoe UI", size, FontStyle.Regular, GraphicsUnit.Point, 0);
        }

        void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(CloudForm));
            closeButton = new Button();
            oKButton = new Button();
            dataStorageDropboxButton = new Button();
            dataStorageLocationTextLabel = new Label();
            dataStorageDescriptionLabel = new Label();
            dataStoragesResetButton = new Button();
            dataStorageLocationLabel = new Label();
            datastorageToolTip = new ToolTip(components);
            bottomPanel = new BottomPanel(components);
            formIconPictureBox = new PictureBox();
            dataStorageLabel = new Label();
            bottomPanel.SuspendLayout();
            ((ISupportInitialize)formIconPictureBox).BeginInit();
            SuspendLayout();

            // closeButton
            StyleFlatButton(closeButton);
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.Font = SegoeFont(8.25F);
            closeButton.Location = new Point(375, 8);
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(75, 24);
            closeButton.TabIndex = 3;
            closeButton.Text = Resources.ProgramSettingForm.String7;

            // oKButton
            StyleFlatButton(oKButton);
            oKButton.Font = SegoeFont(8.25F);
            oKButton.Location = new Point(290, 8);
            oKButton.Name = "oKButton";
            oKButton.Size = new Size(75, 24);
            oKButton.TabIndex = 2;
            oKButton.Text = Resources.ProgramSettingForm.String19;

            // dataStorageDropboxButton
            StyleFlatButton(dataStorageDropboxButton);
            dataStorageDropboxButton.AutoSize = true;
            dataStorageDropboxButton.Font = SegoeFont(8.25F);
            dataStorageDropboxButton.Location = new Point(118, 101);
            dataStorageDropboxButton.Margin = new Padding(6, 11, 3, 0);
            dataStorageDropboxButton.MaximumSize = new Size(0, 24);
            dataStorageDropboxButton.MinimumSize = new Size(0, 24);
            dataStorageDropboxButton.Name = "dataStorageDropboxButton";
            dataStorageDropboxButton.Size = new Size(106, 24);
            dataStorageDropboxButton.TabIndex = 211;
            dataStorageDropboxButton.Text = "Använd Dropbox";

            // dataStorageLocationTextLabel
            dataStorageLocationTextLabel.AutoSize = true;
            dataStorageLocationTextLabel.Font = SegoeFont(8.25F);
            dataStorageLocationTextLabel.Location = new Point(115, 77);
            dataStorageLocationTextLabel.Margin = new Padding(0, 0, 3, 0);
            dataStorageLocationTextLabel.Name = "dataStorageLocationTextLabel";
            dataStorageLocationTextLabel.Size = new Size(94, 13);
            dataStorageLocationTextLabel.TabIndex = 207;
            dataStorageLocationTextLabel.Text = "Nuvarande plats:";

            // dataStorageDescriptionLabel
            dataStorageDescriptionLabel.AutoSize = true;
            dataStorageDescriptionLabel.Font = SegoeFont(8.25F);
            dataStorageDescriptionLabel.Location = new Point(115, 42);
            dataStorageDescriptionLabel.Margin = new Padding(6, 10, 3, 0);
            dataStorageDescriptionLabel.Name = "dataStorageDescriptionLabel";
            dataStorageDescriptionLabel.Size = new Size(336, 13);
            dataStorageDescriptionLabel.TabIndex = 208;
            dataStorageDescriptionLabel.Text = "Lagra kunder artiklar och fakturor säkert i molnet med Dropbox.";

            // dataStoragesResetButton
            StyleFlatButton(dataStoragesResetButton);
            dataStoragesResetButton.AutoSize = true;
            dataStoragesResetButton.Location = new Point(235, 101);
            dataStoragesResetButton.Margin = new Padding(6, 11, 3, 0);
            dataStoragesResetButton.MaximumSize = new Size(0, 24);
            dataStoragesResetButton.MinimumSize = new Size(0, 24);
            dataStoragesResetButton.Name = "dataStoragesResetButton";
            dataStoragesResetButton.Size = new Size(90, 24);
            dataStoragesResetButton.TabIndex = 210;
            dataStoragesResetButton.Text = "Den där datorn";

            // dataStorageLocationLabel
            dataStorageLocationLabel.AutoSize = true;
            dataStorageLocationLabel.Font = SegoeFont(8.25F);
            dataStorageLocationLabel.Location = new Point(210, 77);
            dataStorageLocationLabel.Name = "dataStorageLocationLabel";
            dataStorageLocationLabel.Size = new Size(86, 13);
            dataStorageLocationLabel.TabIndex = 205;
            dataStorageLocationLabel.Text = "Den här datorn";

            // bottomPanel
            bottomPanel.Controls.Add(oKButton);
            bottomPanel.Controls.Add(closeButton);
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Location = new Point(0, 157);
            bottomPanel.MaximumSize = new Size(0, 44);
            bottomPanel.MinimumSize = new Size(0, 44);
            bottomPanel.Name = "bottomPanel";
            bottomPanel.Size = new Size(473, 44);
            bottomPanel.TabIndex = 259;

            // formIconPictureBox
            formIconPictureBox.Image = (Image)resourceManager.GetObject("formIconPictureBox.Image");
            formIconPictureBox.Location = new Point(12, 11);
            formIconPictureBox.Name = "formIconPictureBox";
            formIconPictureBox.Size = new Size(83, 79);
            formIconPictureBox.TabIndex = 261;
            formIconPictureBox.TabStop = false;

            // dataStorageLabel
            dataStorageLabel.AutoSize = true;
            dataStorageLabel.Font = SegoeFont(12F);
            dataStorageLabel.Location = new Point(114, 11);
            dataStorageLabel.Name = "dataStorageLabel";
            dataStorageLabel.Size = new Size(152, 21);
            dataStorageLabel.TabIndex = 262;
            dataStorageLabel.Text = "Datalagring i molnet";

            // CloudForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(473, 201);
            Controls.Add(dataStorageLabel);
            Controls.Add(formIconPictureBox);
            Controls.Add(bottomPanel);
            Controls.Add(dataStorageDropboxButton);
            Controls.Add(dataStorageLocationTextLabel);
            Controls.Add(dataStorageDescriptionLabel);
            Controls.Add(dataStoragesResetButton);
            Controls.Add(dataStorageLocationLabel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resourceManager.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CloudForm";
            Text = "Datalagring i molnet - norbelix Faktura";
            bottomPanel.ResumeLayout(false);
            ((ISupportInitialize)formIconPictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public void Display()
        {
            ShowDialog();
        }

        void InitForm()
        {
            AddEventHandlers();
            // SetResources sets the location label to String9, and SetDropboxInfo then overwrites
            // it with the real state, so this order matters.
            SetResources();
            SetDropboxInfo();
        }

        void AddEventHandlers()
        {
            dataStoragesResetButton.Click += new EventHandler(DataStoragesResetButton_Click);
            dataStorageDropboxButton.Click += new EventHandler(DataStorageDropboxButton_Click);
            oKButton.Click += new EventHandler(OKButton_Click);
            closeButton.Click += new EventHandler(CloseButton_Click);
        }

        void DataStoragesResetButton_Click(object sender, EventArgs e)
        {
            Dropbox d = new Dropbox();
            // Only a successful reset is recorded. The button is then disabled so the reset cannot
            // run twice.
            if (d.BackUpReset())
            {
                dropboxReset = true;
                dataStorageLocationLabel.Text = Resources.ProgramSettingForm.String9;
                dataStoragesResetButton.Enabled = false;
            }
        }

        void DataStorageDropboxButton_Click(object sender, EventArgs e)
        {
            // The steps run in order: Dropbox must exist, database versions must match, the
            // licence must be accepted, then BackUp must succeed. A failed first or second check
            // shows a message. A declined licence or a failed backup leaves the form unchanged
            // with no message.
            if (Dropbox.Exists())
            {
                if (Dropbox.DatabaseVersionsIsConsistent())
                {
                    if (!DropboxLicenceApproved()) return;
                    Dropbox d = new Dropbox();
                    if (d.BackUp())
                    {
                        dropboxSave = true;
                        dataStorageDropboxButton.Enabled = false;
                        dataStorageLocationLabel.Text = Resources.ProgramSettingForm.String31;
                    }
                }
                else
                {
                    MessageBox.Show(this,
                        Resources.ProgramSettingForm.String29,
                        messageBoxCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(this,
                    Resources.ProgramSettingForm.String28,
                    messageBoxCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        void OKButton_Click(object sender, EventArgs e)
        {
            Save();
        }

        void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        void SetDropboxInfo()
        {
            // There are three states. If the folder is on Dropbox, only reset is offered. If it is
            // the default folder, only Dropbox is offered. For any other folder, both buttons are
            // offered.
            if (Dropbox.IsConnectionDropbox(PublicGeneral.ConnectionFolder))
            {
                dataStorageDropboxButton.Enabled = false;
                dataStoragesResetButton.Enabled = true;
                dataStorageLocationLabel.Text = Resources.ProgramSettingForm.String31;
                return;
            }
            if (PublicGeneral.ConnectionFolder == PublicGeneral.DefaultConnectionFolder)
            {
                dataStorageDropboxButton.Enabled = true;
                dataStoragesResetButton.Enabled = false;
                dataStorageLocationLabel.Text = Resources.ProgramSettingForm.String9;
            }
            else
            {
                dataStorageDropboxButton.Enabled = true;
                dataStoragesResetButton.Enabled = true;
                // A trailing backslash is added before the length check. For example, a
                // 60-character folder becomes 61 characters, which is over 55, so it is cut to 55
                // characters plus "..." (58 in all). The tooltip then shows the full path. A
                // 54-character folder gives exactly 55 and is shown whole, with no tooltip.
                string tmpFolder = PublicGeneral.ConnectionFolder + "\\";
                int tmpLenght = 55;
                if (tmpFolder.Length > tmpLenght)
                {
                    tmpFolder = tmpFolder.Substring(0, tmpLenght) + "...";
                    datastorageToolTip.SetToolTip(dataStorageLocationLabel, PublicGeneral.ConnectionFolder);
                }
                dataStorageLocationLabel.Text = tmpFolder;
            }
        }

        void  Save()
        {
            // dropboxSave takes precedence over dropboxReset. The restart below runs even when
            // neither flag is set.
            if (dropboxSave)
            {
                Dropbox d = new Dropbox();
                d.MoveToDropbox();
            }
            else if (dropboxReset)
            {
                Dropbox.Reset();
            }

            General.Restart();
        }


        bool DropboxLicenceApproved()
        {
            bool result = false;
            Dialogs.CloudAgreementForm c = new Dialogs.CloudAgreementForm();
            c.DisplayDialog();
            // Only Yes accepts the agreement; any other dialog result counts as refusal.
            if (c.DialogResult == DialogResult.Yes)
            {
                result = true;
            }

            return result;
        }

        void SetResources()
        {
            dataStorageLabel.Text = Resources.ProgramSettingForm.String11;
            dataStorageLocationTextLabel.Text = Resources.ProgramSettingForm.String12;
            dataStorageDescriptionLabel.Text = Resources.ProgramSettingForm.String14;
            dataStorageDropboxButton.Text  = Resources.ProgramSettingForm.String8;
            dataStorageLocationLabel.Text = Resources.ProgramSettingForm.String9;
            dataStoragesResetButton.Text = Resources.ProgramSettingForm.String30;
        }
    }
}
