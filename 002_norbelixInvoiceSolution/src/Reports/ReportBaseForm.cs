using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace norbelix.InvoiceSolution.Reports
{
    /// <summary>
    /// Base of the print-preview reports: a preview of printDocument above a button bar. The
    /// subclasses draw the pages (PrintPage), handle the print and PDF buttons and mail the report
    /// from the timer's Tick, which the mail button starts.
    /// </summary>
    public partial class ReportBaseForm : Form
    {
        #region Fields

        protected string fileName;
        protected string messageBoxCaption;
        protected int pageCounter;

        #endregion

        #region Constructors

        public ReportBaseForm()
        {
            InitializeComponent();
            SetResources();
            AddEventHandlers();
        }

        #endregion

        #region Private methods

        private void AddEventHandlers()
        {
            // Added before the subclasses' own Click handlers, so it runs before they print.
            this.printButton.Click += new EventHandler(this.PrintButton_Click);
            this.mailButton.Click += new EventHandler(this.MailButton_Click);
            this.zoomUpDown.ValueChanged += new EventHandler(this.ZoomUpDown_ValueChanged);
            this.printDocument.BeginPrint += new PrintEventHandler(this.PrintDocument_BeginPrint);
            this.printDocument.PrintPage += new PrintPageEventHandler(this.PrintDocument_PrintPage);
        }

        /// <summary>
        /// Mono's printer page counts in points and places text at the point given, without the
        /// page unit that lines and boxes go through, so text drawn in hundredths of an inch lands
        /// 100/72 too far right and down and too large. The printer's page is drawn in points scaled
        /// to hundredths of an inch, where both agree; the preview needs no change.
        /// </summary>
        internal static void SetPrinterPageUnit(PrintDocument document, Graphics graphics)
        {
            if (!document.PrintController.IsPreview)
            {
                graphics.PageUnit = GraphicsUnit.Point;
                graphics.ResetTransform();
                graphics.ScaleTransform(0.72f, 0.72f);
            }
        }

        /// <summary>
        /// Added before the subclasses' own PrintPage handlers, so it runs before they draw.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            SetPrinterPageUnit(this.printDocument, e.Graphics);
        }

        /// <summary>
        /// Mono's preview leaves its own print controller on the document, which would draw the
        /// printout into the preview; the print button goes to the printer again.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.printDocument.PrintController = new StandardPrintController();
        }

        /// <summary>
        /// The mail is sent from the timer, so the click returns and the window is repainted
        /// before the mail client opens.
        /// </summary>
        private void MailButton_Click(object sender, EventArgs e)
        {
            this.timer.Start();
        }

        /// <summary>
        /// The spinner holds a percentage and the preview a factor, so 150 becomes 1.5.
        /// </summary>
        private void ZoomUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.printPreviewControl1.Zoom = (double)(this.zoomUpDown.Value / 100);
        }

        /// <summary>
        /// Every print or preview run counts its pages from the first.
        /// </summary>
        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            this.pageCounter = 0;
        }

        #endregion

        #region Resources

        private void SetResources()
        {
            this.printButton.Text = Resources.ReportBaseForm.String1;
            this.pdfButton.Text = Resources.ReportBaseForm.String2;
            this.mailButton.Text = Resources.ReportBaseForm.String3;
            this.invoiceButton.Text = Resources.ReportBaseForm.String4;
            this.zoomLabel.Text = Resources.ReportBaseForm.String5;
        }

        #endregion
    }
}
