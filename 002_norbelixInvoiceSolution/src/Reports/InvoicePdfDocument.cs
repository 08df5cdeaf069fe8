/*
 * Renders one invoice as a PDF with PdfSharp and writes it to a file on request. The constructor
 * stores the invoice, the totals, the headline and the free text, sets counters in Init, and then
 * CreatePage builds the pages one at a time. Each page gets the header and footer, then Details
 * draws as many invoice rows and free-text lines as fit, resuming from the rowsWritten and
 * freetextRowsWritten cursors kept across pages. When Details reports more content, CreatePage
 * calls itself for another page; otherwise ReportFoot draws the VAT breakdown and totals on that
 * last page. Save then writes the finished document.
 */
using System;
using System.Collections.Generic;
using PdfSharp;
using PdfSharp.Pdf;
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Reports.Resources;

namespace norbelix.InvoiceSolution.Reports
{
    /// <summary>
    /// All layout uses fixed coordinates passed to GraphicsWrapper. The whole document is built
    /// inside the constructor, so Save has nothing left to draw.
    /// </summary>
    public class InvoicePdfDocument : IInvoicePdfDocument
    {
        /// <summary>
        /// Counts are taken once in Init, and Details loops up to them, so changes made to the
        /// lists after construction do not change the loop bounds.
        /// </summary>
        private int rowsCount;
        private int freetextRowsCount;
        InvoiceDto invoiceDto;
        RealTimeDto realTimeDto;
        PdfDocument document;
        /// <summary>
        /// Index of the next invoice row to draw. Details advances it only after a row is drawn and
        /// starts from it on the next page, so a row cut off by a page break is drawn there in
        /// full.
        /// </summary>
        private int rowsWritten = 0;
        /// <summary>
        /// The same kind of cursor for free-text lines. These lines are reached only after every
        /// invoice row has been drawn.
        /// </summary>
        private int freetextRowsWritten = 0;
        private XStringFormat xformatRightAlignment;
        XPen xpen;
        float radius;
        /// <summary>
        /// Page number of the page being drawn. PageHeader increments it before printing it, so the
        /// first page shows 1.
        /// </summary>
        private int presentPage;
        private string headLine;
        IList<string> freeText;
        Image logoType;
        /// <summary>
        /// Page count supplied by the caller, not computed here. It is only printed and has no
        /// effect on how many pages are produced.
        /// </summary>
        private int numberOfPages;
        
        #region Constructors
        /// <summary>
        /// Order matters here: the fields are assigned before Init reads the RowList and freeText
        /// counts, and Init runs before CreatePage, which renders every page at once. A null
        /// freeText or RowList throws inside Init.
        /// </summary>
        public InvoicePdfDocument(InvoiceDto invoiceDto, RealTimeDto realTimeDto, string headLine, IList<string> freeText, int numberOfPages)
        {
            this.invoiceDto = invoiceDto;
            this.realTimeDto = realTimeDto;
            this.headLine = headLine;
            this.freeText = freeText;
           
            // The logo comes from the settings either as an image or as a text rendering. Both are
            // held in the same Image field and drawn by PageHeader.
            if (DocumentSetting.LogotypeIsImage)
            {
                logoType = DocumentSetting.Logotype;
            }
            else
            {
                logoType = DocumentSetting.LogotypeText;
            }
            this.numberOfPages = numberOfPages;
            Init();
            CreatePage();
        }
        #endregion


        #region Public methods
        /// <summary>
        /// Writes the pages built during construction to fileName.
        /// </summary>
        public void Save(string fileName)
        {
            document.Save(fileName);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Caches the list counts and sets the right-aligned format, the pen and the corner radius.
        /// The radius is read by every rounded box drawn in the header and the report foot.
        /// </summary>
        private void Init()
        {
            rowsCount = invoiceDto.RowList.Count;
            freetextRowsCount = freeText.Count;
            xformatRightAlignment = new XStringFormat();
            xformatRightAlignment.Alignment = XStringAlignment.Far;
            xformatRightAlignment.LineAlignment = XLineAlignment.BaseLine;
            xpen = new XPen(XColors.DarkGray, 1.5);
            radius = 3;
        }

        /// <summary>
        /// Adds one page and fills it. The recursion depth equals the page count, because each call
        /// that gets true from Details calls itself once more. Header and footer are drawn before
        /// Details, so every page carries them.
        /// </summary>
        private void CreatePage()
        {
            if (document == null)
            {
                document = new PdfDocument();
            }
            PdfPage page = document.AddPage();
            // A new XGraphics is created for each page and passed to every drawing method for that
            // page.
            XGraphics g = XGraphics.FromPdfPage(page);
            PageHeader(g);
            PageFoot(g);
           
            // Details returns true when it stopped before drawing everything; the cursors keep its
            // place for the next page.
            if (Details(g))
            {
                CreatePage();
            }
            else
            {
                // Reached only on the last page. The rows cursor is reset and the totals block is
                // drawn on this page, so the totals appear once, at the end.
                rowsWritten = 0;
                ReportFoot(g);
            }
        }


        /// <summary>
        /// Draws the fixed top part of every page: the page number, the logo, the reference rows,
        /// the headline and invoice boxes, the customer address and the titles of the detail
        /// columns.
        /// </summary>
        public void PageHeader(XGraphics g)
        { 
            int normalTextSize = 14;
            GraphicsWrapper gw = new GraphicsWrapper(g);
            // Incremented here, so this method must run exactly once per page and before anything
            // that shows the page number.
            presentPage++;
            // A single-page invoice shows no page number. For page 2 of 3 the text is "2 (3)",
            // right-aligned at x 765.
            if (numberOfPages > 1)
            {
                gw.DrawString(presentPage.ToString() + " (" + numberOfPages.ToString() + ")", 14, FontStyle.Regular, Color.Black, 765, 25, GraphicsWrapper.Alignment.Right);
            }
            InvoiceDto dto = invoiceDto;
            //Logo
            if (logoType != null)
            {
                int logoX = DocumentSetting.LogotypeX;
                int logoY = DocumentSetting.LogotypeY;
                // A text logo ignores the configured offsets and is drawn at the base point 65,
                // 45.
                if (!DocumentSetting.LogotypeIsImage)
                {
                    logoX = 0;
                    logoY = 0;
                }
                gw.DrawImage(logoType, 65+logoX, 45+logoY);
            }


            string dueDateString = dto.DueDate.ToShortDateString();
            // Payment terms in days: DaysNet 30 gives "(30 ", then the resource word, then ")".
            string dueString = "(" + dto.DaysNet.ToString() + " " + Resources.InvoicePrintDocument.String1 + ")";
            string yourRefString = dto.YourRef;
            string ourRefString = dto.OurRef;
            string invoiceNoString = dto.InvoiceNo.ToString();
            string customerIdString = dto.CustomerDto.CustomerNo.ToString();
            string invoiceDateString = dto.InvoiceDate.ToShortDateString();
            string customerNameString = dto.CustomerDto.CustomerName;
            string address1String = dto.Address1;
            string address2String = dto.Address2;
            string address3String = dto.Address3;
            // Text in Row 1
            int valueColumnX = 175;
            int textRow2YValue = 185;
            int textRow3YValue = 205;
            int textRow4YValue = 225;

            // Regular invoices show the due date and terms on this row. Credit invoices instead
            // show the number of the invoice they credit, looked up from OriginId.
            if (!dto.IsCreditInvoice)
            {
                gw.DrawString(Resources.InvoicePrintDocument.String2, normalTextSize, FontStyle.Regular, Color.Black, 65, textRow2YValue, GraphicsWrapper.Alignment.Left);
                gw.DrawString(dueDateString, normalTextSize, FontStyle.Regular, Color.Black, valueColumnX, textRow2YValue, GraphicsWrapper.Alignment.Left);
                gw.DrawString(dueString, normalTextSize, FontStyle.Regular, Color.Black, 265, textRow2YValue, GraphicsWrapper.Alignment.Left);
            }
            else
            { //credit invoice
                gw.DrawString(InvoiceReport.String5, normalTextSize, FontStyle.Regular, Color.Black, 65, textRow2YValue, GraphicsWrapper.Alignment.Left);
                gw.DrawString(Business.Invoice.GetNo(dto.OriginId).ToString(), normalTextSize, FontStyle.Regular, Color.Black, 245, textRow2YValue, GraphicsWrapper.Alignment.Left);
            }
            gw.DrawString(Resources.InvoicePrintDocument.String5, normalTextSize, FontStyle.Regular, Color.Black, 65, textRow3YValue, GraphicsWrapper.Alignment.Left);
            gw.DrawString(ourRefString, normalTextSize, FontStyle.Regular, Color.Black, valueColumnX,  textRow3YValue, GraphicsWrapper.Alignment.Left);
            gw.DrawString(Resources.InvoicePrintDocument.String4, normalTextSize, FontStyle.Regular, Color.Black, 65, textRow4YValue, GraphicsWrapper.Alignment.Left);
            gw.DrawString(yourRefString, normalTextSize, FontStyle.Regular, Color.Black, valueColumnX, textRow4YValue, GraphicsWrapper.Alignment.Left);
            // Headline box; the headline is drawn inside it at x 420, y 54.
            gw.DrawRoundRectangle(new Rectangle(414, 45, 169, 28), 1.7, Color.DarkGray, radius);


            gw.DrawString(headLine, 17.5, FontStyle.Regular, Color.Black, 420, 54, GraphicsWrapper.Alignment.Left);
            gw.DrawRoundRectangle(new Rectangle(596, 45, 169, 28), 1.7, Color.DarkGray, radius);
            gw.DrawString(Resources.InvoicePrintDocument.String6, normalTextSize, FontStyle.Regular, Color.Black, 600, 53, GraphicsWrapper.Alignment.Left);
            // Right-aligned at 760 so the number ends inside the box that spans x 596 to 765.
            gw.DrawString(invoiceNoString, normalTextSize, FontStyle.Regular, Color.Black, 760, 53, GraphicsWrapper.Alignment.Right);
            int textRow2YValue2 = 93;
            gw.DrawRoundRectangle(new Rectangle(415, 85, 350, 28), 1.7, Color.DarkGray, radius);
            gw.DrawString(Resources.InvoicePrintDocument.String7, normalTextSize, FontStyle.Regular, Color.Black, 420, textRow2YValue2, GraphicsWrapper.Alignment.Left);
            gw.DrawString(customerIdString, normalTextSize, FontStyle.Regular, Color.Black, 577, textRow2YValue2, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String8, normalTextSize, FontStyle.Regular, Color.Black, 600, textRow2YValue2, GraphicsWrapper.Alignment.Left);
            gw.DrawString(invoiceDateString, normalTextSize, FontStyle.Regular, Color.Black, 760, textRow2YValue2, GraphicsWrapper.Alignment.Right);

            // The address box spans x 415 to 765 and y 125 to 241. Its name line and three address
            // lines sit 20 apart, from y 145 to 205.
            int addressX = 430;
            gw.DrawRoundRectangle(new Rectangle(415, 125, 350, 116), 1.7, Color.DarkGray, radius);
            gw.DrawString(customerNameString, normalTextSize, FontStyle.Regular, Color.Black, addressX, 145, GraphicsWrapper.Alignment.Left);
            gw.DrawString(address1String, normalTextSize, FontStyle.Regular, Color.Black, addressX, 165, GraphicsWrapper.Alignment.Left);
            gw.DrawString(address2String, normalTextSize, FontStyle.Regular, Color.Black, addressX, 185, GraphicsWrapper.Alignment.Left);
            gw.DrawString(address3String, normalTextSize, FontStyle.Regular, Color.Black, addressX, 205, GraphicsWrapper.Alignment.Left);

            // The column title positions here (543, 613, 706 and 760, all right-aligned) match the
            // positions Details uses for quantity, unit price, amount and VAT. Change both
            // together or titles and values drift apart.
            int detailsHeadRowYValue = 271;
            //Details box
            gw.DrawRoundRectangle(new Rectangle(65, 265, 700, 25), 1.7, Color.DarkGray, radius);
            gw.DrawString(Resources.InvoicePrintDocument.String9, 12, FontStyle.Regular, Color.Black, 70, detailsHeadRowYValue, GraphicsWrapper.Alignment.Left);
            gw.DrawString(Resources.InvoicePrintDocument.String10, 12, FontStyle.Regular, Color.Black, 543, detailsHeadRowYValue, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String11, 12, FontStyle.Regular, Color.Black, 613, detailsHeadRowYValue, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String12, 12, FontStyle.Regular, Color.Black, 706, detailsHeadRowYValue, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String13, 12, FontStyle.Regular, Color.Black, 760, detailsHeadRowYValue, GraphicsWrapper.Alignment.Right);
        }

        /// <summary>
        /// Details.
        /// </summary>
        /// <param name="g"></param>
        /// <returns>Returns true if page break is needed</returns>
        public bool Details(XGraphics g)
        {
            // Each call starts at InvoiceConstants.YStart on a fresh page and draws from the saved
            // cursors until the next item would go past YEnd.
            GraphicsWrapper gw = new GraphicsWrapper(g);
            float startPos = InvoiceConstants.YStart;
            float maxPos = InvoiceConstants.YEnd;
            
            float yValue = startPos;
            IList<InvoiceRowDto> rowToPrint = invoiceDto.RowList;


            for (int rowToPrintCounter = rowsWritten; rowToPrintCounter < rowsCount; rowToPrintCounter++)
            {
                // The check runs before a row is drawn, so a row starting exactly at maxPos is
                // still drawn.
                if (yValue > maxPos)
                {
                    return true;
                }

                // A row's text may span several lines. Its figures are drawn on the baseline of
                // its last line.
                IList<string> invoiceText = General.GetInvoiceRowsLinesFromTextBox(rowToPrint[rowToPrintCounter].Text);

                // Tests where the row's last text line would land; with three lines that is yValue
                // plus 2 times FreetextRowDistance. If that passes maxPos, the row moves to the
                // next page. The exception is a row already at the top of a page that could not
                // fit even on an empty page: it is drawn here, so the method cannot keep asking
                // for new pages forever.
                if (((invoiceText.Count - 1) * InvoiceConstants.FreetextRowDistance) + yValue > maxPos)
                {
                    // The usable height is 810 - 297 = 513. A row taller than that span is drawn
                    // whole from the top of a page instead of moving to a new page.
                    if (yValue > startPos || maxPos - startPos >= invoiceText.Count * InvoiceConstants.FreetextRowDistance) return true;

                }
                // A zero quantity, price or amount prints as blank, so text-only rows show no
                // figures. The VAT column is blanked by Amount, not by the rate, and VatDto is
                // read only when Amount is non-zero.
                string quantity = rowToPrint[rowToPrintCounter].Quantity == 0 ? String.Empty : PublicGeneral.ToCurrencyNumberString(rowToPrint[rowToPrintCounter].Quantity);
                string unitPrice = rowToPrint[rowToPrintCounter].UnitPrice == 0 ? String.Empty : PublicGeneral.ToCurrencyNumberString(rowToPrint[rowToPrintCounter].UnitPrice);
                string amount = rowToPrint[rowToPrintCounter].Amount == 0 ? String.Empty : PublicGeneral.ToCurrencyNumberString(rowToPrint[rowToPrintCounter].Amount);
                string vatValue = rowToPrint[rowToPrintCounter].Amount == 0 ? String.Empty : PublicGeneral.VatToString(rowToPrint[rowToPrintCounter].VatDto.VatValue);
                 
                for (int line = 0; line < invoiceText.Count; line++)
                {
                    // Lines after the first move down by FreetextRowDistance, and the row then
                    // advances by InvoiceRowDistance. A row of n lines therefore uses n - 1 line
                    // steps plus one row step.
                    if (line > 0) yValue += InvoiceConstants.FreetextRowDistance;
                    gw.DrawString(invoiceText[line], 12, FontStyle.Regular, Color.Black, 70, yValue, GraphicsWrapper.Alignment.Left);
                }
                gw.DrawString(quantity, 12, FontStyle.Regular, Color.Black, 543, yValue, GraphicsWrapper.Alignment.Right);
                gw.DrawString(unitPrice, 12, FontStyle.Regular, Color.Black, 613, yValue, GraphicsWrapper.Alignment.Right);
                gw.DrawString(amount, 12, FontStyle.Regular, Color.Black, 706, yValue, GraphicsWrapper.Alignment.Right);
                gw.DrawString(vatValue, 12, FontStyle.Regular, Color.Black, 760, yValue, GraphicsWrapper.Alignment.Right);
                yValue += InvoiceConstants.InvoiceRowDistance;
                rowsWritten++;
            }
            // Gap between the last invoice row and the free text. It is also added on a page where
            // no invoice rows remain, so free text on such a page starts below YStart.
            yValue += InvoiceConstants.FreeTextBeginPosition;

            // One free-text entry is one line, drawn at 14.6 points from x 65, with the same
            // overflow check as the rows.
            for (int rowToPrintCounter = freetextRowsWritten; rowToPrintCounter < freetextRowsCount; rowToPrintCounter++)
            {
                if (yValue > maxPos)
                {
                    return true;
                }

                gw.DrawString(freeText[rowToPrintCounter], 14.6, FontStyle.Regular, Color.Black, 65, yValue, GraphicsWrapper.Alignment.Left);
                yValue += InvoiceConstants.FreetextRowDistance;
                freetextRowsWritten++;
            }
            
            // Everything is drawn; the caller treats this page as the last one.
            return false;
        }


        /// <summary>
        /// Footer drawn on every page: optional watermark text, a rule at y 1050, and sixteen
        /// configured texts in a 4 by 4 grid. The grid columns sit at x 65, 240, 415 and 625, and
        /// its rows sit 15 apart from y 1055 to 1100.
        /// </summary>
        public void PageFoot(XGraphics g)
        {
            GraphicsWrapper gw = new GraphicsWrapper(g);
            
            if (DocumentSetting.WaterMark)
            {
                gw.DrawString(Resources.InvoicePrintDocument.String22, 10, FontStyle.Regular, Color.Gray, 65, 1035, GraphicsWrapper.Alignment.Left);
            }

            gw.DrawLine(Color.DarkGray, 65, 1050, 770, 1050);
         
            int foot1Y = 1055;
            int foot2Y = 1070;
            int foot3Y = 1085;
            int foot4Y = 1100;

            gw.DrawString(DocumentSetting.FootText1, 10, FontStyle.Regular, Color.Black, 65, foot1Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText2, 10, FontStyle.Regular, Color.Black, 65, foot2Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText3, 10, FontStyle.Regular, Color.Black, 65, foot3Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText4, 10, FontStyle.Regular, Color.Black, 65, foot4Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText5, 10, FontStyle.Regular, Color.Black, 240, foot1Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText6, 10, FontStyle.Regular, Color.Black, 240, foot2Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText7, 10, FontStyle.Regular, Color.Black, 240, foot3Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText8, 10, FontStyle.Regular, Color.Black, 240, foot4Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText9, 10, FontStyle.Regular, Color.Black, 415, foot1Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText10, 10, FontStyle.Regular, Color.Black, 415, foot2Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText11, 10, FontStyle.Regular, Color.Black, 415, foot3Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText12, 10, FontStyle.Regular, Color.Black, 415, foot4Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText13, 10, FontStyle.Regular, Color.Black, 625, foot1Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText14, 10, FontStyle.Regular, Color.Black, 625, foot2Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText15, 10, FontStyle.Regular, Color.Black, 625, foot3Y, GraphicsWrapper.Alignment.Left);
            gw.DrawString(DocumentSetting.FootText16, 10, FontStyle.Regular, Color.Black, 625, foot4Y, GraphicsWrapper.Alignment.Left);
        }

        /// <summary>
        /// Drawn once, on the last page, after Details: the VAT breakdown box on the left and the
        /// sums on the right.
        /// </summary>
        public void ReportFoot(XGraphics g)
        {
            GraphicsWrapper gw = new GraphicsWrapper(g);
            
            float startPos = 960f;
            // SortedList keeps its keys, the VAT rates, in ascending order. The loop below walks
            // them backwards so the highest rate is listed first.
            SortedList<decimal, VatSumDto> list = realTimeDto.VatList;

            IList<decimal> vatNumbers = list.Keys;
            
            gw.DrawRoundRectangle(new Rectangle(65, 940, 330, 80), 1.7, Color.DarkGray, radius);

            int vatHeadRow = 945;

            gw.DrawString(Resources.InvoicePrintDocument.String14, 11, FontStyle.Bold, Color.Black, 70, vatHeadRow, GraphicsWrapper.Alignment.Left);
            gw.DrawString(Resources.InvoicePrintDocument.String15, 11, FontStyle.Bold, Color.Black, 218, vatHeadRow, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String16, 11, FontStyle.Bold, Color.Black, 295, vatHeadRow, GraphicsWrapper.Alignment.Right);
            gw.DrawString(Resources.InvoicePrintDocument.String17, 11, FontStyle.Bold, Color.Black, 383, vatHeadRow, GraphicsWrapper.Alignment.Right);

            // Each rate line sits 15 below the previous one, starting at 960. Three rates land at
            // 960, 975 and 990, inside the box that ends at y 1020.
            for (int vatNumbersCounter = vatNumbers.Count - 1; vatNumbersCounter >= 0; vatNumbersCounter--)
            {
                decimal vatKey = vatNumbers[vatNumbersCounter];
                gw.DrawString(PublicGeneral.VatToString(vatKey), 11, FontStyle.Regular, Color.Black, 72, startPos, GraphicsWrapper.Alignment.Left);
                gw.DrawString(PublicGeneral.ToCurrencyNumberString(list[vatKey].Amount), 11, FontStyle.Regular, Color.Black, 218, startPos, GraphicsWrapper.Alignment.Right);
                gw.DrawString(PublicGeneral.ToCurrencyNumberString(list[vatKey].Vat), 11, FontStyle.Regular, Color.Black, 295, startPos, GraphicsWrapper.Alignment.Right);
                gw.DrawString(PublicGeneral.ToCurrencyNumberString(list[vatKey].Sum), 11, FontStyle.Regular, Color.Black, 383, startPos, GraphicsWrapper.Alignment.Right);
                startPos += 15;
            }
            

            // With a RotDto, the right-hand sums move up to start at 910, 19 apart, to make room
            // for the deduction and amount-to-pay rows. The payment information moves up to 880
            // because the deduction text takes y 910.
            if (realTimeDto.RotDto != null)
            {
                int normalTextSize = 14;
                int nettoRow = 910;
                gw.DrawString(Resources.InvoicePrintDocument.String18, normalTextSize, FontStyle.Regular, Color.Black, 530, nettoRow, GraphicsWrapper.Alignment.Left);
                gw.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.NetSum), normalTextSize, FontStyle.Regular, Color.Black, 765, nettoRow, GraphicsWrapper.Alignment.Right);

                int vatRow = 929;
                gw.DrawString(Resources.InvoicePrintDocument.String19, normalTextSize, FontStyle.Regular, Color.Black, 530, vatRow, GraphicsWrapper.Alignment.Left);
                gw.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.VatSum), normalTextSize, FontStyle.Regular, Color.Black, 765, vatRow, GraphicsWrapper.Alignment.Right);

                int roundRow = 948;
                gw.DrawString(Resources.InvoicePrintDocument.String20, normalTextSize, FontStyle.Regular, Color.Black, 530, roundRow, GraphicsWrapper.Alignment.Left);
                gw.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.RoundSum), normalTextSize, FontStyle.Regular, Color.Black, 765, roundRow, GraphicsWrapper.Alignment.Right);

                int totalRow = 967;
                gw.DrawString(Resources.InvoicePrintDocument.String21, normalTextSize, FontStyle.Regular, Color.Black, 530, totalRow, GraphicsWrapper.Alignment.Left);
                gw.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.TotalSum), normalTextSize, FontStyle.Regular, Color.Black, 765, totalRow, GraphicsWrapper.Alignment.Right);

                int discountRow = 986;
                // The deduction label is chosen by the company setting, not by anything in RotDto.
                if (CompanySetting.IsRut)
                {
                    gw.DrawString("Rutavdrag:", normalTextSize, FontStyle.Regular, Color.Black, 530, discountRow, GraphicsWrapper.Alignment.Left);
                }
                else
                {
                    gw.DrawString("Rotavdrag:", normalTextSize, FontStyle.Regular, Color.Black, 530, discountRow, GraphicsWrapper.Alignment.Left);
                }
                gw.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.RotDto.DiscountSum), 14, FontStyle.Regular, Color.Black, 765, discountRow, GraphicsWrapper.Alignment.Right);

                int bigSumRow = 1008;
                gw.DrawString("Att betala:", normalTextSize, FontStyle.Bold, Color.Black, 530, bigSumRow, GraphicsWrapper.Alignment.Left);
                gw.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.RotDto.ToPaySum), 14, FontStyle.Bold, Color.Black, 765, bigSumRow, GraphicsWrapper.Alignment.Right);

                // Credit invoices get no payment information.
                if (!invoiceDto.IsCreditInvoice)
                {
                    gw.DrawString(DocumentSetting.PaymentInformation, 14, FontStyle.Bold, Color.Black, 70, 880, GraphicsWrapper.Alignment.Left);
                }
                gw.DrawString(realTimeDto.RotDto.DiscountText, 14, FontStyle.Bold, Color.Black, 70, 910, GraphicsWrapper.Alignment.Left);
            }
            else
            {
                // Without a deduction, the four sums sit lower, at 940, 962, 984 and 1007, and the
                // total is bold as the final figure.
                int nettoRow = 940;
                int vatRow = 962;
                int roundRow = 984;
                int totalRow = 1007;

                gw.DrawString(Resources.InvoicePrintDocument.String18, 14, FontStyle.Regular, Color.Black, 530, nettoRow, GraphicsWrapper.Alignment.Left); 
                gw.DrawString(Resources.InvoicePrintDocument.String19, 14, FontStyle.Regular, Color.Black, 530, vatRow, GraphicsWrapper.Alignment.Left); 
                gw.DrawString(Resources.InvoicePrintDocument.String20, 14, FontStyle.Regular, Color.Black, 530, roundRow, GraphicsWrapper.Alignment.Left);
                gw.DrawString(Resources.InvoicePrintDocument.String21, 14, FontStyle.Bold, Color.Black, 530, totalRow, GraphicsWrapper.Alignment.Left);

                gw.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.NetSum), 14, FontStyle.Regular, Color.Black, 765, nettoRow, GraphicsWrapper.Alignment.Right);
                gw.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.VatSum), 14, FontStyle.Regular, Color.Black, 765, vatRow, GraphicsWrapper.Alignment.Right);
                gw.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.RoundSum), 14, FontStyle.Regular, Color.Black, 765, roundRow, GraphicsWrapper.Alignment.Right);
                gw.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.TotalSum), 14, FontStyle.Bold, Color.Black, 765, totalRow, GraphicsWrapper.Alignment.Right);
                // Payment information goes at y 910 here, because that line is free when there is
                // no deduction text.
                if (!invoiceDto.IsCreditInvoice)
                {
                    gw.DrawString(DocumentSetting.PaymentInformation, 14, FontStyle.Bold, Color.Black, 70, 910, GraphicsWrapper.Alignment.Left);
                }
            }
        }

        /// <summary>
        /// Builds a rounded-rectangle path clockwise from the top-left corner. Each corner is a
        /// quarter arc of diameter radius times 2, set in a square at that corner. The arcs start
        /// at 270, 0, 90 and 180 degrees for the top-right, bottom-right, bottom-left and top-left
        /// corners. It reads the radius field set in Init.
        /// </summary>
        private void DrawRoundRectangle(XGraphics g, Rectangle rect, XPen pen)
        {
            XGraphicsPath path = new XGraphicsPath();

            float w = rect.Width;
            float h = rect.Height;
            float x = rect.X;
            float y = rect.Y;

            path.AddLine(x + radius, y, x + w - radius * 2, y);
            path.AddArc(x + w - radius * 2, y, radius * 2, radius * 2, 270, 90);
            path.AddLine(x + w, y + radius, x + w, y + h - radius * 2);
            path.AddArc(x + w - radius * 2, y + h - radius * 2, radius * 2, radius * 2, 0, 90);
            path.AddLine(x + w - radius * 2, y + h, x + radius, y + h);
            path.AddArc(x, y + h - radius * 2, radius * 2, radius * 2, 90, 90);
            path.AddLine(x, y + h - radius * 2, x, y + radius);
            path.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            // CloseFigure joins the last arc back to the first line so the outline has no gap.
            path.CloseFigure();

            g.DrawPath(pen, path);
        }
        #endregion
    }
}
