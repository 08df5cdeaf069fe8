using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;

using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Common.Resources;
using norbelix.InvoiceSolution.Data;
using norbelix.InvoiceSolution.Reports.Resources;

namespace norbelix.InvoiceSolution.Reports
{
    /// <summary>
    /// Lays out a paged bookkeeping report on a fixed 827 x 1169 design grid that GraphicsWrapper
    /// maps onto the real page size; PageHeader, Details and PageFoot are meant to be called once
    /// per printed page.
    /// </summary>
    public class BookkeepingPrintDocument
    {
        private int totalNumberOfRows = 0;
        private int numberOfRowsWritten  = 0;
        private IList<BookkeepingDto> list = null;
        private DateTime fromDate;
        private DateTime toDate;
        private int totalNumberOfPages = 0;
        private int presentPage = 0;
        private string selection;

        public BookkeepingPrintDocument(IList<BookkeepingDto> list, DateTime fromDate, DateTime toDate, string selection)
        {
            this.list = list;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.totalNumberOfRows = list.Count();

            // Eight entries fit on a page, matching the break in Details; 17 entries give
            // Ceiling(17 / 8.0) = 3 pages, and an empty list gives 0 pages.
            this.totalNumberOfPages = (int)Math.Ceiling(list.Count() / 8.0);

            this.selection = selection;
        }

        public void PageHeader(Graphics g, Size pageSize)
        {
            // The page counter advances here, so PageHeader must be called exactly once per page
            // and before anything else that shows the page number.
            presentPage++;

            Size ReportPaperSize = new Size(827, 1169);
            GraphicsWrapper gw = new GraphicsWrapper(g, pageSize, ReportPaperSize);

            gw.DrawString(Resources.BookkeepingPrintDocument.String2, 16, FontStyle.Bold, Color.Black, 100, 75, GraphicsWrapper.Alignment.Left);

            gw.DrawString(selection, 15, FontStyle.Regular, Color.Black, 100, 100, GraphicsWrapper.Alignment.Left);

            // Prints the current page with the total in brackets, for example "2 (3)".
            gw.DrawString(presentPage.ToString() + " (" + totalNumberOfPages + ")", 12, FontStyle.Regular, Color.Black, 740, 75, GraphicsWrapper.Alignment.Right);

            gw.DrawString(fromDate.ToShortDateString() + " " + Resources.BookkeepingPrintDocument.String9 + " " + toDate.ToShortDateString(), 15, FontStyle.Regular, Color.Black, 300, 75, GraphicsWrapper.Alignment.Left);

            gw.DrawString(Resources.BookkeepingPrintDocument.String3, 12, FontStyle.Regular, Color.Black, 444, 150, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.BookkeepingPrintDocument.String4, 12, FontStyle.Regular, Color.Black, 465, 150, GraphicsWrapper.Alignment.Left);
            gw.DrawString(Resources.BookkeepingPrintDocument.String5, 12, FontStyle.Regular, Color.Black, 620, 150, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.BookkeepingPrintDocument.String6, 12, FontStyle.Regular, Color.Black, 740, 150, GraphicsWrapper.Alignment.Right);

            gw.DrawLine(Color.DarkGray, 303, 168, 742, 168);
        }

        /// <summary>
        /// Draws up to eight entries starting where the previous page stopped and returns true
        /// while entries remain, so the caller keeps requesting pages.
        /// </summary>
        public bool Details(Graphics g, Size pageSize)
        {
            int count = 0;

            Size ReportPaperSize = new Size(827, 1169);
            GraphicsWrapper gw = new GraphicsWrapper(g, pageSize, ReportPaperSize);

            string rot;
            // The deduction label depends on a company-wide setting, not on the entry itself.
            if (CompanySetting.IsRut)
                rot = "Rutavdrag";
            else
                rot = "Rotavdrag";

            int yPos = 190;
            for (int i = numberOfRowsWritten; i < totalNumberOfRows; i++)
            {
                RealTimeDto rtDto = list[i].RealTimeDto;

                gw.DrawString(list[i].EventDate.ToShortDateString(), 12, FontStyle.Regular, Color.Black, 100, yPos, GraphicsWrapper.Alignment.Left);
                gw.DrawString(list[i].InvoiceEvent, 12, FontStyle.Regular, Color.Black, 100, yPos+20, GraphicsWrapper.Alignment.Left);

                bool isRot = false;
                // An entry without RotDto is treated as having no deduction, so only its plain
                // total is printed.
                if (rtDto.RotDto != null)
                    isRot = rtDto.RotDto.IsRot;

                if (isRot == true)
                {
                    gw.DrawString(PublicGeneral.ToCurrencyString(rtDto.RotDto.DiscountSum), 12, FontStyle.Regular, Color.Black, 444, yPos + 40, GraphicsWrapper.Alignment.Right);
                    gw.DrawString(rot, 12, FontStyle.Regular, Color.Black, 465, yPos+40, GraphicsWrapper.Alignment.Left);

                    // The invoiced amount is the total plus the deduction; a total of 800 with a
                    // deduction of 200 prints 1000 as invoiced.
                    gw.DrawString(PublicGeneral.ToCurrencyString(rtDto.TotalSum + rtDto.RotDto.DiscountSum), 12, FontStyle.Regular, Color.Black, 444, yPos + 60, GraphicsWrapper.Alignment.Right);
                    gw.DrawString("Fakturerat", 12, FontStyle.Regular, Color.Black, 465, yPos + 60, GraphicsWrapper.Alignment.Left);
                }
                gw.DrawString(Resources.BookkeepingPrintDocument.String8 + " " + list[i].InvoiceDto.InvoiceNo.ToString(), 12, FontStyle.Regular, Color.Black, 100, yPos + 40, GraphicsWrapper.Alignment.Left);
                gw.DrawString(list[i].InvoiceDto.CustomerDto.CustomerShortName, 12, FontStyle.Regular, Color.Black, 100, yPos + 60, GraphicsWrapper.Alignment.Left);

                gw.DrawString(PublicGeneral.ToCurrencyString(rtDto.TotalSum) + "(" + PublicGeneral.ToCurrencyString(rtDto.RoundSum) + ")", 12, FontStyle.Regular, Color.Black, 444, yPos, GraphicsWrapper.Alignment.Right);

                int yPosLocal = yPos;
                // VAT rates are listed in reverse key order, one 20-unit line each, starting level
                // with the total; many rates would run into the next entry's space.
                foreach (decimal key in rtDto.VatList.Keys.Reverse())
                {
                    gw.DrawString(PublicGeneral.VatToString(key), 12, FontStyle.Regular, Color.Black, 467, yPosLocal, GraphicsWrapper.Alignment.Left);
                    gw.DrawString(PublicGeneral.ToCurrencyString(rtDto.VatList[key].Amount), 12, FontStyle.Regular, Color.Black, 620, yPosLocal, GraphicsWrapper.Alignment.Right);
                    gw.DrawString(PublicGeneral.ToCurrencyString(rtDto.VatList[key].Vat), 12, FontStyle.Regular, Color.Black, 740, yPosLocal, GraphicsWrapper.Alignment.Right);
                    yPosLocal += 20;
                }

                // Each entry takes a fixed 105 units, so eight entries end near 1030, above the
                // footer line at 1090.
                yPos += 105;

                count++;
                this.numberOfRowsWritten++;
                if (count == 8)
                    break;
            }

            bool isMorePages;

            // On an empty list both counts are 0, so a single page with headers only is printed
            // and the method returns false.
            if (this.numberOfRowsWritten != this.totalNumberOfRows)
                isMorePages = true;
            else
                isMorePages = false;

            return isMorePages;
        }

        public void ReportFoot(PrintPageEventArgs e)
        {
        }

        public void PageFoot(Graphics g, Size pageSize)
        {
            Size ReportPaperSize = new Size(827, 1169);
            GraphicsWrapper gw = new GraphicsWrapper(g, pageSize, ReportPaperSize);

            gw.DrawLine(Color.DarkGray, 65, 1090, 742, 1090);
            gw.DrawString(General.String4, 10, FontStyle.Regular, Color.Gray, 65, 1100, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DateTime.Now.ToLongDateString(), 10, FontStyle.Regular, Color.Gray, 742, 1100, GraphicsWrapper.Alignment.Right);
        }
    }
}
