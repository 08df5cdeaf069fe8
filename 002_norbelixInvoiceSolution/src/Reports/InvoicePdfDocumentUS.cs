/*
 * Lays out an invoice with a US page layout as a PDF with PdfSharp, and draws all of it during
 * construction, so Save only writes the finished document to a file. The constructor stores the
 * invoice, its totals, the headline and the free-text lines. Init then takes the counts and
 * drawing settings, and CreatePage adds pages one at a time. Each page gets PageHeader and
 * PageFoot, then Details draws item rows and free text starting where the previous page stopped.
 * The cursors rowsWritten and freetextRowsWritten carry that progress between pages. While Details
 * reports overflow, CreatePage recurses for another page, and on the last page ReportFoot draws
 * the VAT breakdown and totals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Reports
{
    /// <summary>
    /// The constructor does all the drawing, so an instance is complete as soon as it exists and
    /// holds a single PdfDocument for its whole life.
    /// </summary>
    public class InvoicePdfDocumentUS : IInvoicePdfDocument
    {
        #region Fields

        // Fixed page geometry
        private int outerLeftMargin = 75;
        /// <summary>
        /// Left x of item text, item column labels, free text and VAT rows, 7 units inside the
        /// boxes' outer edge.
        /// </summary>
        private int innerLeftMargin = 82;

        //Invoice Information
        int rowsCount;
        /// <summary>
        /// Details compares its cursors against these totals, which are set once in Init from
        /// RowList and freeText.
        /// </summary>
        int freetextRowsCount;
        InvoiceDto invoiceDto;
        RealTimeDto realTimeDto;
        
        PdfDocument document;
        /// <summary>
        /// Index of the next invoice row to draw; Details advances it after each completed row, and
        /// a continuation page resumes from it.
        /// </summary>
        int rowsWritten = 0;
        /// <summary>
        /// Index of the next free-text line to draw, advanced by Details across pages in the same
        /// way.
        /// </summary>
        int freetextRowsWritten = 0;
        XStringFormat xformatRightAlignment;
        XPen xpen;
        /// <summary>
        /// Corner radius for the rounded boxes, passed to GraphicsWrapper.DrawRoundRectangle and
        /// used by DrawRoundRectangle below; Init sets it to 3.
        /// </summary>
        float radius;
        /// <summary>
        /// Page being drawn: it starts at 0 and PageHeader increments it before printing, so the
        /// first page shows 1.
        /// </summary>
        int presentPage = 0;
        string headLine;
        IList<string> freeText;
        Image logoType;
        /// <summary>
        /// Total printed in the header counter; it comes from the caller and is not checked here
        /// against the pages actually produced.
        /// </summary>
        int numberOfPages;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="invoiceDto">An invoice document, Data transfer object.</param>
        /// <param name="realTimeDto">Invoice report summation.</param>
        /// <param name="headLine"></param>
        /// <param name="freeText"></param>
        public InvoicePdfDocumentUS(InvoiceDto invoiceDto, RealTimeDto realTimeDto, string headLine, IList<string> freeText, int numberOfPages)
        {
            //Invoice information.
            this.invoiceDto = invoiceDto;
            this.realTimeDto = realTimeDto;
            //Document translation
            this.headLine = headLine;
            // freeText must not be null, because Init reads its Count before any drawing takes
            // place.
            this.freeText = freeText;
            //Document settings.
            if (DocumentSetting.LogotypeIsImage)
            {
                // An image logo keeps its configured offsets; for a text logo PageHeader ignores
                // them.
                logoType = DocumentSetting.Logotype;
            }
            else
            {
                logoType = DocumentSetting.LogotypeText;
            }
            //Number of pages are re-calculated  in runtime and documents are verified by correct numberOfPages.
            this.numberOfPages = numberOfPages;
            //initiate variables.
            Init();
            //Write the document.
            CreatePage();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Only persists pages the constructor already drew; no layout happens here.
        /// </summary>
        public void Save(string fileName)
        {
            document.Save(fileName);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Initiate variables on document.
        /// </summary>
        private void Init()
        {
            // CreatePage depends on these counts through Details, which is why the constructor
            // runs Init before CreatePage.
            rowsCount = invoiceDto.RowList.Count;
            freetextRowsCount = freeText.Count;
            xformatRightAlignment = new XStringFormat();
            xformatRightAlignment.Alignment = XStringAlignment.Far;
            xformatRightAlignment.LineAlignment = XLineAlignment.BaseLine;
            xpen = new XPen(XColors.DarkGray, 1.5);
            radius = 3;
        }

        /// <summary>
        /// Processing the invoice for printing.
        /// </summary>
        private void CreatePage()
        {
            // Only the first call creates the document, and recursive calls for later pages reuse
            // it, so every page ends up in one file.
            if (document == null)
            {
                document = new PdfDocument();
            }
            PdfPage page = document.AddPage();
            XGraphics g = XGraphics.FromPdfPage(page);
            // Header and footer go onto every page before the body, and the header call also
            // advances presentPage.
            PageHeader(g);
            PageFoot(g);
            //If all list is not dysplayed the rest of the list are shown on a new page.
            if (Details(g))
            {
                // Details returned true because rows or free text did not fit, so a new page is
                // added and Details resumes from the cursors; the recursion depth equals the page
                // count.
                CreatePage();
            }
            else
            {
                // Everything fitted: the row cursor goes back to 0, and the totals are drawn only
                // on this final page, on the same graphics as its body.
                rowsWritten = 0;
                ReportFoot(g);
            }
        }

        /// <summary>
        /// Page header contains the counter fields of debit invoice.
        /// </summary>
        /// <param name="g"></param>
        public void PageHeader(XGraphics g)
        {
            // Framework constants.
            int fontsize = 14;
            // Only Width is used, for the items box: 850 minus two margins of 75 gives a 700-wide
            // box from 75 to 775.
            Size s = new Size(850, 1100);
            GraphicsWrapper gWrapper = new GraphicsWrapper(g);

            //Page counter.
            presentPage++;
            // A single-page invoice shows no counter; otherwise page 2 of 3, for example, prints
            // as 2 (3), right-aligned at x 765.
            if (numberOfPages > 1)
            {
                gWrapper.DrawString(presentPage + " (" + numberOfPages + ")", fontsize, FontStyle.Regular, Color.Black, 765, 25, GraphicsWrapper.Alignment.Right);
            }

            //Company logotype.
            InvoiceDto i = invoiceDto;
            if (logoType != null)
            {
                // Offsets apply only to an image logo; a text logo is drawn at the base point (75,
                // 47).
                int x = DocumentSetting.LogotypeX;
                int logoY = DocumentSetting.LogotypeY;
                if (!DocumentSetting.LogotypeIsImage)
                {
                    x = 0;
                    logoY = 0;
                }
                gWrapper.DrawImage(logoType, outerLeftMargin + x, 47 + logoY);
            }

            //Invoice information left.
            string dueDate = i.DueDate.ToShortDateString();
            string netPeriod = " (" + i.DaysNet + " " + Resources.InvoicePrintDocument.String1 + ")";
            string yourRef = i.YourRef;
            string ourRef = i.OurRef;
            string invoiceNo = i.InvoiceNo.ToString();
            string customerNo = i.CustomerDto.CustomerNo.ToString();
            string invoiceDate = i.InvoiceDate.ToShortDateString();
            //Customer information left.
            string customerName = i.CustomerDto.CustomerName;
            string address = i.Address1;
            string address2 = i.Address2;
            string address3 = i.Address3;

            //Invoice information right.
            int invoiceInformationX = 535;
            int y1 = 125;
            // A debit invoice shows its due date, followed by the net-days period, on the first
            // right-hand line at y 125.
            if (!i.IsCreditInvoice)
            {
                gWrapper.DrawString(Resources.InvoicePrintDocument.String2, fontsize, FontStyle.Regular, Color.Black, 425, y1, GraphicsWrapper.Alignment.Left);
                gWrapper.DrawString(dueDate + netPeriod, fontsize, FontStyle.Regular, Color.Black, invoiceInformationX, y1, GraphicsWrapper.Alignment.Left);
            }
            else
            {
                //If current invoice is credit invoice then get original invoice no to dysplay on field invoice date.
                string originInvoiceNo = " " + Business.Invoice.GetNo(i.OriginId).ToString();
                // A credit invoice shows instead the number of the invoice it credits, looked up
                // from OriginId through Business.Invoice.GetNo; since the header repeats, this
                // lookup runs once per page.
                gWrapper.DrawString(Resources.InvoiceReport.String5 + originInvoiceNo, fontsize, FontStyle.Regular, Color.Black, 425, y1, GraphicsWrapper.Alignment.Left);
            }

            int y2 = 145;
            gWrapper.DrawString(Resources.InvoicePrintDocument.String5, fontsize, FontStyle.Regular, Color.Black, 425, y2, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(ourRef, fontsize, FontStyle.Regular, Color.Black, invoiceInformationX, y2, GraphicsWrapper.Alignment.Left);
            int y3 = 165;
            gWrapper.DrawString(Resources.InvoicePrintDocument.String4, fontsize, FontStyle.Regular, Color.Black, 425, y3, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(yourRef, fontsize, FontStyle.Regular, Color.Black, invoiceInformationX, y3, GraphicsWrapper.Alignment.Left);

            int y4 = 45;
            // Top row of boxes: the headline box covers 425 to 594 and the invoice-number box 606
            // to 775, each 28 high at y 45; the number is right-aligned at 770 inside the second
            // box.
            gWrapper.DrawRoundRectangle(new Rectangle(425, y4, 169, 28), 1.7, Color.DarkGray, radius);
            gWrapper.DrawString(headLine, 17.5, FontStyle.Regular, Color.Black, 430, y4 + 5, GraphicsWrapper.Alignment.Left);

            gWrapper.DrawRoundRectangle(new Rectangle(425 + 181, y4, 169, 28), 1.7, Color.DarkGray, radius);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String6, fontsize, FontStyle.Regular, Color.Black, 425 + 185, y4 + 7, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(invoiceNo, fontsize, FontStyle.Regular, Color.Black, 770, y4 + 7, GraphicsWrapper.Alignment.Right);

            int y5 = 91;
            // Customer-number and date box from 425 to 775, starting 6 above the text's y of 91 so
            // that the text sits inside it.
            gWrapper.DrawRoundRectangle(new Rectangle(425, y5 - 6, 350, 28), 1.7, Color.DarkGray, radius);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String7, fontsize, FontStyle.Regular, Color.Black, 430, y5, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(customerNo, fontsize, FontStyle.Regular, Color.Black, 587, y5, GraphicsWrapper.Alignment.Right);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String8, fontsize, FontStyle.Regular, Color.Black, 425 + 185, y5, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(invoiceDate, fontsize, FontStyle.Regular, Color.Black, 770, y5, GraphicsWrapper.Alignment.Right);

            //Customer information left.
            int customerInformationX = 87;
            // Address box from 75 to 424 across and 204 to 320 down; its four text lines step 20
            // apart, from 225 to 285.
            gWrapper.DrawRoundRectangle(new Rectangle(outerLeftMargin, 204, 349, 116), 1.7, Color.DarkGray, radius);
            gWrapper.DrawString(customerName, fontsize, FontStyle.Regular, Color.Black, customerInformationX, 204 + 21, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(address, fontsize, FontStyle.Regular, Color.Black, customerInformationX, 204 + 41, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(address2, fontsize, FontStyle.Regular, Color.Black, customerInformationX, 204 + 61, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(address3, fontsize, FontStyle.Regular, Color.Black, customerInformationX, 204 + 81, GraphicsWrapper.Alignment.Left);

            //Items box.
            int y = 373;
            // Column header strip for the item list; its right-aligned x positions 553, 623, 716
            // and 770 must match the ones Details uses for each row.
            gWrapper.DrawRoundRectangle(new Rectangle(outerLeftMargin, y - 6, s.Width - (outerLeftMargin * 2), 25), 1.7, Color.DarkGray, radius);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String9, 12, FontStyle.Regular, Color.Black, innerLeftMargin, y, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String10, 12, FontStyle.Regular, Color.Black, 553, y, GraphicsWrapper.Alignment.Right);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String11, 12, FontStyle.Regular, Color.Black, 623, y, GraphicsWrapper.Alignment.Right);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String12, 12, FontStyle.Regular, Color.Black, 716, y, GraphicsWrapper.Alignment.Right);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String13, 12, FontStyle.Regular, Color.Black, 770, y, GraphicsWrapper.Alignment.Right);
        }

        /// <summary>
        /// Body contains a list of invoice plus summation and free text. 
        /// </summary>
        /// <param name="g"></param>
        public bool Details(XGraphics g)
        {
            GraphicsWrapper gWrapper = new GraphicsWrapper(g);

            //Invoice list.
            float top = InvoiceConstants.YStartUS;
            // Every page, continuation pages included, lays rows from YStartUS down to YEnd,
            // because the full header is repeated there.
            float bottom = InvoiceConstants.YEnd;
            float y = top;
            IList<InvoiceRowDto> rowDtos = invoiceDto.RowList;
            // Starts at rowsWritten so that a continuation page picks up the first undrawn row;
            // once all rows are drawn, this loop is skipped and only free text remains.
            for (int rowNo = rowsWritten; rowNo < rowsCount; rowNo++)
            {
                // A row may begin exactly at bottom; only a start below it sends the row to the
                // next page.
                if (y > bottom) return true;
                IList<string> lines = General.GetInvoiceRowsLinesFromTextBox(rowDtos[rowNo].Text);
                // A row with n text lines needs (n - 1) * 15 below its start. It is moved whole to
                // the next page rather than being split. For example, 3 lines starting at y = 790
                // would end at 820, beyond 810.
                // A row taller than a whole page is drawn from the top of its page anyway.
                if ((lines.Count - 1) * InvoiceConstants.FreetextRowDistance + y > bottom && y > top)
                {
                    return true;
                }
                // A zero quantity, price or amount prints blank instead of 0, so a text-only row
                // shows just its description.
                string quantityString = rowDtos[rowNo].Quantity != 0 ? PublicGeneral.ToCurrencyNumberString(rowDtos[rowNo].Quantity) : string.Empty;
                string unitPriceString = rowDtos[rowNo].UnitPrice == 0 ? string.Empty : PublicGeneral.ToCurrencyNumberString(rowDtos[rowNo].UnitPrice);
                string amountString = rowDtos[rowNo].Amount == 0 ? string.Empty : PublicGeneral.ToCurrencyNumberString(rowDtos[rowNo].Amount);
                // The VAT rate shows only for rows with a nonzero amount, and VatDto is not read
                // otherwise.
                string vatString = rowDtos[rowNo].Amount != 0 ? PublicGeneral.VatToString(rowDtos[rowNo].VatDto.VatValue) : string.Empty;

                for (int i = 0; i < lines.Count; i++)
                {
                    // Extra lines step down, so the numeric columns below land on the row's last
                    // line; a 3-line row at y 400 with a spacing of 15, for example, gets its
                    // amounts at 430.
                    if (i > 0) y += InvoiceConstants.FreetextRowDistance;
                    gWrapper.DrawString(lines[i], 12, FontStyle.Regular, Color.Black, innerLeftMargin, y, GraphicsWrapper.Alignment.Left);
                }
                gWrapper.DrawString(quantityString, 12, FontStyle.Regular, Color.Black, 553, y, GraphicsWrapper.Alignment.Right);
                gWrapper.DrawString(unitPriceString, 12, FontStyle.Regular, Color.Black, 623, y, GraphicsWrapper.Alignment.Right);
                gWrapper.DrawString(amountString, 12, FontStyle.Regular, Color.Black, 716, y, GraphicsWrapper.Alignment.Right);
                gWrapper.DrawString(vatString, 12, FontStyle.Regular, Color.Black, 770, y, GraphicsWrapper.Alignment.Right);
                // The next row starts InvoiceRowDistance below the last line, and the cursor moves
                // only after the whole row is drawn.
                y += InvoiceConstants.InvoiceRowDistance;
                rowsWritten++;
            }
            // Gap before the free text; on a page that only continues free text, it is added to
            // top.
            y += InvoiceConstants.FreeTextBeginPosition; //Blank row.
            //Write free text.
            
            //Invoice information free text.
            for (int i = freetextRowsWritten; i < freetextRowsCount; i++)
            {
                // Free text is split line by line at bottom, with no whole-block rule; returning
                // here leaves freetextRowsWritten at the first undrawn line.
                if (y > bottom) return true;
                gWrapper.DrawString(freeText[i], 14.6, FontStyle.Regular, Color.Black, innerLeftMargin, y, GraphicsWrapper.Alignment.Left);
                y += InvoiceConstants.FreetextRowDistance;
                freetextRowsWritten++;
            }
            // False means every row and free-text line is on a page, and CreatePage then draws the
            // report foot.
            return false;
        }

        /// <summary>
        /// Page foot contains information about the company.
        /// </summary>
        /// <param name="g"></param>
        public void PageFoot(XGraphics g)
        {
            GraphicsWrapper gWrapper = new GraphicsWrapper(g);
            //Draw company information.
            //Water Mark Text
            if (DocumentSetting.WaterMark) gWrapper.DrawString(Resources.InvoicePrintDocument.String22, 10, FontStyle.Regular, Color.Gray, outerLeftMargin, 995, GraphicsWrapper.Alignment.Left);

            // Divider at y 1010 from 75 to 775; the optional watermark sits just above it at 995.
            gWrapper.DrawLine(Color.DarkGray, outerLeftMargin, 1010, 775, 1010);

            //Line one
            int lineOne = 1015;
            //Line two.
            int lineTwo = 1030;
            //Line three.
            int lineThree = 1045;
            //Line four.
            int lineFour = 1060;
            //Column one.
            gWrapper.DrawString(DocumentSetting.FootText1, 10, FontStyle.Regular, Color.Black, outerLeftMargin, lineOne, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText2, 10, FontStyle.Regular, Color.Black, outerLeftMargin, lineTwo, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText3, 10, FontStyle.Regular, Color.Black, outerLeftMargin, lineThree, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText4, 10, FontStyle.Regular, Color.Black, outerLeftMargin, lineFour, GraphicsWrapper.Alignment.Left);
            //Column two.
            gWrapper.DrawString(DocumentSetting.FootText5, 10, FontStyle.Regular, Color.Black, 250, lineOne, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText6, 10, FontStyle.Regular, Color.Black, 250, lineTwo, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText7, 10, FontStyle.Regular, Color.Black, 250, lineThree, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText8, 10, FontStyle.Regular, Color.Black, 250, lineFour, GraphicsWrapper.Alignment.Left);
            //Column three.
            gWrapper.DrawString(DocumentSetting.FootText9, 10, FontStyle.Regular, Color.Black, 425, lineOne, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText10, 10, FontStyle.Regular, Color.Black, 425, lineTwo, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText11, 10, FontStyle.Regular, Color.Black, 425, lineThree, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText12, 10, FontStyle.Regular, Color.Black, 425, lineFour, GraphicsWrapper.Alignment.Left);
            //Column four.
            gWrapper.DrawString(DocumentSetting.FootText13, 10, FontStyle.Regular, Color.Black, 635, lineOne, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText14, 10, FontStyle.Regular, Color.Black, 635, lineTwo, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText15, 10, FontStyle.Regular, Color.Black, 635, lineThree, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(DocumentSetting.FootText16, 10, FontStyle.Regular, Color.Black, 635, lineFour, GraphicsWrapper.Alignment.Left);
        }

        /// <summary>
        /// Payment information and rounding and totals amount.
        /// </summary>
        /// <param name="g"></param>
        public void ReportFoot(XGraphics g)
        {
            GraphicsWrapper gWrapper = new GraphicsWrapper(g);

            //Calculated information.
            SortedList<decimal, VatSumDto> vatList = realTimeDto.VatList;
            // SortedList keys come in ascending order, which the loop below relies on to print the
            // rates from the top down.
            IList<decimal> vatValues = vatList.Keys;

            //Move payment info text if box is omitted, i.e a credit invoice should not show payment info.
            if (!invoiceDto.IsCreditInvoice)
            {
                // Only debit invoices get the payment text; the box below is drawn for both kinds.
                gWrapper.DrawString(DocumentSetting.PaymentInformation, 14, FontStyle.Bold, Color.Black, innerLeftMargin, 860, GraphicsWrapper.Alignment.Left);
            }
            //Payment information box.
            gWrapper.DrawRoundRectangle(new Rectangle(outerLeftMargin, 890, 415 - 85, 80), 1.7, Color.DarkGray, radius);
            //Invoice information box.
            int vatHeadRowY = 895;
            // VAT breakdown inside the box spanning 75 to 405 and 890 to 970: a heading at 895,
            // then rows every 15 from 910.
            gWrapper.DrawString(Resources.InvoicePrintDocument.String14, 11, FontStyle.Bold, Color.Black, innerLeftMargin, vatHeadRowY, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String15, 11, FontStyle.Bold, Color.Black, 230, vatHeadRowY, GraphicsWrapper.Alignment.Right);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String16, 11, FontStyle.Bold, Color.Black, 305 + 2, vatHeadRowY, GraphicsWrapper.Alignment.Right);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String17, 11, FontStyle.Bold, Color.Black, 395, vatHeadRowY, GraphicsWrapper.Alignment.Right);
            float vatRowY = 910;
            decimal vatValue;
            // Walks the keys from last to first, so the highest rate prints first; rates 0, 12 and
            // 25 print as 25 at 910, 12 at 925 and 0 at 940, and a fifth rate would land at 970,
            // on the box's bottom edge.
            for (int i = vatValues.Count - 1; i >= 0; i--)
            {
                vatValue = vatValues[i];
                gWrapper.DrawString(PublicGeneral.VatToString(vatValue), 11, FontStyle.Regular, Color.Black, innerLeftMargin, vatRowY, GraphicsWrapper.Alignment.Left);
                // Each rate shows its Amount, Vat and Sum right-aligned at 230, 307 and 395, under
                // the matching headings.
                gWrapper.DrawString(PublicGeneral.ToCurrencyNumberString(vatList[vatValue].Amount), 11, FontStyle.Regular, Color.Black, 230, vatRowY, GraphicsWrapper.Alignment.Right);
                gWrapper.DrawString(PublicGeneral.ToCurrencyNumberString(vatList[vatValue].Vat), 11, FontStyle.Regular, Color.Black, 305 + 2, vatRowY, GraphicsWrapper.Alignment.Right);
                gWrapper.DrawString(PublicGeneral.ToCurrencyNumberString(vatList[vatValue].Sum), 11, FontStyle.Regular, Color.Black, 395, vatRowY, GraphicsWrapper.Alignment.Right);
                vatRowY += 15;
            }
            //Calculation box.
            int coloumnOneY = 890;
            int coloumnTwoY = 912;
            int coloumnTreeY = 934;
            int coloumnFourY = 957;
            // Totals column: labels at x 530 and values right-aligned at 775, in rows about 22
            // apart from 890 to 957, with the last row in bold.
            gWrapper.DrawString(Resources.InvoicePrintDocument.String18, 14, FontStyle.Regular, Color.Black, 530, coloumnOneY, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String19, 14, FontStyle.Regular, Color.Black, 530, coloumnTwoY, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String20, 14, FontStyle.Regular, Color.Black, 530, coloumnTreeY, GraphicsWrapper.Alignment.Left);
            gWrapper.DrawString(Resources.InvoicePrintDocument.String21, 14, FontStyle.Bold, Color.Black, 530, coloumnFourY, GraphicsWrapper.Alignment.Left);
            // The totals use ToCurrencyString, while item and VAT amounts use
            // ToCurrencyNumberString.
            gWrapper.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.NetSum), 14, FontStyle.Regular, Color.Black, 775, coloumnOneY, GraphicsWrapper.Alignment.Right);
            gWrapper.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.VatSum), 14, FontStyle.Regular, Color.Black, 775, coloumnTwoY, GraphicsWrapper.Alignment.Right);
            gWrapper.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.RoundSum), 14, FontStyle.Regular, Color.Black, 775, coloumnTreeY, GraphicsWrapper.Alignment.Right);
            gWrapper.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.TotalSum), 14, FontStyle.Bold, Color.Black, 775, coloumnFourY, GraphicsWrapper.Alignment.Right);


        }

        /// <summary>
        /// Draw round cornered rectangle borders.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="pen"></param>
        private void DrawRoundRectangle(XGraphics g, Rectangle rect, XPen pen)
        {
            // Builds one closed path of four straight edges and four 90-degree corner arcs, then
            // strokes it with the given pen; each arc's bounding square is radius*2 on a side,
            // which is 6 with Init's radius of 3.
            XGraphicsPath path = new XGraphicsPath();


            float width = rect.Width;
            float height = rect.Height;
            float x = rect.X;
            float y = rect.Y;

            // The top edge starts radius in from the left corner.
            path.AddLine(x + radius, y, x + width - radius * 2, y); // Line       

            // Arc angles run clockwise from the positive x axis, with y growing downward, so 270
            // to 360 turns the top-right corner.
            path.AddArc(x + width - radius * 2, y, radius * 2, radius * 2, 270, 90); // Quadrant I             

            path.AddLine(x + width, y + radius, x + width, y + height - radius * 2); // Line           

            // 0 to 90 turns the bottom-right corner and ends on the bottom edge.
            path.AddArc(x + width - radius * 2, y + height - radius * 2, radius * 2, radius * 2, 0, 90);  // Quadrant II                                 

            path.AddLine(x + width - radius * 2, y + height, x + radius, y + height); // Line       

            // 90 to 180 turns the bottom-left corner.
            path.AddArc(x, y + height - radius * 2, radius * 2, radius * 2, 90, 90); // Quadrant III             

            path.AddLine(x, y + height - radius * 2, x, y + radius); // Line       

            // 180 to 270 turns the top-left corner, heading back toward the start of the top edge.
            path.AddArc(x, y, radius * 2, radius * 2, 180, 90); // Quadrant IV       

            // Joins the last point to the first, so the outline is drawn with no gap where it
            // began.
            path.CloseFigure(); // Close shape

            g.DrawPath(pen, path);// Draw path
        }

        #endregion Private methods
    }
}
