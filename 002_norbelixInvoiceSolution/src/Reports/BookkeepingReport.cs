/*
 * A Windows Forms window for a bookkeeping list over a date range that can show it as a print
 * preview, print it, save it as a PDF or mail it. Display stores the list, dates and selection in
 * fields and then opens the form modally. Printing and preview run through
 * printDocument_PrintPage, which creates one BookkeepingPrintDocument per run and asks it for each
 * page in turn. The PDF button and the timer-driven Mail each build their own
 * BookkeepingPdfDocument from the same fields. The zoom level is loaded from settings when the
 * form opens and saved when it closes.
 */
namespace norbelix.InvoiceSolution.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using norbelix.InvoiceSolution.Base;
    using norbelix.InvoiceSolution.Common;
    using norbelix.InvoiceSolution.Common.Dto;
    using norbelix.InvoiceSolution.Properties;
    using BookkeepingReportResources = norbelix.InvoiceSolution.Reports.Resources.BookkeepingReport;

    public class BookkeepingReport : ReportBaseForm
    {
        private IList<BookkeepingDto> list;
        private BookkeepingPrintDocument bookkeepingPrintDocument;
        private DateTime fromDate;
        private DateTime toDate;
        private string selection;

        private System.ComponentModel.IContainer components = null;

        public BookkeepingReport()
        {
            this.InitializeComponent();
            this.SetResources();
            this.InitForm();
        }

        public void Display(IList<BookkeepingDto> list, DateTime fromDate, DateTime toDate, string selection)
        {
            this.list = list;
            this.fromDate = fromDate;
            this.toDate = toDate;
            // The name joins a resource prefix, both dates in short date form and ".pdf". It is
            // cleaned because short dates in many cultures contain characters such as slashes,
            // which are not allowed in file names.
            this.fileName = PublicGeneral.CleanStringForFileName(BookkeepingReportResources.String1 + fromDate.ToShortDateString() + "_" + toDate.ToShortDateString() + ".pdf");
            this.selection = selection;
            this.ShowDialog();
        }

        private void InitForm()
        {
            this.AddEventHandlers();
            this.zoomUpDown.Value = Settings.Default.EventReportZoom;
            // zoomUpDown.Value is a decimal, so the division keeps its fraction. For example, a
            // stored zoom of 75 becomes 0.75.
            this.printPreviewControl1.Zoom = (double)(this.zoomUpDown.Value / 100);
            this.Text = BookkeepingReportResources.String3 + " – " + PublicGeneral.ApplicationName;
            this.messageBoxCaption = this.Text;
        }

        private void AddEventHandlers()
        {
            this.FormClosed += new FormClosedEventHandler(Report_FormClosed);
            this.printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);

            this.printButton.Click += new EventHandler(this.PrintButton_Click);
            this.pdfButton.Click += new EventHandler(this.PdfButton_Click);

            this.timer.Tick += new EventHandler(this.timer_Tick);
        }

        private void Report_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving here lets InitForm restore the same zoom the next time the form opens.
            Settings.Default.EventReportZoom = (int)this.zoomUpDown.Value;
            Settings.Default.Save();
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The preview gets one row per generated page, so after the third page it lays out
            // three pages stacked vertically.
            this.pageCounter++;

            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            this.printPreviewControl1.Rows = this.pageCounter;

            // Built lazily and kept across pages so that Details can carry on from where the
            // previous page stopped.
            if (this.bookkeepingPrintDocument == null)
            {
                this.bookkeepingPrintDocument = new BookkeepingPrintDocument(this.list, this.fromDate, this.toDate, this.selection);
            }

            this.bookkeepingPrintDocument.PageHeader(e.Graphics, e.PageBounds.Size);
            this.bookkeepingPrintDocument.PageFoot(e.Graphics, e.PageBounds.Size);
            // A true result means rows remain, so the print engine calls this handler again for
            // another page.
            if (this.bookkeepingPrintDocument.Details(e.Graphics, e.PageBounds.Size) == true)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                // The report foot is drawn only on the last page. The document is then dropped so
                // that the next print or preview run starts again from the first row.
                this.bookkeepingPrintDocument.ReportFoot(e);
                this.bookkeepingPrintDocument = null;
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.printDocument.Print();
        }

        private void PdfButton_Click(object sender, EventArgs e)
        {
            BookkeepingPdfDocument document = new BookkeepingPdfDocument(this.list, this.fromDate, this.toDate, this.selection);
            this.ShowSaveDialog(document);
        }

        /// <summary>
        /// Returns false when the user cancels or the file cannot be written. Only IOException is
        /// caught, so any other save failure propagates to the caller.
        /// </summary>
        private bool ShowSaveDialog(BookkeepingPdfDocument document)
        {
            bool returnValue = false;

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveFileDialog.Filter = "PDF (*.pdf)|*.pdf";
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.FileName = this.fileName;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string fileName = saveFileDialog.FileName;
                        document.Save(fileName);
                        returnValue = true;
                    }
                    catch (IOException)
                    {
                        MessageBox.Show(BookkeepingReportResources.String2, this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return returnValue;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before mailing so that one start of the timer sends only one
            // mail.
            this.timer.Stop();
            this.Mail();
        }

        protected void Mail()
        {
            try
            {
                BookkeepingPdfDocument document = new BookkeepingPdfDocument(this.list, this.fromDate, this.toDate, this.selection);

                // Save and mail
                string recipient = string.Empty;
                // The PDF goes to the default connection folder, or to ConnectionFolder when
                // running in development.
                string fileName = PublicGeneral.DefaultConnectionFolder + @"\" + this.fileName;
                if (PublicGeneral.IsDevelopment == true)
                {
                    fileName = PublicGeneral.ConnectionFolder + @"\" + this.fileName;
                }
                document.Save(fileName);
                General.SendMail(recipient, fileName, this.messageBoxCaption, BookkeepingReportResources.String3);
            }
            catch (Exception exception)
            {
                // Any failure in building, saving or sending is shown with its full exception
                // text.
                MessageBox.Show(exception.ToString());
            }
        }

        private void SetResources()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only sizes and positions the preview, panels and zoom control, which are inherited from
        /// ReportBaseForm, and sets the form to open maximized.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.zoomUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Size = new System.Drawing.Size(765, 407);
            this.printPreviewControl1.StartPage = 0;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(765, 444);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 407);
            this.panel2.Size = new System.Drawing.Size(765, 37);
            // 
            // BookkeepingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 509);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BookkeepingReport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.zoomUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
