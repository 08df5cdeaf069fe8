/*
 * Draws the page header and footer of an invoice-style document onto a System.Drawing Graphics
 * surface. The constructor stores the invoice data and an optional logo and prepares a
 * right-aligned string format. PageHeader reads the stored invoice for its labels, values and
 * outlined boxes, while PageFoot draws footer text taken from DocumentSetting. Both place
 * everything at fixed coordinates, shifted only by the offsets passed in, and DrawRoundRectangle
 * outlines each box.
 */
using System.Drawing;
using PdfSharp.Drawing;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Common
{
    public class AdjustmentDocument
    {
        private InvoiceDto invoiceDto;
        private Image logoType = null;
        /// <summary>
        /// Shared by every right-aligned DrawString call: with Far alignment and a point origin,
        /// the text ends at the given x instead of starting there.
        /// </summary>
        private StringFormat formatRightAlignment = null;
        /// <summary>
        /// Used for every box in PageHeader; DrawRoundRectangle makes each corner arc 2 * radius
        /// wide, so 3 gives 6-unit corner squares.
        /// </summary>
        private float radius = 3; //the corner radius


        /// <summary>
        /// logoType may be null, in which case PageHeader draws no logo.
        /// </summary>
        public AdjustmentDocument(InvoiceDto invoiceDto, Image logoType)
        {
            this.invoiceDto = invoiceDto;
            this.logoType = logoType;

            // GenericTypographic drops the default format's extra padding, so right-aligned
            // numbers end right on their x position.
            this.formatRightAlignment = new StringFormat(StringFormat.GenericTypographic);
            this.formatRightAlignment.Alignment = StringAlignment.Far;
        }

        /// <summary>
        /// The two adjustment values move only the logo; all text and boxes stay at fixed
        /// positions. Boxes are outlines, not fills, so drawing them after their text hides
        /// nothing.
        /// </summary>
        public void PageHeader(Graphics g, string headLine, int logoTypeAdjustmentX, int logoTypeAdjustmentY)
        {
            InvoiceDto invDto = this.invoiceDto;

            // The logo's top-left corner is (65, 20) plus the offsets, e.g. offsets (5, -10) put
            // it at (70, 10).
            if (logoType != null)
                g.DrawImage(logoType, 65 + logoTypeAdjustmentX, 20 + logoTypeAdjustmentY);

            // Dates are formatted with the current culture's short date pattern, so output depends
            // on the thread culture.
            string dueDate = invDto.DueDate.ToShortDateString();
            string daysNet = invDto.DaysNet + " " + Resources.AdjustmentDocument.String1;
            string ourRef = invDto.YourRef;
            string yourRef = invDto.OurRef;
            string invoiceNo = invDto.InvoiceNo.ToString();
            string accountNo = invDto.CustomerDto.CustomerNo.ToString();
            string invoiceDate = invDto.InvoiceDate.ToShortDateString();
            string companyName = invDto.CustomerDto.CustomerName;
            string address1 = invDto.Address1;
            string address2 = invDto.Address2;
            string address3 = invDto.Address3;

            // Fonts are sized in pixels, and the using block disposes them once all text is drawn.
            using (Font arial14 = new Font("Arial", 14, GraphicsUnit.Pixel))
            using (Font arial17 = new Font("Arial", 17.5f, FontStyle.Regular, GraphicsUnit.Pixel))
            using (Font arial12 = new Font("Arial", 12, GraphicsUnit.Pixel))
            {
                // Left block: labels at x = 70 and values at x = 200, one row every 20 units from
                // y = 160 to 220.
                g.DrawString(Resources.AdjustmentDocument.String2, arial14, Brushes.Black, 70, 160);
                g.DrawString(dueDate, arial14, Brushes.Black, 200, 160);

                g.DrawString(Resources.AdjustmentDocument.String3, arial14, Brushes.Black, 70, 180);
                g.DrawString(daysNet, arial14, Brushes.Black, 200, 180);

                g.DrawString(Resources.AdjustmentDocument.String4, arial14, Brushes.Black, 70, 200);
                g.DrawString(ourRef, arial14, Brushes.Black, 200, 200);

                g.DrawString(Resources.AdjustmentDocument.String5, arial14, Brushes.Black, 70, 220);
                g.DrawString(yourRef, arial14, Brushes.Black, 200, 220);

                // The headline sits inside the 190 x 35 box drawn next at (405, 20), offset 5
                // right and 9 down.
                g.DrawString(headLine, arial17, Brushes.Black, 410, 29);

                //Box for headline text
                DrawRoundRectangle(g, new Rectangle(405, 20, 190, 35), 2, Color.DarkGray, radius);

                g.DrawString(Resources.AdjustmentDocument.String6, arial14, Brushes.Black, 610, 32);
                // Right-aligned to x = 755, so the number ends 20 units inside the right edge of
                // its box at 605 + 170 = 775.
                g.DrawString(invoiceNo, arial14, Brushes.Black, 755, 32, formatRightAlignment);

                //Box for headline information
                DrawRoundRectangle(g, new Rectangle(605, 20, 170, 35), 2, Color.DarkGray, radius);

                g.DrawString(Resources.AdjustmentDocument.String7, arial14, Brushes.Black, 410, 76);
                // Right-aligned to x = 575, so the account number ends before the date label at
                // 610 in the same 370-wide box.
                g.DrawString(accountNo, arial14, Brushes.Black, 575, 76, formatRightAlignment);

                g.DrawString(Resources.AdjustmentDocument.String8, arial14, Brushes.Black, 610, 76);
                g.DrawString(invoiceDate, arial14, Brushes.Black, 680, 76);

                //Box for info about invoice number and date
                DrawRoundRectangle(g, new Rectangle(405, 65, 370, 35), 2, Color.DarkGray, radius);

                g.DrawString(companyName, arial14, Brushes.Black, 420, 130);
                g.DrawString(address1, arial14, Brushes.Black, 420, 155);
                g.DrawString(address2, arial14, Brushes.Black, 420, 180);
                g.DrawString(address3, arial14, Brushes.Black, 420, 205);

                //Box for company name and address
                DrawRoundRectangle(g, new Rectangle(405, 115, 370, 120), 2, Color.DarkGray, radius);

                // Column headings for the item rows at y = 280, inside the box from y = 275 to
                // 300; the first is left-aligned at 70, the others end at 562, 632, 725 and 770.
                g.DrawString(Resources.AdjustmentDocument.String9, arial12, Brushes.Black, 70, 280);
                g.DrawString(Resources.AdjustmentDocument.String10, arial12, Brushes.Black, 562, 280, formatRightAlignment);
                g.DrawString(Resources.AdjustmentDocument.String11, arial12, Brushes.Black, 632, 280, formatRightAlignment);
                g.DrawString(Resources.AdjustmentDocument.String12, arial12, Brushes.Black, 725, 280, formatRightAlignment);
                g.DrawString(Resources.AdjustmentDocument.String13, arial12, Brushes.Black, 770, 280, formatRightAlignment);
            }

            //Box for text headline for rows with information about items
            DrawRoundRectangle(g, new Rectangle(65, 275, 710, 25), 2, Color.DarkGray, radius);
        }

        /// <summary>
        /// Unlike PageHeader, every footer element is shifted by the same offsets, so the footer
        /// moves as one block.
        /// </summary>
        public void PageFoot(Graphics g, int printAdjustmentX, int printAdjustmentY)
        {
            using (Pen pen = new Pen(Brushes.DarkGray, 1))
            {
                // Separator line from x 65 to 780 at y = 1050, above the footer text.
                g.DrawLine(pen, 65 + printAdjustmentX, 1050 + printAdjustmentY, 780 + printAdjustmentX, 1050 + printAdjustmentY);
            }
            using (Brush brush01 = new SolidBrush(Color.Black))
            {
                using (Font fontText = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Pixel))
                {
                    // Sixteen footer texts in four columns at x = 65, 240, 415 and 625, with four
                    // rows each from y = 1060 to 1120, 20 apart.
                    g.DrawString(DocumentSetting.FootText1, fontText, brush01, 65 + printAdjustmentX, 1060 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText2, fontText, brush01, 65 + printAdjustmentX, 1080 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText3, fontText, brush01, 65 + printAdjustmentX, 1100 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText4, fontText, brush01, 65 + printAdjustmentX, 1120 + printAdjustmentY);

                    g.DrawString(DocumentSetting.FootText5, fontText, brush01, 240 + printAdjustmentX, 1060 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText6, fontText, brush01, 240 + printAdjustmentX, 1080 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText7, fontText, brush01, 240 + printAdjustmentX, 1100 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText8, fontText, brush01, 240 + printAdjustmentX, 1120 + printAdjustmentY);

                    g.DrawString(DocumentSetting.FootText9, fontText, brush01, 415 + printAdjustmentX, 1060 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText10, fontText, brush01, 415 + printAdjustmentX, 1080 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText11, fontText, brush01, 415 + printAdjustmentX, 1100 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText12, fontText, brush01, 415 + printAdjustmentX, 1120 + printAdjustmentY);

                    g.DrawString(DocumentSetting.FootText13, fontText, brush01, 625 + printAdjustmentX, 1060 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText14, fontText, brush01, 625 + printAdjustmentX, 1080 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText15, fontText, brush01, 625 + printAdjustmentX, 1100 + printAdjustmentY);
                    g.DrawString(DocumentSetting.FootText16, fontText, brush01, 625 + printAdjustmentX, 1120 + printAdjustmentY);

                    // The watermark text goes at y = 1035, just above the separator at 1050.
                    if (DocumentSetting.WaterMark)
                        g.DrawString(Resources.General.String4, fontText, brush01, 65 + printAdjustmentX, 1035 + printAdjustmentY);
                }
            }
        }

        /// <summary>
        /// size is the pen width and rect gives position and dimensions. GraphicsPath joins each
        /// added segment to the previous one with a straight line, and CloseFigure joins the last
        /// back to the first, so the result is one continuous outline.
        /// </summary>
        private void DrawRoundRectangle(Graphics g, Rectangle rect, double size, Color color, float radius)
        {
            using (Pen pen = new Pen(color, (float)size))
            {
                using (System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    float X = rect.Width;
                    float Y = rect.Height;
                    float x = rect.X;
                    float y = rect.Y;

                    // Trace for rect (405, 20, 190, 35) and radius 3: the top edge runs from x 408
                    // to 589, then the top-right arc fills the 6 x 6 square at (589, 20), sweeping
                    // from 270 to 360 degrees.
                    gp.AddLine(x + radius, y, x + X - (radius * 2), y);
                    gp.AddArc(x + X - (radius * 2), y, radius * 2, radius * 2, 270, 90);
                    // The right edge at x = 595 runs from y = 23 down to 49, and the next arc
                    // fills the bottom-right corner square at (589, 49).
                    gp.AddLine(x + X, y + radius, x + X, y + Y - (radius * 2));
                    gp.AddArc(x + X - (radius * 2), y + Y - (radius * 2), radius * 2, radius * 2, 0, 90);
                    gp.AddLine(x + X - (radius * 2), y + Y, x + radius, y + Y);
                    // Bottom-left corner arc, followed by the left edge back up to y + radius; the
                    // last arc, from 180 to 270 degrees, rounds the top-left corner.
                    gp.AddArc(x, y + Y - (radius * 2), radius * 2, radius * 2, 90, 90);
                    gp.AddLine(x, y + Y - (radius * 2), x, y + radius);
                    gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
                    gp.CloseFigure();
                    g.DrawPath(pen, gp);
                }
            }
        }
    }
}
