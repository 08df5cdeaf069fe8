/*
 * Shows a modal warning that another computer left changes not fully uploaded, names that computer
 * and lists recovery steps, and reports whether the user chose to continue anyway. The constructor
 * builds the controls, wires both buttons and replaces the designer texts with localized resource
 * strings. DisplayDialog then fills in the computer name and blocks until the form closes, after
 * which the caller reads DialogResult.
 */
using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class CloudTakeOwnershipForm : Form
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because AddEventHandlers and SetResources use the
        /// controls it creates.
        /// </summary>
        public CloudTakeOwnershipForm()
        {
            InitializeComponent();
            AddEventHandlers();
            SetResources();
        }
        #endregion

        #region internal Methods

        /// <summary>
        /// The result of ShowDialog is discarded, so the caller reads the form's DialogResult
        /// property once this returns.
        /// </summary>
        internal void DisplayDialog(string computerName)
        {
            this.CoumputerNameValueLabel.Text = computerName;
            this.ShowDialog();
        }
        #endregion

        #region Private Methods

        private void AddEventHandlers()
        {
            okButton.Click += new System.EventHandler(this.okButton_Click);
            closeButton.Click += new System.EventHandler(this.closeButton_Click);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Yes marks the choice to proceed despite possible data loss; the close button sets no
            // result, so closing the modal form that way leaves Cancel.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetResources()
        {
            this.Text = Resources.CloudTakeOwnershipForm.String1 + " - " + PublicGeneral.ApplicationName;
            HeaderLabel.Text = Resources.CloudTakeOwnershipForm.String2;
            Description1Label.Text = Resources.CloudTakeOwnershipForm.String3;
            Description2Label.Text = Resources.CloudTakeOwnershipForm.String4;
            ComputerNameLabel.Text = Resources.CloudTakeOwnershipForm.String5;
            PointHeaderLabel.Text = Resources.CloudTakeOwnershipForm.String6;
            Point1Label.Text = Resources.CloudTakeOwnershipForm.String7;
            Point2Label.Text = Resources.CloudTakeOwnershipForm.String8;
            Point4Label.Text = Resources.CloudTakeOwnershipForm.String9;
            Point5Label.Text = Resources.CloudTakeOwnershipForm.String10;
            Point6Label.Text = Resources.CloudTakeOwnershipForm.String11;
            Point7Label.Text = Resources.CloudTakeOwnershipForm.String12;
            okButton.Text = Resources.CloudTakeOwnershipForm.String13;
            closeButton.Text = Resources.CloudTakeOwnershipForm.String14;
        }

        #endregion
    }
}
