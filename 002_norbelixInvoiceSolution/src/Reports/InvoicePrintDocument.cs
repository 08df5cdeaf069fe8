/*
 * Draws one invoice onto GDI+ Graphics pages: a header block, as many invoice rows and free-text
 * lines as fit, a footer, and a closing block with VAT and totals. Every coordinate is written for
 * an 827 by 1169 layout that is passed to GraphicsWrapper together with the real page size, and
 * every X and Y gets the printer adjustment from ProgramSetting when the document is being
 * printed. PageHeader, Details and PageFoot are meant to be called once per page, with Details
 * returning true while rows or free text remain. The page counter and the two written-so-far
 * counters persist between those calls and are never reset, so one instance serves one pass
 * through the document.
 */
namespace norbelix.InvoiceSolution.Reports
{
    using System.Collections.Generic;
    using System.Drawing;
    using Common;
    using Common.Dto;

    /// <summary>
    /// Holds paging state across calls, so a second rendering of the same invoice, such as preview
    /// then print, needs a new instance or the counters start where the last pass stopped.
    /// </summary>
    public class InvoicePrintDocument : IInvoicePrintDocument
    {
        /// <summary>
        /// Total invoice rows, captured once in the constructor; rows added to RowList afterwards
        /// are never drawn.
        /// </summary>
        private int rowsCount;
        /// <summary>
        /// Index of the next invoice row to draw; Details resumes from here on each page and
        /// advances it only after a row is fully drawn.
        /// </summary>
        private int rowsWritten;
        private int freetextRowsCount;
        /// <summary>
        /// Index of the next free-text line, kept apart from rowsWritten so free text can continue
        /// onto later pages after all rows are done.
        /// </summary>
        private int freetextRowsWritten;
        private InvoiceDto invoiceDto;
        /// <summary>
        /// Corner radius shared by every rounded rectangle in the header and the VAT box.
        /// </summary>
        private float radius;
        /// <summary>
        /// One-based number of the page being drawn; it is zero until the first PageHeader call
        /// increments it.
        /// </summary>
        private int presentPage;
        private IList<string> freeText;
        private Image logoType;
        bool isPrinting;
        RealTimeDto realTimeDto;
        /// <summary>
        /// Supplied by the caller rather than counted here, so the "n (total)" marker is only right
        /// if the caller's total matches how many times Details asks for another page.
        /// </summary>
        int numberOfPages;

        /// <summary>
        /// Reads RowList.Count and freeText.Count immediately, so a null invoiceDto, RowList or
        /// freeText throws here instead of during drawing.
        /// </summary>
        public InvoicePrintDocument(InvoiceDto invoiceDto, RealTimeDto realTimeDto, IList<string> freeText, bool isPrinting, int numberOfPages)
        {
            this.invoiceDto = invoiceDto;
            this.freeText = freeText;

            // Both logo kinds are stored in the same Image field, so PageHeader draws them the
            // same way and differs only in placement.
            if(DocumentSetting.LogotypeIsImage)
            {
                this.logoType = DocumentSetting.Logotype;
            }
            else
            {
                this.logoType = DocumentSetting.LogotypeText;
            }

            this.isPrinting = isPrinting;
            this.realTimeDto = realTimeDto;

            this.rowsCount = this.invoiceDto.RowList.Count;
            this.freetextRowsCount = this.freeText.Count;
            this.numberOfPages = numberOfPages;
            
            this.radius = 3.0f;
        }

        /// <summary>
        /// Must be called first on each page because it advances presentPage; copy adds a repeated
        /// marker line, and headLine is drawn inside the top-left box.
        /// </summary>
        public void PageHeader(Graphics g, string headLine, bool copy, Size pageSize)
        {
            int xPlus = 0;
            int yPlus = 0;
            int fontBig = 14;

            // All layout numbers below are in this 827 by 1169 space; the real pageSize is handed
            // to GraphicsWrapper alongside it.
            System.Drawing.Size ritytaSize = new Size(827, 1169);
            GraphicsWrapper gw = new GraphicsWrapper(g, pageSize, ritytaSize);

            // Only printing is shifted; previews draw at the plain layout positions.
            if (this.isPrinting)
            {
                xPlus = ProgramSetting.PrintAdjustmentX;
                yPlus = ProgramSetting.PrintAdjustmentY;
            }

            this.presentPage++;

            // A single-page invoice gets no page marker; on page 2 of 3 the text is "2 (3)",
            // right-aligned at x 765.
            if (this.numberOfPages > 1)
            {
                gw.DrawString(this.presentPage.ToString() + " (" + this.numberOfPages.ToString() + ")", fontBig, FontStyle.Regular, Color.Black, 765 + xPlus, 25 + yPlus, GraphicsWrapper.Alignment.Right);
            }

            InvoiceDto inv = invoiceDto;

            if (this.logoType != null)
            {
                int x = DocumentSetting.LogotypeX;
                int y = DocumentSetting.LogotypeY;

                // A text logo ignores the configured LogotypeX/Y and sits at the base position 65,
                // 45 (plus print adjustment); only an image logo is offset.
                if (!DocumentSetting.LogotypeIsImage)
                {
                    x = 0;
                    y = 0;
                }

                gw.DrawImage(this.logoType, 65 + x + xPlus, 45 + y + yPlus);
            }
                        
            string dueDate = inv.DueDate.ToShortDateString();
            string toPay = "(" + inv.DaysNet.ToString() + " " + Resources.InvoicePrintDocument.String1 + ")";
            string yourRef = inv.YourRef;
            string ourRef = inv.OurRef;
            string invoiceNo = inv.InvoiceNo.ToString();
            string customerNo = inv.CustomerDto.CustomerNo.ToString();

            string invoiceDate = inv.InvoiceDate.ToShortDateString();
            string name = inv.CustomerDto.CustomerName;
            string address1 = inv.Address1;
            string address2 = inv.Address2;
            string address3 = inv.Address3;
            // Values in the left block start at x 175, to the right of their labels at x 65; the
            // reference rows at y 205 and 225 use the same column.
            int valueColumnX = 175;
            int y2 = 185;

            if (!inv.IsCreditInvoice)
            {
                gw.DrawString(Resources.InvoicePrintDocument.String2, fontBig, FontStyle.Regular, Color.Black, 65 + xPlus, y2 + yPlus, GraphicsWrapper.Alignment.Left);
                gw.DrawString(dueDate, fontBig, FontStyle.Regular, Color.Black, valueColumnX + xPlus, y2 + yPlus, GraphicsWrapper.Alignment.Left);
                gw.DrawString(toPay, fontBig, FontStyle.Regular, Color.Black, 265 + xPlus, y2 + yPlus, GraphicsWrapper.Alignment.Left);
            }
            else
            {
                gw.DrawString(Resources.InvoiceReport.String5, fontBig, FontStyle.Regular, Color.Black, 65 + xPlus, y2 + yPlus, GraphicsWrapper.Alignment.Left);
                gw.DrawString(Business.Invoice.GetNo(inv.OriginId).ToString(), fontBig, FontStyle.Regular, Color.Black, 245 + xPlus, y2 + yPlus, GraphicsWrapper.Alignment.Left);
            }

            int y3 = 205;
            gw.DrawString(Resources.InvoicePrintDocument.String5, fontBig, FontStyle.Regular, Color.Black, 65 + xPlus, y3 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(ourRef, fontBig, FontStyle.Regular, Color.Black, valueColumnX + xPlus, y3 + yPlus, GraphicsWrapper.Alignment.Left);
            int y4 = 225;
            gw.DrawString(Resources.InvoicePrintDocument.String4, fontBig, FontStyle.Regular, Color.Black, 65 + xPlus, y4 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(yourRef, fontBig, FontStyle.Regular, Color.Black, valueColumnX + xPlus, y4 + yPlus, GraphicsWrapper.Alignment.Left);

            // The right-hand boxes are 169 wide at x 414 and 596, so together with the 13 gap they
            // span the 350-wide boxes below them (415 to 765).
            gw.DrawRoundRectangle(new Rectangle(414 + xPlus, 45 + yPlus, 169, 28), 1.7, Color.DarkGray, this.radius);
            gw.DrawString(headLine, 17.5, FontStyle.Regular, Color.Black, 420 + xPlus, 50 + yPlus, GraphicsWrapper.Alignment.Left);

            gw.DrawRoundRectangle(new Rectangle(596 + xPlus, 45 + yPlus, 169, 28), 1.7, Color.DarkGray, this.radius);
            gw.DrawString(Resources.InvoicePrintDocument.String6, fontBig, FontStyle.Regular, Color.Black, 600 + xPlus, 52 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(invoiceNo, fontBig, FontStyle.Regular, Color.Black, 760 + xPlus, 52 + yPlus, GraphicsWrapper.Alignment.Right);

            int y5 = 91;
            // Customer number and invoice date are right-aligned at 577 and 760, just inside the
            // right edges of their halves of this box.
            gw.DrawRoundRectangle(new Rectangle(415 + xPlus, 85 + yPlus, 350, 28), 1.7, Color.DarkGray, this.radius);
            gw.DrawString(Resources.InvoicePrintDocument.String7, fontBig, FontStyle.Regular, Color.Black, 420 + xPlus, y5 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(customerNo, fontBig, FontStyle.Regular, Color.Black, 577 + xPlus, y5 + yPlus, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String8, fontBig, FontStyle.Regular, Color.Black, 600 + xPlus, y5 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(invoiceDate, fontBig, FontStyle.Regular, Color.Black, 760 + xPlus, y5 + yPlus, GraphicsWrapper.Alignment.Right);

            int x1 = 430;
            // The address box is 116 high from y 125; the four lines at 145, 165, 185 and 205 stay
            // inside it.
            gw.DrawRoundRectangle(new Rectangle(415 + xPlus, 125 + yPlus, 350, 116), 1.7, Color.DarkGray, this.radius);
            gw.DrawString(name, fontBig, FontStyle.Regular, Color.Black, x1 + xPlus, 145 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(address1, fontBig, FontStyle.Regular, Color.Black, x1 + xPlus, 165 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(address2, fontBig, FontStyle.Regular, Color.Black, x1 + xPlus, 185 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(address3, fontBig, FontStyle.Regular, Color.Black, x1 + xPlus, 205 + yPlus, GraphicsWrapper.Alignment.Left);

            int y6 = 272;
            // These right-aligned column headings at x 543, 613, 706 and 760 must stay in line
            // with the row values Details draws at the same X positions.
            gw.DrawRoundRectangle(new Rectangle(65 + xPlus, 265 + yPlus, 700, 25), 1.7, Color.DarkGray, this.radius);
            gw.DrawString(Resources.InvoicePrintDocument.String9, 12, FontStyle.Regular, Color.Black, 70 + xPlus, y6 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(Resources.InvoicePrintDocument.String10, 12, FontStyle.Regular, Color.Black, 543 + xPlus, y6 + yPlus, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String11, 12, FontStyle.Regular, Color.Black, 613 + xPlus, y6 + yPlus, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String12, 12, FontStyle.Regular, Color.Black, 706 + xPlus, y6 + yPlus, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String13, 12, FontStyle.Regular, Color.Black, 760 + xPlus, y6 + yPlus, GraphicsWrapper.Alignment.Right);

            if (copy)
            {
                int y7 = 245;
                gw.DrawString(Resources.InvoicePrintDocument.String23, 17.5, FontStyle.Regular, Color.Black, 65 + xPlus, y7 + yPlus, GraphicsWrapper.Alignment.Left);
                gw.DrawString(Resources.InvoicePrintDocument.String23, 17.5, FontStyle.Regular, Color.Black, 350 + xPlus, y7 + yPlus, GraphicsWrapper.Alignment.Left);
                gw.DrawString(Resources.InvoicePrintDocument.String23, 17.5, FontStyle.Regular, Color.Black, 600 + xPlus, y7 + yPlus, GraphicsWrapper.Alignment.Left);
            }
        }

        /// <summary>
        /// Draws rows and then free text from where the previous page stopped, and returns true
        /// when the page is full and something is still left, false once everything is drawn. With
        /// no rows and no free text it draws nothing and returns false.
        /// </summary>
        public bool Details(Graphics g, Size pageSize)
        {
            int xPlus = 0;
            int yPlus = 0;

            System.Drawing.Size ritytaSize = new Size(827, 1169);
            GraphicsWrapper gw = new GraphicsWrapper(g, pageSize, ritytaSize);

            if (this.isPrinting)
            {
                xPlus = ProgramSetting.PrintAdjustmentX;
                yPlus = ProgramSetting.PrintAdjustmentY;
            }

            // The printable band for rows and free text, shifted by the same Y adjustment as
            // everything else; only X offsets are added at draw time below.
            float rowYStart = InvoiceConstants.YStart + yPlus;
            float rowYEnd = InvoiceConstants.YEnd + yPlus;
            
            float y = rowYStart;

            IList<InvoiceRowDto> rows = this.invoiceDto.RowList;
            IList<string> lines;

            // A row is counted as written only after its last line and numbers are drawn, so a row
            // that does not fit is retried from its start on the next page.
            for (int i = this.rowsWritten; i < this.rowsCount; i++)
            {
                // This test only looks at where the next row starts, so a single-line row starting
                // exactly at rowYEnd is still drawn.
                if (y > rowYEnd)
                {
                    return true;
                }

                lines = General.GetInvoiceRowsLinesFromTextBox(rows[i].Text);

                // The row's last line would fall (Count - 1) FreetextRowDistance steps below y; if
                // that passes rowYEnd the row is normally moved to the next page.
                if ((((lines.Count - 1) * InvoiceConstants.FreetextRowDistance) + y) > rowYEnd)
                {
                    // A row taller than the whole band (more than 34 lines at 15 each) is drawn
                    // whole from the top of a page instead of moving to a new page.
                    if (y > rowYStart || rowYEnd - rowYStart >= (lines.Count * InvoiceConstants.FreetextRowDistance))
                    {
                        return true;
                    }
                }

                string quantity;
                string unitPrice;
                string amount;
                string vat;

                // Zero quantity, unit price and amount print as blanks, so text-only rows show no
                // numbers.
                if(rows[i].Quantity != 0)
                {
                    quantity = rows[i].Quantity.ToCurrencyNumberString();
                }
                else
                {
                    quantity = string.Empty;
                }

                if(rows[i].UnitPrice == 0)
                {
                    unitPrice = string.Empty;
                }
                else
                {
                    unitPrice = rows[i].UnitPrice.ToCurrencyNumberString();
                }

                if(rows[i].Amount == 0)
                {
                    amount = string.Empty;
                }
                else
                {
                    amount = rows[i].Amount.ToCurrencyNumberString();
                }

                // The VAT rate is blanked when the amount is zero, whatever VatValue holds, so a
                // zero-amount row shows no rate even if it has one.
                if(rows[i].Amount == 0)
                {
                    vat = string.Empty;
                }
                else
                {
                    vat = rows[i].VatDto.VatValue.VatToString();
                }

                for (int j = 0; j < lines.Count; j++)
                {
                    if (j > 0)
                    {
                        y += 15;
                    }

                    gw.DrawString(lines[j], 12, FontStyle.Regular, Color.Black, 70 + xPlus, y, GraphicsWrapper.Alignment.Left);
                }

                // The numeric columns share the y of the row's last text line, so for a three-line
                // row starting at 400 the numbers sit beside the line at 430.
                gw.DrawString(quantity, 12, FontStyle.Regular, Color.Black, 543 + xPlus, y, GraphicsWrapper.Alignment.Right);
                gw.DrawString(unitPrice, 12, FontStyle.Regular, Color.Black, 613 + xPlus, y, GraphicsWrapper.Alignment.Right);
                gw.DrawString(amount, 12, FontStyle.Regular, Color.Black, 706 + xPlus, y, GraphicsWrapper.Alignment.Right);
                gw.DrawString(vat, 12, FontStyle.Regular, Color.Black, 760 + xPlus, y, GraphicsWrapper.Alignment.Right);
                
                // InvoiceRowDistance is the gap after a row's last line, not the height of the
                // row; multi-line rows already moved y inside the loop.
                y += InvoiceConstants.InvoiceRowDistance;
                this.rowsWritten++;
            }

            // The gap before free text is added on every call, including pages where no rows were
            // drawn, so free text that continues on a later page starts this far below rowYStart.
            y += InvoiceConstants.FreeTextBeginPosition;

            for (int i = this.freetextRowsWritten; i < this.freetextRowsCount; i++)
            {
                // Free-text lines are checked only on their start position, as with rows, and each
                // line is one draw call with no wrapping here.
                if (y > rowYEnd)
                {
                    return true;
                }
                
                gw.DrawString(this.freeText[i], 14.6, FontStyle.Regular, Color.Black, 65 + xPlus, y, GraphicsWrapper.Alignment.Left);
                y += InvoiceConstants.FreetextRowDistance;
                this.freetextRowsWritten++;
            }

            // Reached only when both loops completed on this page, meaning the caller has no
            // further page to request.
            return false;
        }

        /// <summary>
        /// Draws the same footer on every page: an optional watermark, a separator line at 1050 and
        /// sixteen configured footer texts.
        /// </summary>
        public void PageFoot(Graphics g, Size pageSize)
        {
            int xPlus = 0;
            int yPlus = 0;

            System.Drawing.Size ritytaSize = new Size(827, 1169);
            GraphicsWrapper gw = new GraphicsWrapper(g, pageSize, ritytaSize);

            if (this.isPrinting)
            {
                xPlus = ProgramSetting.PrintAdjustmentX;
                yPlus = ProgramSetting.PrintAdjustmentY;
            }

            // The watermark line sits at 1035, just above the separator, in grey.
            if (DocumentSetting.WaterMark)
            {
                gw.DrawString(Resources.InvoicePrintDocument.String22, 10, FontStyle.Regular, Color.Gray, 65 + xPlus, 1035 + yPlus, GraphicsWrapper.Alignment.Left);
            }

            gw.DrawLine(Color.DarkGray, 65 + xPlus, 1050 + yPlus, 770 + xPlus, 1050 + yPlus);

            // Footer texts fill a four-by-four grid: rows at 1055, 1070, 1085 and 1100 (15 apart),
            // columns at x 65, 240, 415 and 625, with FootText1 to 4 down the first column, 5 to 8
            // the second and so on.
            int y1 = 1055;
            int y2 = 1070;
            int y3 = 1085;
            int y4 = 1100;

            gw.DrawString(DocumentSetting.FootText1, 10, FontStyle.Regular, Color.Black, 65 + xPlus, y1 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText2, 10, FontStyle.Regular, Color.Black, 65 + xPlus, y2 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText3, 10, FontStyle.Regular, Color.Black, 65 + xPlus, y3 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText4, 10, FontStyle.Regular, Color.Black, 65 + xPlus, y4 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText5, 10, FontStyle.Regular, Color.Black, 240 + xPlus, y1 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText6, 10, FontStyle.Regular, Color.Black, 240 + xPlus, y2 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText7, 10, FontStyle.Regular, Color.Black, 240 + xPlus, y3 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText8, 10, FontStyle.Regular, Color.Black, 240 + xPlus, y4 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText9, 10, FontStyle.Regular, Color.Black, 415 + xPlus, y1 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText10, 10, FontStyle.Regular, Color.Black, 415 + xPlus, y2 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText11, 10, FontStyle.Regular, Color.Black, 415 + xPlus, y3 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText12, 10, FontStyle.Regular, Color.Black, 415 + xPlus, y4 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText13, 10, FontStyle.Regular, Color.Black, 625 + xPlus, y1 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText14, 10, FontStyle.Regular, Color.Black, 625 + xPlus, y2 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText15, 10, FontStyle.Regular, Color.Black, 625 + xPlus, y3 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText16, 10, FontStyle.Regular, Color.Black, 625 + xPlus, y4 + yPlus, GraphicsWrapper.Alignment.Left);
        }

        /// <summary>
        /// Draws the VAT summary box and the totals, reading the precomputed sums in realTimeDto
        /// rather than adding up rows itself; when a RotDto is present it draws a deduction layout
        /// and returns early.
        /// </summary>
        public void ReportFoot(Graphics g, Size pageSize)
        {
            int xPlus = 0;
            int yPlus = 0;

            System.Drawing.Size ritytaSize = new Size(827, 1169);
            GraphicsWrapper gw = new GraphicsWrapper(g, pageSize, ritytaSize);

            if (this.isPrinting)
            {
                xPlus = ProgramSetting.PrintAdjustmentX;
                yPlus = ProgramSetting.PrintAdjustmentY;
            }

            // VAT rows start at 960, under the bold heading at 945, and move 15 down per rate.
            float y8 = 960 + yPlus;

            SortedList<decimal, VatSumDto> vatList = realTimeDto.VatList;
            IList<decimal> key = vatList.Keys;

            // The VAT box runs from 940 to 1020, which leaves room for rate rows at 960, 975, 990
            // and 1005.
            gw.DrawRoundRectangle(new Rectangle(65 + xPlus, 940 + yPlus, 330, 80), 1.7, Color.DarkGray, this.radius);

            int y = 945;
            gw.DrawString(Resources.InvoicePrintDocument.String14, 11, FontStyle.Bold, Color.Black, 70 + xPlus, y + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(Resources.InvoicePrintDocument.String15, 11, FontStyle.Bold, Color.Black, 218 + xPlus, y + yPlus, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String16, 11, FontStyle.Bold, Color.Black, 295 + xPlus, y + yPlus, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String17, 11, FontStyle.Bold, Color.Black, 383 + xPlus, y + yPlus, GraphicsWrapper.Alignment.Right);

            // SortedList keys are ascending, so walking from the last index lists the highest rate
            // first; rates 6, 12 and 25 print as 25 at 960, 12 at 975 and 6 at 990.
            for (int i = key.Count - 1; i >= 0; i--)
            {
                decimal vatValue = key[i];

                gw.DrawString(vatValue.VatToString(), 11, FontStyle.Regular, Color.Black, 72 + xPlus, y8, GraphicsWrapper.Alignment.Left);
                gw.DrawString(vatList[vatValue].Amount.ToCurrencyNumberString(), 11, FontStyle.Regular, Color.Black, 218 + xPlus, y8, GraphicsWrapper.Alignment.Right);
                gw.DrawString(vatList[vatValue].Vat.ToCurrencyNumberString(), 11, FontStyle.Regular, Color.Black, 295 + xPlus, y8, GraphicsWrapper.Alignment.Right);
                gw.DrawString(vatList[vatValue].Sum.ToCurrencyNumberString(), 11, FontStyle.Regular, Color.Black, 383 + xPlus, y8, GraphicsWrapper.Alignment.Right);
                y8 += 15;
            }

            // With a deduction the four totals move up to 910 to 967, 19 apart, to make room for
            // the deduction line at 986 and the bold amount to pay at 1008.
            if (realTimeDto.RotDto != null)
            {
                int fontsize = 14;
                int y9 = 910;
                gw.DrawString(Resources.InvoicePrintDocument.String18, fontsize, FontStyle.Regular, Color.Black, 530 + xPlus, y9 + yPlus, GraphicsWrapper.Alignment.Left);
                gw.DrawString(realTimeDto.NetSum.ToCurrencyString(), fontsize, FontStyle.Regular, Color.Black, 765 + xPlus, y9 + yPlus, GraphicsWrapper.Alignment.Right);

                int y10 = 929;
                gw.DrawString(Resources.InvoicePrintDocument.String19, fontsize, FontStyle.Regular, Color.Black, 530 + xPlus, y10 + yPlus, GraphicsWrapper.Alignment.Left);
                gw.DrawString(realTimeDto.VatSum.ToCurrencyString(), fontsize, FontStyle.Regular, Color.Black, 765 + xPlus, y10 + yPlus, GraphicsWrapper.Alignment.Right);

                int y11 = 948;
                gw.DrawString(Resources.InvoicePrintDocument.String20, fontsize, FontStyle.Regular, Color.Black, 530 + xPlus, y11 + yPlus, GraphicsWrapper.Alignment.Left);
                gw.DrawString(realTimeDto.RoundSum.ToCurrencyString(), fontsize, FontStyle.Regular, Color.Black, 765 + xPlus, y11 + yPlus, GraphicsWrapper.Alignment.Right);

                int y12 = 967;
                gw.DrawString(Resources.InvoicePrintDocument.String21, fontsize, FontStyle.Regular, Color.Black, 530 + xPlus, y12 + yPlus, GraphicsWrapper.Alignment.Left);
                gw.DrawString(realTimeDto.TotalSum.ToCurrencyString(), fontsize, FontStyle.Regular, Color.Black, 765 + xPlus, y12 + yPlus, GraphicsWrapper.Alignment.Right);
            
                int y13 = 986;

                // The label text depends only on CompanySetting.IsRut; the amount beside it is
                // RotDto.DiscountSum either way.
                if (CompanySetting.IsRut)
                {
                    gw.DrawString("Rutavdrag:", fontsize, FontStyle.Regular, Color.Black, 530 + xPlus, y13 + yPlus, GraphicsWrapper.Alignment.Left);
                }
                else
                {
                    gw.DrawString("Rotavdrag:", fontsize, FontStyle.Regular, Color.Black, 530 + xPlus, y13 + yPlus, GraphicsWrapper.Alignment.Left);
                }

                gw.DrawString(realTimeDto.RotDto.DiscountSum.ToCurrencyString(), 14, FontStyle.Regular, Color.Black, 765 + xPlus, y13 + yPlus, GraphicsWrapper.Alignment.Right);
                
                int y14 = 1008;
                gw.DrawString("Att betala:", fontsize, FontStyle.Bold, Color.Black, 530 + xPlus, y14 + yPlus, GraphicsWrapper.Alignment.Left);
                gw.DrawString(realTimeDto.RotDto.ToPaySum.ToCurrencyString(), 14, FontStyle.Bold, Color.Black, 765 + xPlus, y14 + yPlus, GraphicsWrapper.Alignment.Right);
                
                // Payment information moves up to 880 here because RotDto.DiscountText occupies
                // 910, its position in the plain layout; credit invoices get no payment
                // information in either layout.
                if (!this.invoiceDto.IsCreditInvoice)
                {
                    gw.DrawString(DocumentSetting.PaymentInformation, 14, FontStyle.Bold, Color.Black, 70 + xPlus, 880 + yPlus, GraphicsWrapper.Alignment.Left);
                }

                gw.DrawString(realTimeDto.RotDto.DiscountText, 14, FontStyle.Bold, Color.Black, 70 + xPlus, 910 + yPlus, GraphicsWrapper.Alignment.Left);
                // Returning here keeps the plain totals block below from drawing over the
                // deduction layout.
                return;
            }

            // Without a deduction the totals sit at 940, 962, 984 and 1007, level with the VAT box
            // on the left, and only TotalSum and its label are bold.
            int y15 = 940;
			int y16 = 962;
			int y17 = 984;
            int y18 = 1007;

            gw.DrawString(Resources.InvoicePrintDocument.String18, 14, FontStyle.Regular, Color.Black, 530 + xPlus, y15 + yPlus, GraphicsWrapper.Alignment.Left);
            gw.DrawString(Resources.InvoicePrintDocument.String19, 14, FontStyle.Regular, Color.Black, 530 + xPlus, y16 + yPlus, GraphicsWrapper.Alignment.Left);
			gw.DrawString(Resources.InvoicePrintDocument.String20, 14, FontStyle.Regular, Color.Black, 530 + xPlus, y17 + yPlus, GraphicsWrapper.Alignment.Left);
			gw.DrawString(Resources.InvoicePrintDocument.String21, 14, FontStyle.Bold, Color.Black, 530 + xPlus, y18 + yPlus, GraphicsWrapper.Alignment.Left);

            gw.DrawString(realTimeDto.NetSum.ToCurrencyString(), 14, FontStyle.Regular, Color.Black, 765 + xPlus, y15 + yPlus, GraphicsWrapper.Alignment.Right);
            gw.DrawString(realTimeDto.VatSum.ToCurrencyString(), 14, FontStyle.Regular, Color.Black, 765 + xPlus, y16 + yPlus, GraphicsWrapper.Alignment.Right);
            gw.DrawString(realTimeDto.RoundSum.ToCurrencyString(), 14, FontStyle.Regular, Color.Black, 765 + xPlus, y17 + yPlus, GraphicsWrapper.Alignment.Right);
            gw.DrawString(realTimeDto.TotalSum.ToCurrencyString(), 14, FontStyle.Bold, Color.Black, 765 + xPlus, y18 + yPlus, GraphicsWrapper.Alignment.Right);

            if (!this.invoiceDto.IsCreditInvoice)
            {
                gw.DrawString(DocumentSetting.PaymentInformation, 14, FontStyle.Bold, Color.Black, 70 + xPlus, 910 + yPlus, GraphicsWrapper.Alignment.Left);
            }
        }
    }
}
