/*
 * Shows a modal window that offers buying, entering a licence or continuing the demo, and reports
 * whether the demo was chosen. DisplayDialog enables or disables Continue and picks the text
 * before showing the window, then reads continueDemo once it closes. Only ContinueButton_Click
 * sets continueDemo. The licence path closes the window without setting it.
 */
using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class LogInForm : Form
    {
        #region Fields

        private string messageBoxCaption;
        /// <summary>
        /// Never reset to false, so reusing one instance after Continue was clicked keeps returning
        /// false.
        /// </summary>
        private bool continueDemo;

        #endregion

        #region Constructor

        public LogInForm()
        {
            // Controls must exist before the handlers and texts below are attached to them.
            InitializeComponent();
            AddEventHandlers();
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true when the user did not choose to continue the demo: closed the window, or
        /// entered a licence. A blocked demo (trial period over) can't be continued.
        /// </summary>
        public bool DisplayDialog(bool demoBlocked)
        {
            // With Continue disabled, continueDemo stays false, so a blocked demo always returns
            // true.
            continueButton.Enabled = !demoBlocked;
            textLabel.Text = demoBlocked ? Resources.LogInForm.String4 : Resources.LogInForm.String3;
            // Blocks until Close is called; continueDemo is read only afterwards.
            this.ShowDialog();
            return !continueDemo;
        }

        #endregion

        #region Private Methods

        private void AddEventHandlers()
        {
            buyButton.Click += new EventHandler(BuyButton_Click);
            licenceButton.Click += new EventHandler(LicenceButton_Click);
            continueButton.Click += new EventHandler(ContinueButton_Click);
        }

        private void BuyButton_Click(object sender, EventArgs e)
        {
            try
            {
                General.OpenWithShell(Resources.LogInForm.String7);
            }
            catch (Exception)
            {
                // A failed open only shows a message; the window stays open for another choice.
                MessageBox.Show(this, Resources.LogInForm.String9, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The window stays open when no licence was added, so the demo can still be chosen.
        /// </summary>
        private void LicenceButton_Click(object sender, EventArgs e)
        {
            LicenceAddForm form = new LicenceAddForm();
            form.DisplayDialog();
            // The licence form's result is read after its own modal display returns.
            if (form.DialogResult == DialogResult.OK)
            {
                this.Close();
            }
        }

        private void ContinueButton_Click(object sender, EventArgs e)
        {
            continueDemo = true;
            this.Close();
        }

        private void SetResources()
        {
            messageBoxCaption = PublicGeneral.ApplicationName;
            this.Text = Resources.LogInForm.String1 + " - " + PublicGeneral.ApplicationName;
            headerLabel.Text = Resources.LogInForm.String2;
            buyButton.Text = Resources.LogInForm.String5;
            continueButton.Text = Resources.LogInForm.String6;
            licenceButton.Text = Resources.LogInForm.String8;
        }

        #endregion
    }
}
