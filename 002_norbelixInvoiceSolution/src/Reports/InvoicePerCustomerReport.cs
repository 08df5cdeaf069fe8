/*
 * Shows a print preview of per-customer sales sums and lets the user print it, save it as a PDF or
 * mail it as a PDF. DisplayDialog must run first: it stores the list, date range, title and
 * selection text that every output path reads, builds the default file name and opens the form
 * modally. Printing goes through printDocument_PrintPage one page at a time, while the PDF and
 * mail paths each build a fresh InvoicePerCustomerPdfDocument from the same stored fields. Members
 * not declared here, such as printDocument, fileName and pageCounter, come from ReportBaseForm.
 */
namespace norbelix.InvoiceSolution.Reports
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;

    using LocalData;

    using norbelix.InvoiceSolution.Common;
    using norbelix.InvoiceSolution.Common.Dto;
    using norbelix.InvoiceSolution.Properties;
    using norbelix.InvoiceSolution.Reports.Resources;
    using norbelix.InvoiceSolution.Base;

    using Microsoft.Win32;

    #endregion

    public class InvoicePerCustomerReport : ReportBaseForm
    {
        #region Fields

        /// <summary>
        /// Report data and filters stored by DisplayDialog and read by every output path.
        /// </summary>
        IList<SalesSumsDto> list;
        /// <summary>
        /// Holds print state across the PrintPage events of one print run and is null between runs.
        /// </summary>
        InvoicePerOrganizatonPrintDocument reportPrintDocument;
        DateTime fromDate;
        DateTime toDate;
        string title;
        string invoiceSelection;
        System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        public InvoicePerCustomerReport()
        {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// The file name joins the title and both short dates with underscores and adds a .pdf
        /// suffix, then goes through CleanStringForFileName. Short dates in some cultures contain
        /// '/', which Windows file names cannot hold.
        /// </summary>
        public void DisplayDialog(IList<SalesSumsDto> list, DateTime fromDate, DateTime toDate, string title, string invoiceSelection)
        {
            this.list = list;
            this.fromDate = fromDate;
            this.toDate = toDate;
            fileName = PublicGeneral.CleanStringForFileName(
                title + "_" + fromDate.ToShortDateString() + "_" + toDate.ToShortDateString() + ".pdf");
            this.title = title;
            this.invoiceSelection = invoiceSelection;
            // ShowDialog blocks until the form closes, so the fields stay set for the whole life
            // of the dialog.
            ShowDialog();
        }

        #endregion

        #region initForm

        void InitForm()
        {
            AddEventHandlers();

            zoomUpDown.Value = Settings.Default.EventReportZoom;
            // zoomUpDown.Value is a decimal, so the division is exact before the cast: a saved
            // zoom of 150 gives 1.5.
            printPreviewControl1.Zoom = (double)(zoomUpDown.Value / 100);

            this.Text = Resources.InvoicePerCustomerReport.String1 + " - " + PublicGeneral.ApplicationName;

            // The caption is read after the title is set, so message boxes show the window title.
            messageBoxCaption = this.Text;
        }

        void AddEventHandlers()
        {
            FormClosed += new FormClosedEventHandler(Report_FormClosed);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            this.printButton.Click += new EventHandler(PrintButton_Click);
            this.pdfButton.Click += new EventHandler(PdfButton_Click);
            this.timer.Tick += new EventHandler(timer_Tick);
        }

        #endregion

        #region Event handlers

        void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first means each start of the timer sends at most one mail.
            timer.Stop();
            Mail();
        }

        void Report_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the zoom so the next report opens at the same level.
            Settings.Default.EventReportZoom = (int)zoomUpDown.Value;
            Settings.Default.Save();
        }

        void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // pageCounter grows with each printed page and sets the preview's row count, so the
            // pages stack vertically.
            pageCounter++;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            printPreviewControl1.Rows = pageCounter;

            // The print document is created on the first page of a run and reused for the rest, so
            // its row position carries from page to page.
            if (reportPrintDocument == null)
            {
                reportPrintDocument = new InvoicePerOrganizatonPrintDocument(list, fromDate, toDate, title, invoiceSelection);
            }

            reportPrintDocument.PageHeader(e);
            reportPrintDocument.PageFoot(e);

            // Details returns true while rows remain. On the last page the report foot is drawn
            // and the document is dropped, so the next run starts again from the first row.
            if (reportPrintDocument.Details(e))
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;

                reportPrintDocument.ReportFoot(e);
                reportPrintDocument = null;
            }
        }

        void PrintButton_Click(object sender, EventArgs e)
        {
            printDocument.Print();
        }

        void PdfButton_Click(object sender, EventArgs e)
        {
            InvoicePerCustomerPdfDocument document = new InvoicePerCustomerPdfDocument(list, fromDate, toDate, title, invoiceSelection);
            ShowSaveDialog(document);
        }

        #endregion

        #region privates

        /// <summary>
        /// Returns true once the file is saved, even if opening it afterwards fails with an
        /// IOException. An IOException from Save shows the error and returns false. Other
        /// exceptions propagate.
        /// </summary>
        bool ShowSaveDialog(InvoicePerCustomerPdfDocument document)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            bool result = false;

            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dialog.Filter = "PDF (*.pdf)|*.pdf";
            dialog.FilterIndex = 2;
            dialog.FileName = fileName;
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // This local hides the inherited fileName, so the chosen path does not replace
                    // the default name for later dialogs.
                    string fileName = dialog.FileName;

                    document.Save(fileName);
                    result = true;
                    General.OpenWithShell(fileName);
                }
                catch (IOException)
                {
                    MessageBox.Show(Resources.InvoicePerCustomerReport.String2, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a fresh PDF and saves it under the default file name in the default connection
        /// folder, or in ConnectionFolder in development, then hands it to SendMail. Any exception
        /// is shown with its full text, and the form stays open.
        /// </summary>
        void Mail()
        {
            try
            {
                InvoicePerCustomerPdfDocument pdfDocument = new InvoicePerCustomerPdfDocument(list, fromDate, toDate, title, invoiceSelection);
                string recipient = string.Empty;
                string pdfFilePath = PublicGeneral.DefaultConnectionFolder + "\\" + fileName;

                if (PublicGeneral.IsDevelopment)
                {
                    pdfFilePath = PublicGeneral.ConnectionFolder + "\\" + fileName;
                }

                pdfDocument.Save(pdfFilePath);

                norbelix.InvoiceSolution.Common.General.SendMail(recipient, pdfFilePath, messageBoxCaption, Resources.InvoicePerCustomerReport.String3);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoicePerCustomerReport));
            ((System.ComponentModel.ISupportInitialize)(this.zoomUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Size = new System.Drawing.Size(601, 488);
            this.printPreviewControl1.StartPage = 0;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(601, 525);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 488);
            this.panel2.Size = new System.Drawing.Size(601, 37);
            // 
            // InvoicePerCustomerReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 590);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InvoicePerCustomerReport";
            this.Text = "InvoicePerCustomerReport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.zoomUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
