/*
 * Previews, prints, saves as PDF and mails one invoice from the invoice and real-time data passed
 * to one of three entry methods: DisplayDialog, Print or PrintReminder. Each entry method fills
 * the same fields (data, title, free-text lines, file name, page count) that the page handler and
 * the button handlers later read. The PrintPage handler builds a culture-specific print document
 * on the first page of a job and discards it after the last page. The print, PDF and mail paths
 * set the flags the caller reads back: InvoiceReportResult for invoices, or a boolean for the
 * reminder mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using norbelix.InvoiceSolution.Base;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Reports.Resources;
using norbelix.InvoiceSolution.Properties;

namespace norbelix.InvoiceSolution.Reports
{

    public class InvoiceReportForm : ReportBaseForm
    {

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Drawing state for the current print job; it is created on the first page and set back to
        /// null after the last page, so each job starts from page one.
        /// </summary>
        private IInvoicePrintDocument invoicePrintDocument;
        private InvoiceDto invoiceDto;
        private RealTimeDto realTimeDto;
        private String title;
        private IList<String> freeText;
        /// <summary>
        /// When true, the page header is drawn as a copy; only the extra passes of the copies loop
        /// set it.
        /// </summary>
        private bool copy;
        /// <summary>
        /// Filled by DisplayDialog and Print only, so the handlers check it for null before setting
        /// flags on it.
        /// </summary>
        private InvoiceReportResult result;
        /// <summary>
        /// Read only when the print document is constructed on a job's first page, and cleared
        /// after every page.
        /// </summary>
        private bool isPrinting;
        /// <summary>
        /// In reminder mode, the copies loops print a single pass.
        /// </summary>
        private bool isReminder;
        private int numberOfPages;
        /// <summary>
        /// Set after a successful print, PDF save or mail, and returned by PrintReminder.
        /// </summary>
        private bool isReminded;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resizes and places controls inherited from the base form; the Begin/EndInit and
        /// Suspend/ResumeLayout pairs batch the changes into one layout pass.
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
            // InvoiceReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 509);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InvoiceReportForm";
            ((System.ComponentModel.ISupportInitialize)(this.zoomUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// InitForm copies Text into the message box caption, so it must run after SetResources has
        /// set the title.
        /// </summary>
        public InvoiceReportForm()
        {
            this.InitializeComponent();
            this.SetResources();
            this.InitForm();
        }

        /// <summary>
        /// Shows the form modally for an invoice and returns the flags set while it was open, such
        /// as NewInvoice from the invoice button.
        /// </summary>
        public InvoiceReportResult DisplayDialog(InvoiceDto invoiceDto, RealTimeDto realTimeDto, string title)
        {
            this.invoiceDto = invoiceDto;
            this.realTimeDto = realTimeDto;
            // For example, title "Invoice", customer file name "Smith" and a date shown as
            // 1/2/2024 give "Invoice_Smith_1/2/2024.pdf" before cleaning it for use as a file
            // name.
            fileName = PublicGeneral.CleanStringForFileName(title + "_" + this.invoiceDto.CustomerDto.CustomerFileName + "_" + this.invoiceDto.InvoiceDate.ToShortDateString() + ".pdf");
            this.title = title;
            freeText = General.GetFreeTextlinesFromTextBox(invoiceDto.FreeText);
            result = new InvoiceReportResult();
            invoiceButton.Visible = true;
            Text = InvoiceReport.String3 + " - " + General.ApplicationName;
            // The page count is worked out before drawing, so each page can show the total.
            numberOfPages = InvoicePageCounter.GetNumberOfPages(this.invoiceDto.RowList, freeText.Count);
            ShowDialog();
            return result;
        }

        /// <summary>
        /// Prints straight to the printer without showing the form, using the invoice's own title.
        /// </summary>
        public InvoiceReportResult Print(InvoiceDto invoiceDto, RealTimeDto realTimeDto)
        {

            this.invoiceDto = invoiceDto;
            this.realTimeDto = realTimeDto;
            title = invoiceDto.Title;
            fileName = PublicGeneral.CleanStringForFileName(title + "_" + this.invoiceDto.CustomerDto.CustomerFileName + "_" + this.invoiceDto.InvoiceDate.ToShortDateString() + ".pdf");
            freeText = General.GetFreeTextlinesFromTextBox(invoiceDto.FreeText);
            result = new InvoiceReportResult();

            invoiceButton.Visible = true;
            Text = InvoiceReport.String3 + " - " + General.ApplicationName;
            numberOfPages = InvoicePageCounter.GetNumberOfPages(this.invoiceDto.RowList, freeText.Count);

            // Copies + 1 passes: for example, Copies = 2 prints the original and then two pages
            // marked as copies.
            for (int i = 0; i < CompanySetting.Copies + 1; i++)
            {
                isPrinting = true;
                printDocument.Print();
                if (isReminder)
                {
                    break;
                }
                copy = true;
            }
            // Reset so that a later preview or print is drawn as the original again.
            copy = false;

            if (CompanySetting.EnteredAfterPrint && result != null)
            {
                result.EnteredAfterPrint = true;
            }
            return result;
        }

        /// <summary>
        /// Uses the reminder title and file prefix and ignores the copies setting; returns true
        /// only if the user printed, saved or mailed it before closing.
        /// </summary>
        public bool PrintReminder(InvoiceDto invoiceDto, RealTimeDto realTimeDto)
        {
            this.invoiceDto = invoiceDto;
            this.realTimeDto = realTimeDto;
            fileName = PublicGeneral.CleanStringForFileName(InvoiceReport.String6 + "_" + this.invoiceDto.CustomerDto.CustomerFileName + "_" + this.invoiceDto.InvoiceDate.ToShortDateString() + ".pdf");
            title = Forms.Resources.InvoiceForm.String24;
            freeText = General.GetFreeTextlinesFromTextBox(invoiceDto.FreeText);
            isReminder = true;
            Text = InvoiceReport.String6 + " - " + General.ApplicationName;
            numberOfPages = InvoicePageCounter.GetNumberOfPages(this.invoiceDto.RowList, freeText.Count);
            ShowDialog();
            return isReminded;
        }

        /// <summary>
        /// Attaches the handlers once and restores the zoom saved from the last session.
        /// </summary>
        private void InitForm()
        {
            AddEventHandlers();
            zoomUpDown.Value = Settings.Default.InvoiceReportZoom;
            // The decimal division keeps fractions: a saved 75 becomes 0.75.
            printPreviewControl1.Zoom = (double)(zoomUpDown.Value / 100);
            messageBoxCaption = Text;
        }

        private void AddEventHandlers()
        {
            timer.Tick += new EventHandler(timer_Tick);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceReportForm_FormClosed);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.Print);
            this.printButton.Click += new EventHandler(PrintButton_Click);
            this.pdfButton.Click += new System.EventHandler(PdfButton_Click);
            this.invoiceButton.Click += new System.EventHandler(InvoiceButton_Click);
        }

        /// <summary>
        /// The timer is stopped before mailing, so one tick sends exactly one mail.
        /// </summary>
        private void timer_Tick(Object sender, EventArgs e) 
        {
            timer.Stop();
            Mail();
        }

        /// <summary>
        /// Tells the caller to start a new invoice after the form closes.
        /// </summary>
        private void InvoiceButton_Click(object sender, EventArgs e)
        {
            result.NewInvoice = true;
            Close();
        }

        /// <summary>
        /// Stores the zoom whichever way the form is closed, so InitForm can restore it next time.
        /// </summary>
        private void InvoiceReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {

            Settings.Default.InvoiceReportZoom = (int)zoomUpDown.Value;
            Settings.Default.Save();
        }

        /// <summary>
        /// Runs once for each printed or previewed page; Details returns true while rows remain,
        /// which sets HasMorePages to request another page.
        /// </summary>
        private void Print(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Size size;

            this.pageCounter++;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            printPreviewControl1.Rows = pageCounter;

            // Only the en-US culture gets the US layout; every other culture gets the default one.
            if (invoicePrintDocument == null)
            {
                if (PublicGeneral.CurrentUICulture == "en-US")
                {
                    invoicePrintDocument = new InvoicePrintDocumentUs(this.invoiceDto, this.realTimeDto, this.freeText, isPrinting, numberOfPages);
                }
                else
                {
                    invoicePrintDocument = new InvoicePrintDocument(this.invoiceDto, this.realTimeDto, this.freeText, isPrinting, numberOfPages);
                }
            }

            size = new System.Drawing.Size(e.PageBounds.Size.Width, e.PageBounds.Size.Height);
            // The header and footer are drawn on every page; the report footer is drawn only on
            // the last.
            invoicePrintDocument.PageHeader(e.Graphics, this.title, this.copy, size);
            invoicePrintDocument.PageFoot(e.Graphics, size);
            if (invoicePrintDocument.Details(e.Graphics, size))
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                invoicePrintDocument.ReportFoot(e.Graphics, size);
                // Dropping the document and the counter here makes the next job rebuild from the
                // first row.
                invoicePrintDocument = null;
                pageCounter = 0;
            }
            // Clearing the flag after the first page means only a job started from Print or the
            // print button has it set at construction.
            isPrinting = false;
        }

        /// <summary>
        /// Same copies loop as Print, with an optional printer dialog first; cancelling it returns
        /// before any flag is set.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (CompanySetting.ShowPrintDialog)
                {
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.Document = this.printDocument;

                    DialogResult dr = printDialog.ShowDialog();
                    if (dr != DialogResult.OK)
                    {
                        return;
                    }
                }

                for (int i = 0; i < CompanySetting.Copies + 1; i++)
                {
                    isPrinting = true;
                    printDocument.Print();
                    if (isReminder)
                    {
                        break;
                    }
                    copy = true;
                }
                copy = false;

                if (CompanySetting.EnteredAfterPrint && result != null)
                {
                    result.EnteredAfterPrint = true;
                }
                // Any exception from printing skips this and is shown with only its message.
                isReminded = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(this, err.Message, messageBoxCaption);
            }
        }

        /// <summary>
        /// Builds a PDF in the culture's layout and offers to save it; the flags are set only after
        /// a successful save.
        /// </summary>
        private void PdfButton_Click(object sender, EventArgs e)
        {
            
            try
            {
                IInvoicePdfDocument document;
                if (PublicGeneral.CurrentUICulture == "en-US")
                {
                    document = new InvoicePdfDocumentUS(this.invoiceDto, this.realTimeDto, this.title, this.freeText, numberOfPages);
                }
                else
                {
                    document = new InvoicePdfDocument(this.invoiceDto, this.realTimeDto, this.title, this.freeText, numberOfPages);
                }
                
                // The entered and reminded flags are set only when the save dialog wrote the PDF.
                if (!ShowSaveDialog(document))
                {
                    return;
                }
                if (CompanySetting.EnteredAfterPrint && result != null)
                {
                    result.EnteredAfterPrint = true;
                }
                isReminded = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(this, err.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when the PDF was written. An IOException, such as a file held open
        /// elsewhere, shows a message and returns false; other exceptions reach the caller's catch.
        /// </summary>
        private bool ShowSaveDialog(IInvoicePdfDocument document)
        {
            bool isSaved = false;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dlg.Filter = "PDF (*.pdf)|*.pdf";
                dlg.FilterIndex = 2;
                dlg.FileName = fileName;
                dlg.RestoreDirectory = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string selectedFileName = dlg.FileName;
                        document.Save(selectedFileName);
                        isSaved = true;
                        // In development, the saved file is opened at once for checking.
                        if (PublicGeneral.IsDevelopment)
                        {
                            System.Diagnostics.Process.Start(selectedFileName);
                        }
                    }
                    catch (IOException)
                    {
                        MessageBox.Show(InvoiceReport.String4, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return isSaved;
        }

        /// <summary>
        /// Saves the PDF into the connection folder under the prepared file name, then hands the
        /// path to SendMail; the flags are set only if both steps complete.
        /// </summary>
        private void Mail()
        {

            try
            {
                IInvoicePdfDocument document;
                if (PublicGeneral.CurrentUICulture == "en-US")
                {
                    document = new InvoicePdfDocumentUS(this.invoiceDto, this.realTimeDto, this.title, this.freeText, numberOfPages);
                }
                else
                {
                    document = new InvoicePdfDocument(this.invoiceDto, this.realTimeDto, this.title, this.freeText, numberOfPages);
                }
                
                string toEmailAddress = invoiceDto.CustomerDto.Email;
                // With no customer address, a resource text is used as the recipient instead.
                if (string.IsNullOrEmpty(toEmailAddress))
                {
                    toEmailAddress = InvoiceReport.String2;
                }
                string fileUrl = PublicGeneral.DefaultConnectionFolder + "\\" + fileName;
                // Development builds write to a different connection folder.
                if (PublicGeneral.IsDevelopment)
                {
                    fileUrl = PublicGeneral.ConnectionFolder + "\\" + fileName;
                }
                document.Save(fileUrl);
                General.SendMail(toEmailAddress, fileUrl, messageBoxCaption, CompanySetting.InvoiceSubject);
                if (CompanySetting.EnteredAfterPrint && result != null)
                {
                    result.EnteredAfterPrint = true;
                }
                isReminded = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(this, err.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The entry methods replace this title with one that includes a separator and the report
        /// type.
        /// </summary>
        private void SetResources()
        {
            this.Text = InvoiceReport.String3 + PublicGeneral.ApplicationName;
        }

    }
}
