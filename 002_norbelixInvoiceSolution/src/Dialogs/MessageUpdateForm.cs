using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class MessageUpdateForm : Form
    {
        #region Fields

        private string messageBoxCaption;
        private bool doWant;

        #endregion

        #region Constructor

        public MessageUpdateForm()
        {
            InitializeComponent();
            downloadButton.Click += new EventHandler(DownloadButton_Click);
            laterButton.Click += new EventHandler(LaterButton_Click);
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true when the user goes to the update; the caller then stops reminding of this
        /// version. Later or closing the window reminds again at the next start.
        /// </summary>
        public bool DisplayDialog(string version)
        {
            versionLabel.Text = Resources.MessageUpdateForm.String2 + " " + version;
            this.ShowDialog();
            return doWant;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Opens the page that announced the version, where the update is offered.
        /// </summary>
        private void DownloadButton_Click(object sender, EventArgs e)
        {
            try
            {
                General.OpenWithShell(Common.Resources.General.String43);
            }
            catch (Exception)
            {
                MessageBox.Show(this, Resources.MessageUpdateForm.String6, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            doWant = true;
            this.Close();
        }

        private void LaterButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetResources()
        {
            messageBoxCaption = PublicGeneral.ApplicationName;
            this.Text = Resources.MessageUpdateForm.String1 + " - " + PublicGeneral.ApplicationName;
            headerLabel.Text = Resources.MessageUpdateForm.String1;
            textLabel.Text = Resources.MessageUpdateForm.String3;
            downloadButton.Text = Resources.MessageUpdateForm.String4;
            laterButton.Text = Resources.MessageUpdateForm.String5;
        }

        #endregion
    }
}
