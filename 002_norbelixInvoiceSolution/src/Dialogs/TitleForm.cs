/*
 * Asks for a title and returns it as a TitleDto paired with the sort order the caller passed in.
 * DisplayDialog keeps that order in a field until the OK handler builds the result. Blank input
 * keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class TitleForm : Form
    {
        private int sortOrder;
        private TitleDto dto;

        #region Constructor

        public TitleForm()
        {
            InitializeComponent();
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Blocks until the dialog closes. The title is set only by OK with a non-empty text, so
        /// Cancel or the close box leaves it null.
        /// </summary>
        public TitleDto DisplayDialog(int sortOrder)
        {
            // The order is kept here until SaveButton_Click builds the dto.
            this.sortOrder = sortOrder;
            ShowDialog();

            return dto;
        }

        #endregion

        #region Private Methods

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Trimming means input of only spaces, such as "   ", has length 0 and is rejected.
            string title = titleTextBox.Text.Trim();
            if (title.Length == 0)
            {
                MessageBox.Show(this, Resources.TitleForm.String5, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returning without Close keeps the dialog open so the user can correct the text.
                return;
            }

            dto = new TitleDto() { Title = title, SortOrder = sortOrder };
            Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetResources()
        {
            this.Text = Resources.TitleForm.String1 + " - " + PublicGeneral.ApplicationName;
            titleLabel.Text = Resources.TitleForm.String2;
            saveButton.Text = Resources.TitleForm.String3;
            closeButton.Text = Resources.TitleForm.String4;
        }

        #endregion
    }
}
