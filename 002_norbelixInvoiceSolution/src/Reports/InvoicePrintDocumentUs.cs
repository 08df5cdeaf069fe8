/*
 * Draws a US-layout invoice onto a Graphics surface in four parts: a page header, the invoice rows
 * followed by free text, a page footer, and a closing block with the VAT breakdown and totals.
 * Every position is given on an 850 by 1100 base grid, which GraphicsWrapper receives along with
 * the real page size. When printing, the ProgramSetting offsets are added to each coordinate.
 * PageHeader advances a page counter, and Details keeps counts of rows and free-text lines already
 * drawn, so successive calls on one instance continue the document page by page. Details returns
 * true while content is left for a later page.
 */
using System.Collections.Generic;
using System.Drawing;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Reports
{
    /// <summary>
    /// Holds paging state between calls and never resets it, so each instance serves a single pass
    /// through one invoice.
    /// </summary>
    public class InvoicePrintDocumentUs : IInvoicePrintDocument
    {
        /// <summary>
        /// Extra lines drawn after all invoice rows; their count is read once, in the constructor.
        /// </summary>
        private IList<string> freeText;
        /// <summary>
        /// Corner radius shared by every rounded box this class draws.
        /// </summary>
        private float radius;
        /// <summary>
        /// Either the configured image or the text logotype, which is also an Image; chosen once at
        /// construction, and skipped in the header when null.
        /// </summary>
        private Image logoType;
        /// <summary>
        /// When true, each drawing method adds the ProgramSetting print offsets to its coordinates;
        /// otherwise the offsets stay zero.
        /// </summary>
        private bool isPrinting;
        /// <summary>
        /// Left edge for boxes, the logo and the footer text.
        /// </summary>
        private int outerLeftMargin = 75;
        /// <summary>
        /// Left edge for text inside boxes, 7 units right of the outer margin.
        /// </summary>
        private int innerLeftMargin = 82;
        /// <summary>
        /// Source of the VAT breakdown and the totals drawn by ReportFoot.
        /// </summary>
        private RealTimeDto realTimeDto;
        /// <summary>
        /// Supplied by the caller; the page number is drawn only when this is greater than 1.
        /// </summary>
        private int numberOfPages;  // 1-based

        /// <summary>
        /// Fixed at construction, so Details stops at this count even if RowList changes later.
        /// </summary>
        private int rowsCount;
        /// <summary>
        /// Index of the next invoice row to draw; it advances only after a row is fully drawn, so a
        /// row pushed off one page is drawn first on the next.
        /// </summary>
        private int rowsWritten;

        /// <summary>
        /// Fixed at construction from the free-text list.
        /// </summary>
        private int freetextRowsCount;
        /// <summary>
        /// Index of the next free-text line to draw, advanced the same way as rowsWritten.
        /// </summary>
        private int freetextRowsWritten;

        /// <summary>
        /// Starts at 0 and is incremented at the top of each PageHeader call, so it reads 1 while
        /// the first header is drawn.
        /// </summary>
        private int presentPage;  // 1-based
        private InvoiceDto invoiceDto;

        #region Init

        /// <summary>
        /// Both lists must be non-null, because their Count is read here.
        /// </summary>
        public InvoicePrintDocumentUs(InvoiceDto invoiceDto, RealTimeDto realTimeDto, IList<string> freeText, bool isPrinting, int numberOfPages)
        {
            this.invoiceDto = invoiceDto;
            this.freeText = freeText;

            // The text logotype goes through the same DrawImage path as an image logo; only its
            // placement differs in PageHeader.
            if (DocumentSetting.LogotypeIsImage)
            {
                logoType = DocumentSetting.Logotype;
            }
            else
            {
                logoType = DocumentSetting.LogotypeText;
            }

            this.isPrinting = isPrinting;
            this.realTimeDto = realTimeDto;

            rowsCount = this.invoiceDto.RowList.Count;
            freetextRowsCount = this.freeText.Count;
            this.numberOfPages = numberOfPages;

            // Same radius for every rounded rectangle.
            radius = 3.00F;
        }

        #endregion

        #region Document

        /// <summary>
        /// Draws the fixed top of a page and advances presentPage; headLine fills the first box,
        /// and copy adds the String23 marker three times across the page.
        /// </summary>
        public void PageHeader(Graphics g, string headLine, bool copy, Size pageSize)
        {
            //Printingadjustment
            int adjustmenrtX = 0;
            // Offsets stay zero unless printing, so a preview draws at the plain base-grid
            // positions.
            int adjustmentY = 0;

            int fontSize = 14;
            // All coordinates below are laid out on this 850 by 1100 grid.
            System.Drawing.Size pageBasicSize = new Size(850, 1100);
            GraphicsWrapper g2 = new GraphicsWrapper(g, pageSize, pageBasicSize);

            if (isPrinting)
            {
                adjustmenrtX = ProgramSetting.PrintAdjustmentX;
                adjustmentY = ProgramSetting.PrintAdjustmentY;
            }

            // Incremented before the number is drawn; for example, the second call with
            // numberOfPages 3 draws "2 (3)" right-aligned at x 765.
            presentPage++;

            // A single-page invoice shows no page number.
            if (numberOfPages > 1)
            {
                g2.DrawString(presentPage + " (" + numberOfPages + ")", fontSize, System.Drawing.FontStyle.Regular, Color.Black, 765 + adjustmenrtX, 25 + adjustmentY, GraphicsWrapper.Alignment.Right);
            }

            InvoiceDto invoise = invoiceDto;

            #region Draw Logotype

            int logotypeX;
            int logotypeY;

            if (logoType != null)
            {
                logotypeX = DocumentSetting.LogotypeX;
                logotypeY = DocumentSetting.LogotypeY;

                // A text logotype ignores the configured X and Y and sits at the margin corner
                // (75, 47).
                if (!DocumentSetting.LogotypeIsImage)
                {
                    logotypeX = 0;
                    logotypeY = 0;
                }

                g2.DrawImage(logoType, outerLeftMargin + logotypeX + adjustmenrtX, 47 + logotypeY + adjustmentY);
            }

            #endregion

            string date, daysNet, yourRef, ourRef, invoicenoStr, customernoStr, invoiceDate, name, address1, address2, address3;
            int invoiceHeadLine1Y;

            date = invoise.DueDate.ToShortDateString();
            daysNet = " (" + invoise.DaysNet + " " + Resources.InvoicePrintDocument.String1 + ")";
            yourRef = invoise.YourRef;
            ourRef = invoise.OurRef;
            invoicenoStr = invoise.InvoiceNo.ToString();
            customernoStr = invoise.CustomerDto.CustomerNo.ToString();
            invoiceDate = invoise.InvoiceDate.ToShortDateString();

            name = invoise.CustomerDto.CustomerName;
            address1 = invoise.Address1;
            address2 = invoise.Address2;
            address3 = invoise.Address3;

            // Values in the three reference rows start at x 535; their labels start at x 425.
            int invoiceTextX = 535;

            // The three reference rows sit at y 125, 145 and 165, 20 units apart.
            invoiceHeadLine1Y = 125;

            // A regular invoice shows the due date in the first row; a credit invoice shows the
            // number looked up from OriginId there instead.
            if (!invoise.IsCreditInvoice)
            {
                g2.DrawString(Resources.InvoicePrintDocument.String2, fontSize, System.Drawing.FontStyle.Regular, Color.Black, 425 + adjustmenrtX, invoiceHeadLine1Y + adjustmentY, GraphicsWrapper.Alignment.Left);
                g2.DrawString(date + daysNet, fontSize, System.Drawing.FontStyle.Regular, Color.Black, invoiceTextX + adjustmenrtX, invoiceHeadLine1Y + adjustmentY, GraphicsWrapper.Alignment.Left);
            }
            else
            {
                string reversingnoStr = " " + Invoice.GetNo(invoise.OriginId);

                g2.DrawString(Resources.InvoiceReport.String5 + reversingnoStr, fontSize, System.Drawing.FontStyle.Regular, Color.Black, 425 + adjustmenrtX, invoiceHeadLine1Y + adjustmentY, GraphicsWrapper.Alignment.Left);
            }

            int invoiceHeadLine2Y;

            invoiceHeadLine2Y = 145;
            g2.DrawString(Resources.InvoicePrintDocument.String5, fontSize, System.Drawing.FontStyle.Regular, Color.Black, 425 + adjustmenrtX, invoiceHeadLine2Y + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(ourRef, fontSize, System.Drawing.FontStyle.Regular, Color.Black, invoiceTextX + adjustmenrtX, invoiceHeadLine2Y + adjustmentY, GraphicsWrapper.Alignment.Left);

            int invoiceHeadLine3Y;

            invoiceHeadLine3Y = 165;
            g2.DrawString(Resources.InvoicePrintDocument.String4, fontSize, System.Drawing.FontStyle.Regular, Color.Black, 425 + adjustmenrtX, invoiceHeadLine3Y + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(yourRef, fontSize, System.Drawing.FontStyle.Regular, Color.Black, invoiceTextX + adjustmenrtX, invoiceHeadLine3Y + adjustmentY, GraphicsWrapper.Alignment.Left);

            #region Draw Head Area

            // Draw Invoice Area
            g2.DrawRoundRectangle(new Rectangle(425 + adjustmenrtX, 45 + adjustmentY, 169, 28), 1.7, Color.DarkGray, radius);
            // The headline goes in 17.5 points inside the first 169 by 28 box at (425, 45).
            g2.DrawString(headLine, 17.5, System.Drawing.FontStyle.Regular, Color.Black, 425 + 5 + adjustmenrtX, 50 + adjustmentY, GraphicsWrapper.Alignment.Left);

            // In the invoice-number box, the label is left-aligned at 610 and the number
            // right-aligned at 770, 5 units inside the box's right edge at 775.
            g2.DrawRoundRectangle(new Rectangle(606 + adjustmenrtX, 45 + adjustmentY, 169, 28), 1.7, Color.DarkGray, radius);
            g2.DrawString(Resources.InvoicePrintDocument.String6, fontSize, System.Drawing.FontStyle.Regular, Color.Black, 610 + adjustmenrtX, 52 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(invoicenoStr, fontSize, System.Drawing.FontStyle.Regular, Color.Black, 770 + adjustmenrtX, 52 + adjustmentY, GraphicsWrapper.Alignment.Right);

            // Draw Customer Area
            int customerBox2Y = 75 + 16;
            // This box spans x 425 to 775, the width of both boxes above, and its texts sit at y
            // 91 from customerBox2Y.
            g2.DrawRoundRectangle(new Rectangle(425 + adjustmenrtX, 85 + adjustmentY, 350, 28), 1.7, Color.DarkGray, radius);
            g2.DrawString(Resources.InvoicePrintDocument.String7, fontSize, System.Drawing.FontStyle.Regular, Color.Black, 430 + adjustmenrtX, customerBox2Y + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(customernoStr, fontSize, System.Drawing.FontStyle.Regular, Color.Black, 587 + adjustmenrtX, customerBox2Y + adjustmentY, GraphicsWrapper.Alignment.Right);
            //Invoice date
            g2.DrawString(Resources.InvoicePrintDocument.String8, fontSize, System.Drawing.FontStyle.Regular, Color.Black, 610 + adjustmenrtX, customerBox2Y + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(invoiceDate, fontSize, System.Drawing.FontStyle.Regular, Color.Black, 770 + adjustmenrtX, customerBox2Y + adjustmentY, GraphicsWrapper.Alignment.Right);

            //Draw Customer/Invoice Adress Area
            int customerAddressX = 87;
            // The address box runs from y 204 to 320; the name and three address lines fall at y
            // 225, 245, 265 and 285, 20 apart.
            g2.DrawRoundRectangle(new Rectangle(outerLeftMargin + adjustmenrtX, 200 + 4 + adjustmentY, 349, 116), 1.7, Color.DarkGray, radius);
            g2.DrawString(name, fontSize, System.Drawing.FontStyle.Regular, Color.Black, customerAddressX + adjustmenrtX, 221 + 4 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(address1, fontSize, System.Drawing.FontStyle.Regular, Color.Black, customerAddressX + adjustmenrtX, 241 + 4 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(address2, fontSize, System.Drawing.FontStyle.Regular, Color.Black, customerAddressX + adjustmenrtX, 261 + 4 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(address3, fontSize, System.Drawing.FontStyle.Regular, Color.Black, customerAddressX + adjustmenrtX, 281 + 4 + adjustmentY, GraphicsWrapper.Alignment.Left);

            #endregion

            #region Body texts

            // Y 373 places the headings inside the bar drawn from y 367, which is 25 high.
            int bodytextY = 350 + 23;

            g2.DrawRoundRectangle(new Rectangle(outerLeftMargin + adjustmenrtX, 347 + 20 + adjustmentY, 700, 25), 1.7, Color.DarkGray, radius);
            g2.DrawString(Resources.InvoicePrintDocument.String9, 12, System.Drawing.FontStyle.Regular, Color.Black, innerLeftMargin + adjustmenrtX, bodytextY + adjustmentY, GraphicsWrapper.Alignment.Left);
            // Heading x positions 553, 623, 716 and 770 (right-aligned) match the value columns in
            // Details, so each heading lines up with its figures.
            g2.DrawString(Resources.InvoicePrintDocument.String10, 12, System.Drawing.FontStyle.Regular, Color.Black, 553 + adjustmenrtX, bodytextY + adjustmentY, GraphicsWrapper.Alignment.Right);
            g2.DrawString(Resources.InvoicePrintDocument.String11, 12, System.Drawing.FontStyle.Regular, Color.Black, 623 + adjustmenrtX, bodytextY + adjustmentY, GraphicsWrapper.Alignment.Right);
            g2.DrawString(Resources.InvoicePrintDocument.String12, 12, System.Drawing.FontStyle.Regular, Color.Black, 716 + adjustmenrtX, bodytextY + adjustmentY, GraphicsWrapper.Alignment.Right);
            g2.DrawString(Resources.InvoicePrintDocument.String13, 12, System.Drawing.FontStyle.Regular, Color.Black, 770 + adjustmenrtX, bodytextY + adjustmentY, GraphicsWrapper.Alignment.Right);

            // The copy markers at y 340 fall between the bottom of the address box (320) and the
            // heading bar (367).
            if (copy)
            {
                int copyY = 340;
                g2.DrawString(Resources.InvoicePrintDocument.String23, 17.5, System.Drawing.FontStyle.Regular, Color.Black, innerLeftMargin + adjustmenrtX, copyY + adjustmentY, GraphicsWrapper.Alignment.Left);
                g2.DrawString(Resources.InvoicePrintDocument.String23, 17.5, System.Drawing.FontStyle.Regular, Color.Black, 382 + adjustmenrtX, copyY + adjustmentY, GraphicsWrapper.Alignment.Left);
                g2.DrawString(Resources.InvoicePrintDocument.String23, 17.5, System.Drawing.FontStyle.Regular, Color.Black, 682 + adjustmenrtX, copyY + adjustmentY, GraphicsWrapper.Alignment.Left);
            }

            #endregion
        }

        /// <summary>
        /// Draws as many invoice rows, then free-text lines, as fit between
        /// InvoiceConstants.YStartUS and YEnd, starting from the saved counters. Returns true when
        /// it stopped because space ran out with content left, and false once every row and
        /// free-text line has been drawn.
        /// </summary>
        public bool Details(Graphics g, Size pageSize)
        {
            //Printingadjustment
            int adjustmenrtX = 0;
            int adjustmentY = 0;

            System.Drawing.Size pageBasicSize = new Size(850, 1100);
            GraphicsWrapper g2 = new GraphicsWrapper(g, pageSize, pageBasicSize);

            if (isPrinting)
            {
                adjustmenrtX = ProgramSetting.PrintAdjustmentX;
                adjustmentY = ProgramSetting.PrintAdjustmentY;
            }

            // Both limits include adjustmentY, so yPos already carries the print offset and the
            // rows below draw at yPos without adding it again.
            float yContentDownLimit = InvoiceConstants.YStartUS + adjustmentY;     // first draw position
            float yContentUpLimit = InvoiceConstants.YEnd + adjustmentY;   // last allowed draw position

            float yPos = yContentDownLimit;
            IList<InvoiceRowDto> rows = invoiceDto.RowList;

            for (int i = rowsWritten; i < rowsCount; i++)
            {
                // The comparison is strict, so a row starting exactly at the limit is still drawn.
                if (yPos > yContentUpLimit)
                    return true;

                // Each returned line is drawn 15 units below the previous one.
                IList<string> lines = General.GetInvoiceRowsLinesFromTextBox(rows[i].Text);

                // Checks whether the top of the row's last line would pass the limit. For example,
                // 3 lines at yPos 790 give 2 * 15 + 790 = 820, which is over 810, so the row moves
                // to the next page.
                // The content area is 410 units high; a row taller than that is drawn from the top
                // of its page anyway.
                if ((lines.Count - 1) * InvoiceConstants.FreetextRowDistance + yPos > yContentUpLimit && yPos > yContentDownLimit)
                {
                    return true;
                }

                // Zero values print blank, so a row of text only shows just its description.
                string quantity = (rows[i].Quantity == 0 ? "" : PublicGeneral.ToCurrencyNumberString(rows[i].Quantity));
                string pricePerUnit = (rows[i].UnitPrice == 0 ? "" : PublicGeneral.ToCurrencyNumberString(rows[i].UnitPrice));
                string sum = (rows[i].Amount == 0 ? "" : PublicGeneral.ToCurrencyNumberString(rows[i].Amount));
                // The VAT column is blanked by a zero Amount, not by a zero rate.
                string tax = (rows[i].Amount == 0 ? "" : PublicGeneral.VatToString(rows[i].VatDto.VatValue));

                for (int j = 0; j < lines.Count; j++)
                {
                    // yPos ends on the last description line, so the figure columns below line up
                    // with that line rather than the first.
                    if (j > 0) yPos += 15;
                    g2.DrawString(lines[j], 12.00, System.Drawing.FontStyle.Regular, Color.Black, innerLeftMargin + adjustmenrtX, yPos, GraphicsWrapper.Alignment.Left);       //Description
                }

                g2.DrawString(quantity, 12.00, System.Drawing.FontStyle.Regular, Color.Black, 553 + adjustmenrtX, yPos, GraphicsWrapper.Alignment.Right);                      //Number
                g2.DrawString(pricePerUnit, 12.00, System.Drawing.FontStyle.Regular, Color.Black, 623 + adjustmenrtX, yPos, GraphicsWrapper.Alignment.Right);                 //Price per unit
                g2.DrawString(sum, 12.00, System.Drawing.FontStyle.Regular, Color.Black, 716 + adjustmenrtX, yPos, GraphicsWrapper.Alignment.Right);                                    //Amount
                g2.DrawString(tax, 12.00, System.Drawing.FontStyle.Regular, Color.Black, 770 + adjustmenrtX, yPos, GraphicsWrapper.Alignment.Right);                 //VAT
                // Gap from the last line of this row to the first line of the next.
                yPos += InvoiceConstants.InvoiceRowDistance;

                // Counted only after drawing, so an early return leaves this row for the next
                // page.
                rowsWritten++;
            }

            // Reached only once every row is drawn; on a page holding only free text, the text
            // starts at YStartUS plus this gap.
            yPos += InvoiceConstants.FreeTextBeginPosition;

            for (int i = freetextRowsWritten; i < freetextRowsCount; i++)
            {
                // Checked before each line, so free text can split across pages at any line.
                if (yPos > yContentUpLimit)
                    return true;

                g2.DrawString(freeText[i], 14.60, System.Drawing.FontStyle.Regular, Color.Black, innerLeftMargin + adjustmenrtX, yPos, GraphicsWrapper.Alignment.Left);
                // Free-text lines are 15 units apart.
                yPos += 15;

                freetextRowsWritten++;
            }

            // Also returned when no free text remains, even if yPos has moved past the limit.
            return false;
        }

        /// <summary>
        /// Draws the optional watermark, a separator line at y 1010, and sixteen DocumentSetting
        /// footer texts in a four by four grid.
        /// </summary>
        public void PageFoot(Graphics g, Size pageSize)
        {
            //Printingadjustment
            int adjustmenrtX = 0;
            int adjustmentY = 0;

            System.Drawing.Size pageBasicSize = new Size(850, 1100);
            GraphicsWrapper g2 = new GraphicsWrapper(g, pageSize, pageBasicSize);

            if (isPrinting)
            {
                adjustmenrtX = ProgramSetting.PrintAdjustmentX;
                adjustmentY = ProgramSetting.PrintAdjustmentY;
            }

            #region Watermark

            // The watermark is drawn in gray just above the separator line.
            if (DocumentSetting.WaterMark)
            {
                g2.DrawString(Resources.InvoicePrintDocument.String22, 10, System.Drawing.FontStyle.Regular, Color.Gray, outerLeftMargin + adjustmenrtX, 995 + adjustmentY, GraphicsWrapper.Alignment.Left);
            }

            #endregion

            // Text Box 1 lines
            g2.DrawLine(Color.DarkGray, (outerLeftMargin + adjustmenrtX), 1010 + adjustmentY, 775 + adjustmenrtX, 1010 + adjustmentY);

            // Rows are 15 units apart; FootText1 to 4 fill the column at x 75 from top to bottom,
            // 5 to 8 the column at 250, 9 to 12 at 425, and 13 to 16 at 635.
            int footTextY0, footTextY1, footTextY2, footTextY3;
            footTextY0 = 1015;
            footTextY1 = 1030;
            footTextY2 = 1045;
            footTextY3 = 1060;

            g2.DrawString(DocumentSetting.FootText1, 10, System.Drawing.FontStyle.Regular, Color.Black, outerLeftMargin + adjustmenrtX, footTextY0 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText2, 10, System.Drawing.FontStyle.Regular, Color.Black, outerLeftMargin + adjustmenrtX, footTextY1 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText3, 10, System.Drawing.FontStyle.Regular, Color.Black, outerLeftMargin + adjustmenrtX, footTextY2 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText4, 10, System.Drawing.FontStyle.Regular, Color.Black, outerLeftMargin + adjustmenrtX, footTextY3 + adjustmentY, GraphicsWrapper.Alignment.Left);

            g2.DrawString(DocumentSetting.FootText5, 10, System.Drawing.FontStyle.Regular, Color.Black, 250 + adjustmenrtX, footTextY0 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText6, 10, System.Drawing.FontStyle.Regular, Color.Black, 250 + adjustmenrtX, footTextY1 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText7, 10, System.Drawing.FontStyle.Regular, Color.Black, 250 + adjustmenrtX, footTextY2 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText8, 10, System.Drawing.FontStyle.Regular, Color.Black, 250 + adjustmenrtX, footTextY3 + adjustmentY, GraphicsWrapper.Alignment.Left);

            g2.DrawString(DocumentSetting.FootText9, 10, System.Drawing.FontStyle.Regular, Color.Black, 425 + adjustmenrtX, footTextY0 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText10, 10, System.Drawing.FontStyle.Regular, Color.Black, 425 + adjustmenrtX, footTextY1 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText11, 10, System.Drawing.FontStyle.Regular, Color.Black, 425 + adjustmenrtX, footTextY2 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText12, 10, System.Drawing.FontStyle.Regular, Color.Black, 425 + adjustmenrtX, footTextY3 + adjustmentY, GraphicsWrapper.Alignment.Left);

            g2.DrawString(DocumentSetting.FootText13, 10, System.Drawing.FontStyle.Regular, Color.Black, 635 + adjustmenrtX, footTextY0 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText14, 10, System.Drawing.FontStyle.Regular, Color.Black, 635 + adjustmenrtX, footTextY1 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText15, 10, System.Drawing.FontStyle.Regular, Color.Black, 635 + adjustmenrtX, footTextY2 + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(DocumentSetting.FootText16, 10, System.Drawing.FontStyle.Regular, Color.Black, 635 + adjustmenrtX, footTextY3 + adjustmentY, GraphicsWrapper.Alignment.Left);
        }

        /// <summary>
        /// Draws the closing block: payment information, a VAT table by rate and the totals column,
        /// all taken from realTimeDto.
        /// </summary>
        public void ReportFoot(Graphics g, Size pageSize)
        {
            int adjustmenrtX = 0;
            int adjustmentY = 0;

            System.Drawing.Size pageBasicSize = new Size(850, 1100);
            GraphicsWrapper g2 = new GraphicsWrapper(g, pageSize, pageBasicSize);

            if (isPrinting)
            {
                adjustmenrtX = ProgramSetting.PrintAdjustmentX;
                adjustmentY = ProgramSetting.PrintAdjustmentY;
            }

            SortedList<decimal, VatSumDto> vatList = realTimeDto.VatList;
            // SortedList keeps its keys in ascending order, so the backward loop below lists the
            // highest rate first.
            IList<decimal> keys = vatList.Keys;

            // Payment information is left off credit invoices.
            if (!invoiceDto.IsCreditInvoice)
            {
                g2.DrawString(DocumentSetting.PaymentInformation, 14, System.Drawing.FontStyle.Bold, Color.Black, innerLeftMargin + adjustmenrtX, 860 + adjustmentY, GraphicsWrapper.Alignment.Left);
            }

            // This box runs from y 890 to 970 and frames the VAT table.
            g2.DrawRoundRectangle(new Rectangle(outerLeftMargin + adjustmenrtX, 890 + adjustmentY, 330, 80), 1.7, Color.DarkGray, radius);

            // Tax amount intervals
            #region The 4 VAT-columms

            int vatHeadRowY = 895;
            // The heading row is at y 895; the rate is left-aligned at 82, and the amount, VAT and
            // sum are right-aligned at 230, 307 and 395.
            g2.DrawString(Resources.InvoicePrintDocument.String14, 11, System.Drawing.FontStyle.Bold, Color.Black, innerLeftMargin + adjustmenrtX, vatHeadRowY + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(Resources.InvoicePrintDocument.String15, 11, System.Drawing.FontStyle.Bold, Color.Black, 230 + adjustmenrtX, vatHeadRowY + adjustmentY, GraphicsWrapper.Alignment.Right);
            g2.DrawString(Resources.InvoicePrintDocument.String16, 11, System.Drawing.FontStyle.Bold, Color.Black, 307 + adjustmenrtX, vatHeadRowY + adjustmentY, GraphicsWrapper.Alignment.Right);
            g2.DrawString(Resources.InvoicePrintDocument.String17, 11, System.Drawing.FontStyle.Bold, Color.Black, 395 + adjustmenrtX, vatHeadRowY + adjustmentY, GraphicsWrapper.Alignment.Right);

            // Unlike the headings, this value already includes adjustmentY; for example, three
            // rates are drawn at 910, 925 and 940.
            float vatRowY = 910 + adjustmentY;    // first VAT row
            for (int i = keys.Count - 1; i >= 0; i--)
            {
                // The same key is used to read the amount, the VAT and the sum for that rate.
                decimal key = keys[i];
                g2.DrawString(PublicGeneral.VatToString(key), 11, System.Drawing.FontStyle.Regular, Color.Black, innerLeftMargin + adjustmenrtX, vatRowY, GraphicsWrapper.Alignment.Left);                        //Vat
                g2.DrawString(PublicGeneral.ToCurrencyNumberString(vatList[key].Amount), 11, System.Drawing.FontStyle.Regular, Color.Black, 230 + adjustmenrtX, vatRowY, GraphicsWrapper.Alignment.Right);     //Amount
                g2.DrawString(PublicGeneral.ToCurrencyNumberString(vatList[key].Vat), 11, System.Drawing.FontStyle.Regular, Color.Black, 307 + adjustmenrtX, vatRowY, GraphicsWrapper.Alignment.Right);         //Vat
                g2.DrawString(PublicGeneral.ToCurrencyNumberString(vatList[key].Sum), 11, System.Drawing.FontStyle.Regular, Color.Black, 395 + adjustmenrtX, vatRowY, GraphicsWrapper.Alignment.Right);         //Summa
                vatRowY += 15f;
            }
            #endregion

            //Net column
            #region Net column (right)

            int netLineY = 890;
            // Total lines sit at y 890, 912, 934 and 957, about 22 apart, with labels at x 530.
            int vatLineY = 912;
            int invoiceSumY = 934;
            int totalYLine = 957;
            g2.DrawString(Resources.InvoicePrintDocument.String18, 14, System.Drawing.FontStyle.Regular, Color.Black, 530 + adjustmenrtX, netLineY + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(Resources.InvoicePrintDocument.String19, 14, System.Drawing.FontStyle.Regular, Color.Black, 530 + adjustmenrtX, vatLineY + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(Resources.InvoicePrintDocument.String20, 14, System.Drawing.FontStyle.Regular, Color.Black, 530 + adjustmenrtX, invoiceSumY + adjustmentY, GraphicsWrapper.Alignment.Left);
            g2.DrawString(Resources.InvoicePrintDocument.String21, 14, System.Drawing.FontStyle.Bold, Color.Black, 530 + adjustmenrtX, totalYLine + adjustmentY, GraphicsWrapper.Alignment.Left);
            // Amounts are right-aligned at 775, the right edge of the header boxes; the final
            // total is drawn in bold like its label.
            g2.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.NetSum), 14, System.Drawing.FontStyle.Regular, Color.Black, 775 + adjustmenrtX, netLineY + adjustmentY, GraphicsWrapper.Alignment.Right);
            g2.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.VatSum), 14, System.Drawing.FontStyle.Regular, Color.Black, 775 + adjustmenrtX, vatLineY + adjustmentY, GraphicsWrapper.Alignment.Right);
            g2.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.RoundSum), 14, System.Drawing.FontStyle.Regular, Color.Black, 775 + adjustmenrtX, invoiceSumY + adjustmentY, GraphicsWrapper.Alignment.Right);
            g2.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.TotalSum), 14, System.Drawing.FontStyle.Bold, Color.Black, 775 + adjustmenrtX, totalYLine + adjustmentY, GraphicsWrapper.Alignment.Right);

            #endregion
        }

        #endregion
    }
}
