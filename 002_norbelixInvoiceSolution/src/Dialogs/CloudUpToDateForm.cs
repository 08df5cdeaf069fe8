using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class CloudUpToDateForm : Form
    {
        #region Constructor

        public CloudUpToDateForm()
        {
            InitializeComponent();
            AddEventHandlers();
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Asked at start when the database lies in Dropbox. Blocks until closed; the caller reads
        /// DialogResult, which is Yes only when the user confirms Dropbox is up to date.
        /// </summary>
        public void DisplayDialog()
        {
            this.ShowDialog();
        }

        #endregion

        #region Private Methods

        private void AddEventHandlers()
        {
            okButton.Click += new EventHandler(OkButton_Click);
            closeButton.Click += new EventHandler(CloseButton_Click);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetResources()
        {
            this.Text = Resources.CloudUpToDateForm.String1 + " - " + PublicGeneral.ApplicationName;
            headerLabel.Text = Resources.CloudUpToDateForm.String2;
            textLabel.Text = Resources.CloudUpToDateForm.String3;
            okButton.Text = Resources.CloudUpToDateForm.String4;
            closeButton.Text = Resources.CloudUpToDateForm.String5;
        }

        #endregion
    }
}
