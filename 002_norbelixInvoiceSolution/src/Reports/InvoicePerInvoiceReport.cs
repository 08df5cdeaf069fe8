/*
 * Shows a modal report window that previews, prints, saves and mails a per-invoice sales summary
 * for a date range. DisplayDialog stores the rows, dates, title and selection, and builds the PDF
 * file name before the window opens. Printing builds pages one at a time through
 * InvoicePerInvoicePrintDocument. The PDF button and the timer each create a new
 * InvoicePerInvoicePdfDocument from the same stored fields. The zoom level is loaded from settings
 * when the window is built and saved when it closes.
 */
namespace norbelix.InvoiceSolution.Reports {
    using norbelix.InvoiceSolution.Base;
    using norbelix.InvoiceSolution.Common;
    using norbelix.InvoiceSolution.Common.Dto;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Diagnostics;

    public class InvoicePerInvoiceReport : ReportBaseForm
    {
        private IContainer components;
        private IList<SalesSumsDto> list;
        /// <summary>
        /// Keeps the page generator alive across PrintPage calls within one print run; it is null
        /// between runs, so each run starts from the first row.
        /// </summary>
        private InvoicePerInvoicePrintDocument invoicePerInvoicePrintDocument;
        private DateTime fromDate;
        private DateTime toDate;
        private string title;
        private string invoiceSelection;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InvoicePerInvoiceReport));
            ((ISupportInitialize) this.zoomUpDown).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.printPreviewControl1.StartPage = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2ee, 0x297);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Location = new Point(0, 0);
            base.Name = "InvoicePerInvoiceReport";
            this.Text = "InvoicePerInvoiceReport";
            ((ISupportInitialize) this.zoomUpDown).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public InvoicePerInvoiceReport()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because it sets values on zoomUpDown and
            // printPreviewControl1 and attaches handlers to them, so those controls must already
            // exist.
            this.InitForm();
        }

        public void DisplayDialog(IList<SalesSumsDto> list, DateTime fromDate, DateTime toDate, string title, string invoiceSelection) {
            this.list = list;
            this.fromDate = fromDate;
            this.toDate = toDate;
            // The file name is set before ShowDialog because the save dialog and Mail both read
            // it.
            base.fileName = PublicGeneral.CleanStringForFileName(title + "_" + fromDate.ToShortDateString() + "_" + toDate.ToShortDateString() + ".pdf");
            this.title = title;
            this.invoiceSelection = invoiceSelection;
            base.ShowDialog();
        }

        private void InitForm()
        {
            this.AddEventHandlers();
            this.zoomUpDown.Value = Properties.Settings.Default.EventReportZoom;
            // The spinner holds a percentage, and dividing by 100 as a decimal gives the preview's
            // zoom factor; for example, 150 becomes 1.5.
            this.printPreviewControl1.Zoom = (double)(this.zoomUpDown.Value / 100.0M);
            this.Text = Resources.InvoicePerInvoiceReport.String1 + " - " + PublicGeneral.ApplicationName;
            base.messageBoxCaption = this.Text;
        }

        private void AddEventHandlers()
        {
            base.FormClosed += new FormClosedEventHandler(this.Report_FormClosed);
            base.printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
            base.printButton.Click += new EventHandler(this.PrintButton_Click);
            base.pdfButton.Click += new EventHandler(this.PdfButton_Click);
            base.timer.Tick += new EventHandler(this.timer_Tick);
        }

        private void timer_Tick( object sender, EventArgs e ) {
            // The timer is stopped first so that one tick sends exactly one mail.
            timer.Stop();
            Mail();
        }

        private void Report_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.EventReportZoom = (int)zoomUpDown.Value;
            Properties.Settings.Default.Save();
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            base.pageCounter++;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Rows grows with each printed page, so the preview lays out every page rendered so
            // far.
            base.printPreviewControl1.Rows = base.pageCounter;
            if (this.invoicePerInvoicePrintDocument == null)
            {
                this.invoicePerInvoicePrintDocument = new InvoicePerInvoicePrintDocument(this.list, this.fromDate, this.toDate, this.title, this.invoiceSelection);
            }
            // The header and footer are drawn on every page; Details then reports whether more
            // rows remain for another page.
            this.invoicePerInvoicePrintDocument.PageHeader(e);
            this.invoicePerInvoicePrintDocument.PageFoot(e);
            if (this.invoicePerInvoicePrintDocument.Details(e))
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                this.invoicePerInvoicePrintDocument.ReportFoot(e);
                // Clearing the generator makes a later print or preview start again from the first
                // row instead of reusing one that has run out.
                this.invoicePerInvoicePrintDocument = null;
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            base.printDocument.Print();
        }

        private void PdfButton_Click(object sender, EventArgs e)
        {
            InvoicePerInvoicePdfDocument document = new InvoicePerInvoicePdfDocument(this.list, this.fromDate, this.toDate, this.title, this.invoiceSelection);
            this.ShowSaveDialog(document);
        }

        private bool ShowSaveDialog(InvoicePerInvoicePdfDocument document)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            bool flag = false;
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dialog.Filter = "PDF (*.pdf)|*.pdf";
            dialog.FilterIndex = 2;
            dialog.FileName = base.fileName;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string fileName = dialog.FileName;
                    document.Save(fileName);
                    flag = true;
                    // The flag is set before the file is opened, so the result reflects the save
                    // alone; an IOException while opening still returns true.
                    General.OpenWithShell(fileName);
                }
                catch (System.IO.IOException)
                {
                    // Only IOException is caught here; any other exception goes back to the click
                    // handler.
                    MessageBox.Show(Resources.InvoicePerInvoiceReport.String2, base.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return flag;
        }

        private void Mail() {
            try {
                InvoicePerInvoicePdfDocument document = new InvoicePerInvoicePdfDocument(this.list, this.fromDate, this.toDate, this.title, this.invoiceSelection);
                string recipients = string.Empty;
                // The attachment is saved to the default connection folder, or to the connection
                // folder in development, using the file name built by DisplayDialog.
                string attachments = PublicGeneral.DefaultConnectionFolder + @"\" + fileName;

                if (PublicGeneral.IsDevelopment) {
                    attachments = PublicGeneral.ConnectionFolder + @"\" + fileName;
                }

                document.Save(attachments);
                General.SendMail(recipients, attachments, messageBoxCaption, Resources.InvoicePerInvoiceReport.String3);
            }
            catch (Exception e) {
                // Any failure while building, saving or sending is shown as the full exception
                // text, so it does not escape the timer tick.
                MessageBox.Show(e.ToString());
            }
        }
    }
}
