/*
 * Builds a paged PDF that lists each SalesSumsDto row's specification with its net, VAT and total
 * sums, all inside the constructor. CreateDocument adds one page per call and recurses while
 * Details reports rows left. It shares numberOfRowsWritten and presentPage across calls, so each
 * page continues where the last one stopped. The page header is drawn on every page and the report
 * foot only on the last. Save writes the built document to a path; Mail saves it to the connection
 * folder, opens a MAPI send window and then deletes the file.
 */
namespace norbelix.InvoiceSolution.Reports
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.IO;

    using LocalData;

    using PdfSharp.Drawing;
    using PdfSharp.Pdf;

    using norbelix.InvoiceSolution.Common;
    using norbelix.InvoiceSolution.Common.Dto;
    using norbelix.InvoiceSolution.Reports.Resources;
    using norbelix.InvoiceSolution.Common.Resources;
    using norbelix.InvoiceSolution.Properties;

    using System.Drawing;

    #endregion

    public class InvoicePerInvoicePdfDocument
    {
        #region Fields

        /// <summary>
        /// Rows per page. It also sets totalNumberOfPages, so the two always agree.
        /// </summary>
        private int linesPerPage = 40;
        int totalNumberOfRows;
        PdfDocument document;
        int numberOfRowsWritten;
        IList<SalesSumsDto> list;
        DateTime fromDate;
        DateTime toDate;
        int totalNumberOfPages;
        int presentPage;
        string title;
        string invoiceSelection;

        #endregion

        #region Constructors

        public InvoicePerInvoicePdfDocument(IList<SalesSumsDto> list, DateTime fromDate, DateTime toDate, string title, string invoiceSelection)
        {
            this.list = list;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.totalNumberOfRows = list.Count;
            this.title = title;
            this.invoiceSelection = invoiceSelection;
            // Example: 85 rows give Ceiling(85 / 40.0) = 3 pages. With an empty list this is 0,
            // yet CreateDocument still adds one page, so its header reads "1 (0)".
            totalNumberOfPages = (int)Math.Ceiling((double)list.Count / linesPerPage);

            // The document is finished before the constructor returns; Save and Mail only write it
            // out.
            CreateDocument();
        }

        #endregion

        #region Metoder

        public void Save(string fileName)
        {
            document.Save(fileName);
        }

        /// <summary>
        /// Returns the result of SendMailPopup unchanged. The temporary file is deleted after the
        /// popup call returns, and a failed delete is ignored.
        /// </summary>
        public int Mail(string fileName)
        {
            string recipient = string.Empty;

            if (string.IsNullOrEmpty(recipient))
            {
                recipient = norbelix.InvoiceSolution.Common.Resources.General.String3;
            }

            string pdfFilePath = PublicGeneral.DefaultConnectionFolder + "\\" + fileName;

            if (PublicGeneral.IsDevelopment)
            {
                pdfFilePath = PublicGeneral.ConnectionFolder + "\\" + fileName;
            }

            document.Save(pdfFilePath);

            norbelix.InvoiceSolution.Common.Mapi mail = new norbelix.InvoiceSolution.Common.Mapi();
            mail.AddAttachment(pdfFilePath);
            mail.AddRecipientTo(recipient);
            int result = mail.SendMailPopup(Resources.InvoicePerInvoicePdfDocument.String1, "");

            try
            {
                // Delete temporary file
                File.Delete(pdfFilePath);
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Recursion depth equals the page count, with one call per page.
        /// </summary>
        void CreateDocument()
        {
            if (document == null)
            {
                document = new PdfDocument();
            }

            PdfPage page = document.AddPage();
            XGraphics g = XGraphics.FromPdfPage(page);

            PdfPageHeader(g);
            PageFoot(g);

            if (Details(g))
            {
                CreateDocument();
            }
            else
            {
                numberOfRowsWritten = 0;
                PdfReportFoot(g);
            }
        }

        /// <summary>
        /// Increments the page number before drawing it, so the first page shows 1. The three
        /// right-aligned headings end at x 400, 550 and 740, the same right edges Details uses for
        /// its sum columns.
        /// </summary>
        void PdfPageHeader(XGraphics g)
        {
            presentPage++;
            GraphicsWrapper graphics = new GraphicsWrapper(g);

            graphics.DrawString(title, 16, FontStyle.Bold, Color.Black, 100, 75, GraphicsWrapper.Alignment.Left);
            graphics.DrawString(presentPage.ToString() + " (" + totalNumberOfPages + ")", 12, FontStyle.Regular, Color.Black, 740, 75, GraphicsWrapper.Alignment.Right);
            graphics.DrawString(fromDate.ToShortDateString() + " " + Resources.InvoicePerInvoicePdfDocument.String2 + " " + toDate.ToShortDateString(), 15, FontStyle.Regular, Color.Black, 325, 75, GraphicsWrapper.Alignment.Left);
            graphics.DrawString(invoiceSelection, 15, FontStyle.Regular, Color.Black, 100, 100, GraphicsWrapper.Alignment.Left);

            graphics.DrawString(Resources.InvoicePerInvoicePdfDocument.String3, 12, FontStyle.Regular, Color.Black, 400, 150, GraphicsWrapper.Alignment.Right);
            graphics.DrawString(Resources.InvoicePerInvoicePdfDocument.String4, 12, FontStyle.Regular, Color.Black, 550, 150, GraphicsWrapper.Alignment.Right);
            graphics.DrawString(Resources.InvoicePerInvoicePdfDocument.String5, 12, FontStyle.Regular, Color.Black, 740, 150, GraphicsWrapper.Alignment.Right);

            // The rule sits at y 168, between the headings at 150 and the first detail row at 190.
            graphics.DrawLine(Color.DarkGray, 303, 168, 742, 168); // Vandret
        }

        /// <summary>
        /// Writes up to linesPerPage rows starting at numberOfRowsWritten, 20 design units apart
        /// from y 190, so the last row of a full page is at 190 + 39 × 20 = 970. Returns true while
        /// rows remain. With 85 rows the pages hold 40, 40 and 5. With exactly 80 rows, the second
        /// call writes the last row and returns false, so no empty page follows.
        /// </summary>
        bool Details(XGraphics g)
        {
            int lines = 0;
            GraphicsWrapper graphics = new GraphicsWrapper(g);
            bool result;
            int y = 190;

            for (int i = numberOfRowsWritten; i < totalNumberOfRows; i++)
            {
                // Specification is drawn left-aligned from x 100. A null specification draws
                // nothing, because DrawString skips null.
                graphics.DrawString(list[i].Specification, 12, FontStyle.Regular, Color.Black, 100, y, GraphicsWrapper.Alignment.Left);
                graphics.DrawString(PublicGeneral.ToCurrencyString(list[i].NetSum), 12, FontStyle.Regular, Color.Black, 400, y, GraphicsWrapper.Alignment.Right);
                graphics.DrawString(PublicGeneral.ToCurrencyString(list[i].VatSum), 12, FontStyle.Regular, Color.Black, 550, y, GraphicsWrapper.Alignment.Right);
                graphics.DrawString(PublicGeneral.ToCurrencyString(list[i].TotalSum), 12, FontStyle.Regular, Color.Black, 740, y, GraphicsWrapper.Alignment.Right);

                y += 20;
                lines++;
                numberOfRowsWritten++;

                if (lines == linesPerPage)
                {
                    break;
                }
            }

            if (numberOfRowsWritten != totalNumberOfRows)
            {
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }

        void PageFoot(XGraphics g)
        {
            GraphicsWrapper graphics = new GraphicsWrapper(g);
        }

        /// <summary>
        /// Drawn only on the last page, below the detail area. The date is the time the document
        /// was built, in the current culture's long date format.
        /// </summary>
        void PdfReportFoot(XGraphics g)
        {
            GraphicsWrapper graphics = new GraphicsWrapper(g);

            graphics.DrawLine(Color.DarkGray, 65, 1090, 780, 1090);

            graphics.DrawString(norbelix.InvoiceSolution.Common.Resources.General.String4, 10, FontStyle.Regular, Color.DarkGray, 65, 1100, GraphicsWrapper.Alignment.Left);
            graphics.DrawString(DateTime.Now.ToLongDateString(), 10, FontStyle.Regular, Color.DarkGray, 680, 1100, GraphicsWrapper.Alignment.Left);
        }

        #endregion
    }
}
