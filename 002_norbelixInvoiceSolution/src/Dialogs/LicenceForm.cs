/*
 * Shows a read-only grid of the licences held in ProgramSetting.LicenceTable, with columns bound
 * to CustomerNumber, StartDate and EndDate. When the table is null or has no rows, a label says
 * that no licence is entered. The texts come from resources.
 */
using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class LicenceForm : Form
    {
        #region Constructor

        public LicenceForm()
        {
            InitializeComponent();
            closeButton.Click += new EventHandler(CloseButton_Click);
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Shows the licences read at start (or since added). Without any, the program runs as
        /// the demo, which the form says.
        /// </summary>
        public void DisplayDialog()
        {
            // The grid does not generate its own columns, so only the three bound columns appear.
            // A null table leaves the grid empty.
            licenceGrid.DataSource = ProgramSetting.LicenceTable;
            // The null test comes first, so Rows is never read on a missing table.
            noLicenceLabel.Visible = ProgramSetting.LicenceTable == null || ProgramSetting.LicenceTable.Rows.Count == 0;
            this.ShowDialog();
        }

        #endregion

        #region Private Methods

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetResources()
        {
            // The window title joins the resource text and the application name.
            this.Text = Resources.LicenceForm.String1 + " - " + PublicGeneral.ApplicationName;
            headerLabel.Text = Resources.LicenceForm.String1;
            customerNumberColumn.HeaderText = Resources.LicenceForm.String2;
            startDateColumn.HeaderText = Resources.LicenceForm.String3;
            endDateColumn.HeaderText = Resources.LicenceForm.String4;
            noLicenceLabel.Text = Resources.LicenceForm.String5;
            closeButton.Text = Resources.LicenceForm.String6;
        }

        #endregion
    }
}
