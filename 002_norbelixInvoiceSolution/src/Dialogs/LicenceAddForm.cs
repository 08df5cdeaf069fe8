using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.LocalData;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class LicenceAddForm : Form
    {
        #region Fields

        private string messageBoxCaption;

        #endregion

        #region Constructor

        public LicenceAddForm()
        {
            InitializeComponent();
            AddEventHandlers();
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Blocks until closed. DialogResult is OK only when a licence was added.
        /// </summary>
        public void DisplayDialog()
        {
            startDatePicker.Value = DateTime.Today;
            this.ShowDialog();
            // Mono finalizes an undisposed dialog with its message boxes in any order, and a
            // message box finalized after the dialog's fonts fails the dialog's layout.
            this.Dispose();
        }

        #endregion

        #region Private Methods

        private void AddEventHandlers()
        {
            okButton.Click += new EventHandler(OkButton_Click);
            cancelButton.Click += new EventHandler(CancelButton_Click);
        }

        /// <summary>
        /// The key must be the signature of the customer number and the start date; a key that
        /// can't be read counts as not valid. The window stays open after a refusal.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            string customerNumber = customerNumberTextBox.Text.Trim();
            string key = keyTextBox.Text.Trim();
            DateTime startDate = startDatePicker.Value.Date;
            IsoStoreLicence iso = new IsoStoreLicence();

            bool validKey;
            try
            {
                validKey = iso.ValidateLicence(key, customerNumber, startDate);
            }
            catch (Exception)
            {
                validKey = false;
            }
            if (!validKey)
            {
                MessageBox.Show(this, Resources.LicenceAddForm.String8, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!iso.AddLicence(customerNumber, startDate, key, DateTime.Today))
            {
                MessageBox.Show(this, Resources.LicenceAddForm.String9, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ProgramSetting.LicenceTable = iso.GetLicensesUserStyle(false);
            // A new licence brings the renewal reminder back for its own end date.
            Properties.Settings.Default.LicenceRenewForm = true;
            Properties.Settings.Default.Save();

            MessageBox.Show(this, Resources.LicenceAddForm.String10, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetResources()
        {
            messageBoxCaption = PublicGeneral.ApplicationName;
            this.Text = Resources.LicenceAddForm.String1 + " - " + PublicGeneral.ApplicationName;
            headerLabel.Text = Resources.LicenceAddForm.String1;
            descriptionLabel.Text = Resources.LicenceAddForm.String2;
            customerNumberLabel.Text = Resources.LicenceAddForm.String3;
            startDateLabel.Text = Resources.LicenceAddForm.String4;
            keyLabel.Text = Resources.LicenceAddForm.String5;
            okButton.Text = Resources.LicenceAddForm.String6;
            cancelButton.Text = Resources.LicenceAddForm.String7;
        }

        #endregion
    }
}
