/*
 * Shows a modal agreement dialog whose answer the caller reads from DialogResult. Only the OK
 * button sets Yes. The cancel button, Esc (it is the form's CancelButton) and closing the window
 * all leave DialogResult at something other than Yes. The constructor builds the designer
 * controls, wires both clicks, then replaces the designer's texts with resource strings, so
 * SetResources must run after InitializeComponent.
 */
using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class CloudAgreementForm : Form
    {
        #region Constructor

        public CloudAgreementForm()
        {
            InitializeComponent();
            AddEventHandlers();
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Asked before the database moves to Dropbox. Blocks until closed; the caller reads
        /// DialogResult, which is Yes only when the user agrees to the terms.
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
            // Set before Close so ShowDialog hands Yes back to the caller.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so the caller never sees Yes.
            this.Close();
        }

        private void SetResources()
        {
            // The title joins the resource text and the application name with " - ".
            this.Text = Resources.CloudAgreementForm.String1 + " - " + PublicGeneral.ApplicationName;
            headerLabel.Text = Resources.CloudAgreementForm.String2;
            point1Label.Text = Resources.CloudAgreementForm.String3;
            point2Label.Text = Resources.CloudAgreementForm.String4;
            point3Label.Text = Resources.CloudAgreementForm.String5;
            point4Label.Text = Resources.CloudAgreementForm.String6;
            okButton.Text = Resources.CloudAgreementForm.String7;
            closeButton.Text = Resources.CloudAgreementForm.String8;
        }

        #endregion
    }
}
