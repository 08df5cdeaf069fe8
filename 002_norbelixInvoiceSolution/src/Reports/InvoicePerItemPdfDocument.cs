/*
 * Renders per-item sales sums into a PDF document with PdfSharp while the constructor runs, so
 * Save only has to write the result to a file. Each CreateDocument call adds one page, numbers it
 * in PdfPageHeader and lets Details draw the next rows from the shared numberOfRowsWritten
 * counter. While rows remain, CreateDocument recurses for another page; otherwise it resets the
 * counter and draws the report foot on that last page. The page count is fixed up front from the
 * list size and shown in every header.
 */
namespace norbelix.InvoiceSolution.Reports
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;

    using PdfSharp.Drawing;
    using PdfSharp.Pdf;

    using norbelix.InvoiceSolution.Common;
    using norbelix.InvoiceSolution.Common.Dto;

    #endregion

    /// <summary>
    /// Builds the whole per-item sales PDF in the constructor, 40 rows per page, with a page
    /// header on every page and a report foot on the last, as InvoicePerInvoicePdfDocument does.
    /// </summary>
    public class InvoicePerItemPdfDocument
    {
        #region Fields

        /// <summary>
        /// Rows per page; y runs from 190 in steps of 20, so a full page ends at 970, clear of the
        /// foot at 1090.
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

        public InvoicePerItemPdfDocument(IList<SalesSumsDto> list, DateTime fromDate, DateTime toDate, string title, string invoiceSelection)
        {
            this.list = list;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.totalNumberOfRows = list.Count;
            this.title = title;
            this.invoiceSelection = invoiceSelection;
            // Example: 120 rows give ceil(3.0) = 3 pages and 121 rows give 4; without the double
            // cast the division would be integer and round down.
            totalNumberOfPages = (int)Math.Ceiling((double)list.Count / linesPerPage);

            // Runs the whole drawing before the constructor returns; Save only writes the result.
            CreateDocument();
        }

        #endregion

        #region Metoder

        public void Save(string fileName)
        {
            document.Save(fileName);
        }

        /// <summary>
        /// Adds one page per call and goes on while Details reports remaining rows.
        /// </summary>
        void CreateDocument()
        {
            // Null only on the first call; later recursive calls reuse the same document.
            if (document == null)
            {
                document = new PdfDocument();
            }

            PdfPage page = document.AddPage();
            XGraphics g = XGraphics.FromPdfPage(page);

            PdfPageHeader(g);

            // Trace for 41 rows: page 1 writes 40 rows and returns true; page 2 writes row 40 and
            // returns false, so it gets the foot. Each extra page is one more level of recursion.
            if (Details(g))
            {
                CreateDocument();
            }
            else
            {
                // Reset after the last page, once every row is written.
                numberOfRowsWritten = 0;
                PdfReportFoot(g);
            }
        }

        void PdfPageHeader(XGraphics g)
        {
            presentPage++;
            GraphicsWrapper graphics = new GraphicsWrapper(g);

            graphics.DrawString(title, 16, FontStyle.Bold, Color.Black, 100, 75, GraphicsWrapper.Alignment.Left);
            // E.g. "3 (3)" on the last of three pages; presentPage is counted up at the start of
            // this method, so the first page prints 1.
            graphics.DrawString(presentPage.ToString() + " (" + totalNumberOfPages + ")", 12, FontStyle.Regular, Color.Black, 740, 75, GraphicsWrapper.Alignment.Right);
            graphics.DrawString(fromDate.ToShortDateString() + " " + Resources.InvoicePerItemPdfDocument.String2 + " " + toDate.ToShortDateString(), 15, FontStyle.Regular, Color.Black, 325, 75, GraphicsWrapper.Alignment.Left);
            graphics.DrawString(invoiceSelection, 15, FontStyle.Regular, Color.Black, 100, 100, GraphicsWrapper.Alignment.Left);

            // Headings share the right edges x 400, 550 and 740 with the net, VAT and total sums
            // drawn by Details.
            graphics.DrawString(Resources.InvoicePerItemPdfDocument.String3, 12, FontStyle.Regular, Color.Black, 400, 150, GraphicsWrapper.Alignment.Right);
            graphics.DrawString(Resources.InvoicePerItemPdfDocument.String4, 12, FontStyle.Regular, Color.Black, 550, 150, GraphicsWrapper.Alignment.Right);
            graphics.DrawString(Resources.InvoicePerItemPdfDocument.String5, 12, FontStyle.Regular, Color.Black, 740, 150, GraphicsWrapper.Alignment.Right);

            graphics.DrawLine(Color.DarkGray, 303, 168, 742, 168);
        }

        /// <summary>
        /// Draws up to linesPerPage rows from numberOfRowsWritten on; returns true while rows
        /// remain.
        /// </summary>
        bool Details(XGraphics g)
        {
            int lines = 0;
            GraphicsWrapper graphics = new GraphicsWrapper(g);
            int y = 190;

            // Starts where the previous page stopped, since numberOfRowsWritten carries over
            // between calls.
            for (int i = numberOfRowsWritten; i < totalNumberOfRows; i++)
            {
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

            return numberOfRowsWritten != totalNumberOfRows;
        }

        void PdfReportFoot(XGraphics g)
        {
            GraphicsWrapper graphics = new GraphicsWrapper(g);

            graphics.DrawLine(Color.DarkGray, 65, 1090, 780, 1090);
            graphics.DrawString(Common.Resources.General.String4, 10, FontStyle.Regular, Color.DarkGray, 65, 1100, GraphicsWrapper.Alignment.Left);
            // Shows the date the PDF is generated, not the report period.
            graphics.DrawString(DateTime.Now.ToLongDateString(), 10, FontStyle.Regular, Color.DarkGray, 680, 1100, GraphicsWrapper.Alignment.Left);
        }

        #endregion
    }
}
