/*
 * Lets the user set an X/Y offset for the printout and check it with a one-page test print.
 * DisplayDialog loads the saved offset into the two spinners and blocks until the dialog closes.
 * The test button builds a PrintDocument whose PrintPage handler draws a sample invoice header and
 * footer from whatever the spinners hold at that moment. The offset is then returned to the
 * caller.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Dialogs
{
    /// <summary>
    /// Sets how far the printout is moved on the paper. A test page shows the logo and footer at
    /// the chosen offset against the fixed header boxes.
    /// </summary>
    public partial class PrintAdjustmentForm : Form
    {
        #region Constructor

        public PrintAdjustmentForm()
        {
            this.InitializeComponent();
            this.SetResources();
            this.testPrintButton.Click += this.TestPrintButton_Click;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Starts at the saved offset and returns the one shown when the dialog closes.
        /// </summary>
        public Point DisplayDialog()
        {
            // Assigning a NumericUpDown Value outside its Minimum–Maximum range throws, so the
            // saved offsets must fit the spinner limits.
            this.xNumericUpDown.Value = ProgramSetting.PrintAdjustmentX;
            this.yNumericUpDown.Value = ProgramSetting.PrintAdjustmentY;
            this.ShowDialog();

            // The spinners are read however the dialog was closed. The decimal-to-int cast drops
            // any fraction.
            return new Point((int)this.xNumericUpDown.Value, (int)this.yNumericUpDown.Value);
        }

        #endregion

        #region Private Methods

        private void TestPrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (PrintDocument printDocument = new PrintDocument())
                {
                    printDocument.PrintPage += this.PrintDocument_PrintPage;
                    // Print raises PrintPage. The handler never sets HasMorePages, so exactly one
                    // page comes out.
                    printDocument.Print();
                }
            }
            catch (Exception ex)
            {
                // A print failure is shown as a message and leaves the dialog open for another
                // try.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The page unit is set before any drawing so the offsets below are applied in that
            // unit.
            Reports.ReportBaseForm.SetPrinterPageUnit((PrintDocument)sender, e.Graphics);
            // A blank invoice carrying today's date. With DefaultTerms 30, the due date is 30 days
            // later.
            InvoiceDto dto = new InvoiceDto();
            dto.InvoiceDate = DateTime.Now.Date;
            dto.DueDate = dto.InvoiceDate.AddDays(CompanySetting.DefaultTerms);

            // The current spinner values are used, so an offset can be tested before it is
            // accepted.
            int x = (int)this.xNumericUpDown.Value;
            int y = (int)this.yNumericUpDown.Value;
            // The logo is drawn from the image or the text, depending on LogotypeIsImage.
            AdjustmentDocument document = new AdjustmentDocument(dto, DocumentSetting.LogotypeIsImage ? DocumentSetting.Logotype : DocumentSetting.LogotypeText);
            document.PageHeader(e.Graphics, Resources.PrintAdjustmentForm.String8, x, y);
            document.PageFoot(e.Graphics, x, y);
        }

        private void SetResources()
        {
            this.Text = Resources.PrintAdjustmentForm.String1 + " - " + PublicGeneral.ApplicationName;
            this.descriptionLabel.Text = Resources.PrintAdjustmentForm.String2;
            this.xLabel.Text = Resources.PrintAdjustmentForm.String3;
            this.yLabel.Text = Resources.PrintAdjustmentForm.String4;
            this.testPrintButton.Text = Resources.PrintAdjustmentForm.String5;
            this.okButton.Text = Resources.PrintAdjustmentForm.String6;
            this.cancelButton.Text = Resources.PrintAdjustmentForm.String7;
        }

        #endregion
    }
}
