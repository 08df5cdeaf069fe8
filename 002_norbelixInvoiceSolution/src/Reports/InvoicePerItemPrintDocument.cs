/*
 * Prints a paged table of one description and three currency sums per row: net, VAT and total. Per
 * page, PageHeader draws the title block and counts the page. Details then continues the rows from
 * where the previous page stopped, and ReportFoot draws a grey footer line with the print date.
 * presentPage and numberOfRowsWritten carry that position from one call to the next, and nothing
 * in the class resets them, so a second pass over the same instance starts where the first ended.
 */
namespace norbelix.InvoiceSolution.Reports
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;

    using norbelix.InvoiceSolution.Common;
    using norbelix.InvoiceSolution.Common.Dto;

    #endregion

    /// <summary>
    /// Draws the per-item sales report for the printer and the preview, one page per PrintPage
    /// call, in the layout of InvoicePerItemPdfDocument: 40 rows per page on the 827 x 1169
    /// design page that GraphicsWrapper maps onto the real page.
    /// </summary>
    public class InvoicePerItemPrintDocument
    {
        #region Fields

        /// <summary>
        /// The constructor also uses this for the page count. At 40 rows spaced 20 units apart from
        /// y 190, the last row sits at y 970, above the footer line at y 1090.
        /// </summary>
        private int linesPerPage = 40;
        /// <summary>
        /// Design size that every x and y below refers to, so the layout keeps its proportions
        /// whatever e.PageBounds is.
        /// </summary>
        Size reportPaperSize = new Size(827, 1169);
        int totalNumberOfRows;
        /// <summary>
        /// Index of the next row to draw. It only grows, which is how each Details call resumes
        /// where the last one stopped.
        /// </summary>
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

        public InvoicePerItemPrintDocument(IList<SalesSumsDto> list, DateTime fromDate, DateTime toDate, string title, string invoiceSelection)
        {
            this.list = list;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.totalNumberOfRows = list.Count;
            this.title = title;
            this.invoiceSelection = invoiceSelection;
            // Rounds up so a partial last page counts: 85 rows give 85 / 40 = 2.125, so 3 pages,
            // and an empty list gives 0. The double cast keeps integer division from truncating to
            // 2. A null list throws here at list.Count.
            totalNumberOfPages = (int)Math.Ceiling((double)list.Count / linesPerPage);
        }

        #endregion

        #region Metoder

        /// <summary>
        /// Counts the page, so it must run once per page before anything that shows the number.
        /// </summary>
        public void PageHeader(PrintPageEventArgs e)
        {
            presentPage++;
            // A new wrapper per call, because each PrintPage call brings its own Graphics.
            GraphicsWrapper graphics = new GraphicsWrapper(e.Graphics, e.PageBounds.Size, reportPaperSize);

            graphics.DrawString(title, 16, FontStyle.Bold, Color.Black, 100, 75, GraphicsWrapper.Alignment.Left);
            // Right-aligned on x 740, the edge of the total column, showing for example 2 (3) on
            // the second of three pages.
            graphics.DrawString(presentPage.ToString() + " (" + totalNumberOfPages + ")", 12, FontStyle.Regular, Color.Black, 740, 75, GraphicsWrapper.Alignment.Right);
            graphics.DrawString(fromDate.ToShortDateString() + " " + Resources.InvoicePerItemPrintDocument.String2 + " " + toDate.ToShortDateString(), 15, FontStyle.Regular, Color.Black, 325, 75, GraphicsWrapper.Alignment.Left);
            graphics.DrawString(invoiceSelection, 15, FontStyle.Regular, Color.Black, 100, 100, GraphicsWrapper.Alignment.Left);

            // Headings end at x 400, 550 and 740, the same right edges Details uses for net, VAT
            // and total, so headings sit over their amounts.
            graphics.DrawString(Resources.InvoicePerItemPrintDocument.String3, 12, FontStyle.Regular, Color.Black, 400, 150, GraphicsWrapper.Alignment.Right);
            graphics.DrawString(Resources.InvoicePerItemPrintDocument.String4, 12, FontStyle.Regular, Color.Black, 550, 150, GraphicsWrapper.Alignment.Right);
            graphics.DrawString(Resources.InvoicePerItemPrintDocument.String5, 12, FontStyle.Regular, Color.Black, 740, 150, GraphicsWrapper.Alignment.Right);

            // Underlines the three amount headings only, from just left of the net column to just
            // past the total edge.
            graphics.DrawLine(Color.DarkGray, 303, 168, 742, 168);
        }

        /// <summary>
        /// Draws up to linesPerPage rows from where the last page stopped; returns true while rows
        /// remain.
        /// </summary>
        public bool Details(PrintPageEventArgs e)
        {
            int lines = 0;
            GraphicsWrapper graphics = new GraphicsWrapper(e.Graphics, e.PageBounds.Size, reportPaperSize);
            // Rows start below the heading underline at y 168.
            int y = 190;

            // Starts at the first undrawn row: with 85 rows the third page begins at i = 80 and
            // draws 5 rows.
            for (int i = numberOfRowsWritten; i < totalNumberOfRows; i++)
            {
                graphics.DrawString(list[i].Specification, 12, FontStyle.Regular, Color.Black, 100, y, GraphicsWrapper.Alignment.Left);
                graphics.DrawString(PublicGeneral.ToCurrencyString(list[i].NetSum), 12, FontStyle.Regular, Color.Black, 400, y, GraphicsWrapper.Alignment.Right);
                graphics.DrawString(PublicGeneral.ToCurrencyString(list[i].VatSum), 12, FontStyle.Regular, Color.Black, 550, y, GraphicsWrapper.Alignment.Right);
                graphics.DrawString(PublicGeneral.ToCurrencyString(list[i].TotalSum), 12, FontStyle.Regular, Color.Black, 740, y, GraphicsWrapper.Alignment.Right);

                y += 20;
                lines++;
                numberOfRowsWritten++;

                // Stops after a full page. The counter has already moved past the last drawn row,
                // so the next call starts after it.
                if (lines == linesPerPage)
                {
                    break;
                }
            }

            // With 80 rows, the first call draws 0 to 39 and returns true, and the second draws 40
            // to 79 and returns false. An empty list draws nothing and returns false at once.
            return numberOfRowsWritten != totalNumberOfRows;
        }

        public void PageFoot(PrintPageEventArgs e)
        {
        }

        public void ReportFoot(PrintPageEventArgs e)
        {
            GraphicsWrapper graphics = new GraphicsWrapper(e.Graphics, e.PageBounds.Size, reportPaperSize);

            graphics.DrawLine(Color.DarkGray, 65, 1090, 780, 1090);
            graphics.DrawString(Common.Resources.General.String4, 10, FontStyle.Regular, Color.DarkGray, 65, 1100, GraphicsWrapper.Alignment.Left);
            // Read at drawing time, so the footer shows the day of printing, not the report
            // period.
            graphics.DrawString(DateTime.Now.ToLongDateString(), 10, FontStyle.Regular, Color.DarkGray, 680, 1100, GraphicsWrapper.Alignment.Left);
        }

        #endregion
    }
}
