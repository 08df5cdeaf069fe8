/*
 * Declares two drawing contracts for invoice output: one renders through PdfSharp's XGraphics and
 * adds a Save step, the other draws on System.Drawing Graphics and receives the page size. Shared
 * layout constants give the row spacing and the vertical start and end positions.
 */
using PdfSharp.Drawing;

namespace norbelix.InvoiceSolution.Reports
{
    internal interface IInvoicePdfDocument
    {
        void Save(string fileName);
        void PageHeader(XGraphics g);
        bool Details(XGraphics g);
        void PageFoot(XGraphics g);
        void ReportFoot(XGraphics g);
    }

    internal interface IInvoicePrintDocument
    {
        void PageHeader(System.Drawing.Graphics g, string headLine, bool copy, System.Drawing.Size pageSize);
        bool Details(System.Drawing.Graphics g, System.Drawing.Size pageSize);
        void PageFoot(System.Drawing.Graphics g, System.Drawing.Size pageSize);
        void ReportFoot(System.Drawing.Graphics g, System.Drawing.Size pageSize);
    }

    internal static class InvoiceConstants
    {        
        /// <summary>
        /// Spacing between item rows and between free-text rows; free text is packed tighter, 15
        /// versus 20.
        /// </summary>
        internal const int InvoiceRowDistance = 20;
        internal const int FreetextRowDistance = 15;

        internal const int YStart = 297;
        internal const int YStartUS = 400;
        internal const int YEnd = 810;
        internal const int FreeTextBeginPosition = 40;
    }
}
