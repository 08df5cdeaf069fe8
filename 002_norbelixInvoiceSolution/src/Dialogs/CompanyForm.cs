/*
 * Lets the user pick, add, rename or delete companies through the Company business class, and make
 * one of them the current company. FillList rebinds the list box to a fresh Company.GetList and
 * reselects a company by its id; each add, rename and delete calls it again so the list shows the
 * stored data. The selection handler keeps the name box and the buttons in step with the selected
 * company. OK copies the selected company into the shared PublicGeneral state and then calls
 * Static.GetCompanySetting. DisplayDialog disposes the form, so each instance is shown only once.
 */
using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class CompanyForm : Form
    {
        #region Constructor

        public CompanyForm()
        {
            InitializeComponent();
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Blocks until closed. The caller reads DialogResult, which is OK only when a company was
        /// chosen; PublicGeneral then holds it and its settings are loaded.
        /// </summary>
        public void DisplayDialog()
        {
            // The current company's id preselects it in the list; an id of 0 or less keeps the
            // list box's own default selection.
            FillList(PublicGeneral.CompanyId);
            ShowDialog();
            // Disposed here: see LicenceAddForm.DisplayDialog.
            Dispose();
        }

        #endregion

        #region Private Methods

        private void FillList(int companyId)
        {
            companyListBox.DataSource = Company.GetList();
            companyListBox.DisplayMember = "CompanyName";
            // ValueMember has to be set before SelectedValue, because WinForms matches
            // SelectedValue against this member.
            companyListBox.ValueMember = "CompanyId";
            if (companyId > 0) companyListBox.SelectedValue = companyId;
        }

        /// <summary>
        /// Null when nothing is selected; the cast relies on GetList returning CompanyDto items.
        /// </summary>
        private CompanyDto SelectedCompany
        {
            get { return (CompanyDto)companyListBox.SelectedItem; }
        }

        /// <summary>
        /// Returns the trimmed name, or null after telling the user that a name is needed.
        /// </summary>
        private string GetName()
        {
            // Trimming means a name made only of spaces counts as empty.
            string name = nameTextBox.Text.Trim();
            if (name.Length > 0) return name;

            MessageBox.Show(this, Resources.CompanyForm.String9, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            nameTextBox.Focus();
            return null;
        }

        private void CompanyListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CompanyDto dto = SelectedCompany;
            // With no selection the name box is emptied, and every button except Add is turned
            // off.
            nameTextBox.Text = dto == null ? string.Empty : dto.CompanyName;
            // Company 1 is the standard company, which the data layer never deletes.
            deleteButton.Enabled = dto != null && dto.CompanyId != 1;
            renameButton.Enabled = dto != null;
            okButton.Enabled = dto != null;
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            string name = GetName();
            if (name == null) return;

            try
            {
                // Company.Insert's return value is used as the id to reselect. For example, if it
                // returns 7, FillList(7) makes the new company the selection.
                FillList(Company.Insert(new CompanyDto() { CompanyName = name }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void RenameButton_Click(object sender, EventArgs e)
        {
            CompanyDto dto = SelectedCompany;
            string name = GetName();
            // GetName runs before the null check, so an empty name is reported even when no
            // company is selected.
            if (dto == null || name == null) return;

            try
            {
                dto.CompanyName = name;
                Company.Update(dto);
                // The list is reloaded and the same id is reselected, so the renamed entry stays
                // selected.
                FillList(dto.CompanyId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            CompanyDto dto = SelectedCompany;
            if (dto == null) return;

            // Nothing is deleted unless the user answers Yes to a question that names the company.
            if (MessageBox.Show(this, Resources.CompanyForm.String10 + " " + dto.CompanyName + "?", Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            try
            {
                Company.Delete(dto.CompanyId);
                // The deleted id no longer exists, so 0 leaves the selection to the list box
                // default.
                FillList(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            CompanyDto dto = SelectedCompany;
            if (dto == null) return;

            // The id and name must be in place before Static.GetCompanySetting runs, since it
            // follows these assignments.
            PublicGeneral.CompanyId = dto.CompanyId;
            PublicGeneral.CompanyName = dto.CompanyName;
            Static.GetCompanySetting();

            // OK is set only here; the Close and Delete paths leave the caller without an OK
            // result.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetResources()
        {
            // The window title joins the resource text and the application name with " - ".
            this.Text = Resources.CompanyForm.String1 + " - " + PublicGeneral.ApplicationName;
            companyLabel.Text = Resources.CompanyForm.String2;
            nameLabel.Text = Resources.CompanyForm.String3;
            addButton.Text = Resources.CompanyForm.String4;
            renameButton.Text = Resources.CompanyForm.String5;
            deleteButton.Text = Resources.CompanyForm.String6;
            okButton.Text = Resources.CompanyForm.String7;
            closeButton.Text = Resources.CompanyForm.String8;
        }

        #endregion
    }
}
