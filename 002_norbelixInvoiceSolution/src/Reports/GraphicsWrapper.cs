/*
 * Draws text, lines, images and rounded rectangles given in design units onto either a PDFsharp
 * XGraphics page or a GDI+ Graphics surface. Each constructor sets only one of the two surfaces.
 * Every drawing method multiplies its coordinates by xFactor and yFactor and then branches on
 * whether xGraphics is set, so the same layout code can feed both a PDF and a print preview. Font
 * sizes and pen widths are scaled differently on each surface. MeasureString always measures with
 * GDI+, even when only a PDF surface exists.
 */
namespace norbelix.InvoiceSolution.Reports
{
    #region Using Directives

    using System;

    using PdfSharp.Drawing;

    using norbelix.InvoiceSolution.Common;

    #endregion

    /// <summary>
    /// <remarks>
    /// NB! Earlier added a .Dispose() calls to various objects of type XGraphicsPath.
    /// This made the invoices turn up empty!!! So take note of this in case one is wondering what
    /// was going down.
    /// However these .Dispose() calls may unknowingly be reintroduced. So the problem remains!!!
    /// </remarks>	
    /// </summary>
    public class GraphicsWrapper
    {
        #region Fields

        /// <summary>
        /// Set only by the PDF constructor. When it is not null, every drawing method takes the
        /// PDFsharp branch.
        /// </summary>
        XGraphics xGraphics;
        /// <summary>
        /// Set only by the GDI+ constructor and used whenever xGraphics is null. It stays null on
        /// the PDF path, which is why MeasureString checks it.
        /// </summary>
        System.Drawing.Graphics graphics;
        /// <summary>
        /// Both PDF formats put the given y on the text baseline and differ only in horizontal
        /// alignment.
        /// </summary>
        XStringFormat xformatRightAlignment;
        XStringFormat xformatMiddleAlignment;
        /// <summary>
        /// The GDI+ formats are copies of GenericTypographic with only the horizontal alignment
        /// changed. Left text is drawn with no format at all.
        /// </summary>
        System.Drawing.StringFormat formatRightAlignment;
        System.Drawing.StringFormat formatMiddleAlignment;
        /// <summary>
        /// yFactor and xFactor map design units to output units. Each drawing method multiplies its
        /// y and x arguments by them.
        /// </summary>
        double yFactor;
        double xFactor;
        /// <summary>
        /// Mean of the two axis factors, used for GDI+ font sizes and for PDF pen widths.
        /// </summary>
        double fontFaktor;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds a wrapper for a PDF page. The design page size depends on the UI culture, so the
        /// same design coordinates stretch to fill the actual page.
        /// </summary>
        public GraphicsWrapper(XGraphics xGraphics)
        {
            this.xGraphics = xGraphics;

            xformatRightAlignment = new XStringFormat();
            xformatRightAlignment.Alignment = XStringAlignment.Far;
            xformatRightAlignment.LineAlignment = XLineAlignment.BaseLine;

            xformatMiddleAlignment = new XStringFormat();
            xformatMiddleAlignment.Alignment = XStringAlignment.Center;
            xformatMiddleAlignment.LineAlignment = XLineAlignment.BaseLine;

            // Example: with a culture other than en-US and a page of 595 by 842 points, xFactor =
            // 595 / 827 ≈ 0.719 and yFactor = 842 / 1169 ≈ 0.720, so fontFaktor ≈ 0.72. The
            // culture is read only here, so a wrapper keeps the factors it started with.
            if (PublicGeneral.CurrentUICulture == "en-US")
            {
                yFactor = xGraphics.PageSize.Height / 1100.0;
                xFactor = xGraphics.PageSize.Width / 850.0;
            }
            else
            {
                yFactor = xGraphics.PageSize.Height / 1169.0;
                xFactor = xGraphics.PageSize.Width / 827.0;
            }
            fontFaktor = (yFactor + xFactor) / 2;
        }

        /// <summary>
        /// Builds a wrapper for a GDI+ surface, with factors equal to the ratio of the real page
        /// size to the design size. For example, a 1700-wide page against an 850-wide design gives
        /// xFactor 2.0. The cast to double keeps the division of the two integer sizes from
        /// truncating.
        /// </summary>
        public GraphicsWrapper(System.Drawing.Graphics graphics, System.Drawing.Size pageSize, System.Drawing.Size desingPageSize)
        {
            this.graphics = graphics;

            formatRightAlignment = new System.Drawing.StringFormat(System.Drawing.StringFormat.GenericTypographic);
            formatRightAlignment.Alignment = System.Drawing.StringAlignment.Far;

            formatMiddleAlignment = new System.Drawing.StringFormat(System.Drawing.StringFormat.GenericTypographic);
            formatMiddleAlignment.Alignment = System.Drawing.StringAlignment.Center;

            yFactor = pageSize.Height / (double)desingPageSize.Height;
            xFactor = pageSize.Width / (double)desingPageSize.Width;
            fontFaktor = (yFactor + xFactor) / 2;
        }

        #endregion

        #region Alignment enum

        /// <summary>
        /// Horizontal placement of text relative to the given x: Left starts there, Middle centres
        /// on it and Right ends there.
        /// </summary>
        public enum Alignment
        {
            Left,
            Middle,
            Right
        }

        #endregion

        #region MeasureString

        /// <summary>
        /// This method is used because we do not the height of the font in PDF mode
        /// </summary>
        public int MeasureString(string s, float fontSize, System.Drawing.FontStyle fontStyle)
        {
            // Measures the height of Arial at fontSize pixels with GDI+. It uses the wrapper's
            // Graphics when there is one and otherwise a throwaway 1×1 bitmap. fontSize is not
            // scaled, and only the height is returned, rounded by Math.Round's default to-even
            // rule (12.5 gives 12, 13.5 gives 14).
            System.Drawing.SizeF size;

            using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black))
            {
                using (System.Drawing.Font font = new System.Drawing.Font("Arial", fontSize, fontStyle, System.Drawing.GraphicsUnit.Pixel))
                {
                    if (graphics != null)
                    {
                        size = graphics.MeasureString(s, font);
                    }
                    else
                    {
                        using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(1, 1))
                        {
                            using (System.Drawing.Graphics measureGraphics = System.Drawing.Graphics.FromImage(bitmap))
                            {
                                size = measureGraphics.MeasureString(s, font);
                            }
                        }
                    }
                }
            }
            return (int)Math.Round(size.Height);
        }

        #endregion

        #region DrawString

        /// <summary>
        /// Draws trimmed text at a design position. In PDF mode the size is multiplied by 0.72 and
        /// the baseline is moved down 8 page units. In GDI+ mode the size is multiplied by
        /// fontFaktor and given in pixels, and y is used as scaled.
        /// </summary>
        public void DrawString(string s, double fontSize, System.Drawing.FontStyle fontStyle, System.Drawing.Color color, double x, double y, Alignment alignment)
        {
            // NB! Earlier dit method created a lot of .Dispose() calls!!! That caused errors!

            if (s == null)
            {
                return;
            }

            // Trimming before the emptiness test means a string of only spaces is skipped as well.
            s = s.Trim();
            if (s == string.Empty)
            {
                return;
            }

            // Scaling happens before either branch, so the later y += 8 is in output units, not
            // design units.
            x *= xFactor;
            y *= yFactor;

            if (xGraphics != null)
            {
                XFontStyleEx xFontStyle = XFontStyleEx.Regular;
                // FontStyle is a flags enum, so a combined value such as Bold | Italic matches no
                // single case and falls to Regular.
                switch (fontStyle)
                {
                    case System.Drawing.FontStyle.Regular:
                        xFontStyle = XFontStyleEx.Regular;
                        break;
                    case System.Drawing.FontStyle.Bold:
                        xFontStyle = XFontStyleEx.Bold;
                        break;
                    case System.Drawing.FontStyle.Italic:
                        xFontStyle = XFontStyleEx.Italic;
                        break;
                    case System.Drawing.FontStyle.Strikeout:
                        xFontStyle = XFontStyleEx.Strikeout;
                        break;
                    case System.Drawing.FontStyle.Underline:
                        xFontStyle = XFontStyleEx.Underline;
                        break;
                    default:
                        xFontStyle = XFontStyleEx.Regular;
                        break;
                }

                // The PDF font size ignores fontFaktor: a size of 12 always becomes 8.64 here,
                // whatever the page size.
                XFont font = new XFont("Arial", fontSize * 0.72, xFontStyle);
                // Trace: design y 75 with yFactor 0.72 becomes 54, then 62 here.
                y += 8;
                // The full ARGB value is passed across, so the alpha of the colour is kept.
                XBrush brush = new XSolidBrush(XColor.FromArgb(color.ToArgb()));

                // A value outside the three named alignments matches no case and draws nothing.
                switch (alignment)
                {
                    case Alignment.Left:
                        xGraphics.DrawString(s, font, brush, x, y);
                        break;
                    case Alignment.Middle:
                        xGraphics.DrawString(s, font, brush, x, y, xformatMiddleAlignment);
                        break;
                    case Alignment.Right:
                        xGraphics.DrawString(s, font, brush, x, y, xformatRightAlignment);
                        break;
                }
            }
            else
            {
                // Example: fontSize 12 with fontFaktor 2.0 gives a 24-pixel font.
                fontSize *= fontFaktor;

                using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(color))
                {
                    // GraphicsUnit.Pixel makes the size pixels, the same unit MeasureString uses.
                    using (System.Drawing.Font font = new System.Drawing.Font("Arial", (float)fontSize, fontStyle, System.Drawing.GraphicsUnit.Pixel))
                    {
                        switch (alignment)
                        {
                            case Alignment.Left:
                                graphics.DrawString(s, font, brush, (float)x, (float)y);
                                break;
                            case Alignment.Middle:
                                graphics.DrawString(s, font, brush, (float)x, (float)y, formatMiddleAlignment);
                                break;
                            case Alignment.Right:
                                graphics.DrawString(s, font, brush, (float)x, (float)y, formatRightAlignment);
                                break;
                        }
                    }
                }
            }
        }

        #endregion

        #region DrawLine

        /// <summary>
        /// Draws a line between two design points. The PDF pen is one design unit wide. The GDI+
        /// pen keeps the default width of 1 whatever the scale, and it is disposed after drawing.
        /// </summary>
        public void DrawLine(System.Drawing.Color color, double x1, double y1, double x2, double y2)
        {
            // NB! Earlier dit method created a lot of .Dispose() calls!!! That caused errors!

            x1 *= xFactor;
            y1 *= yFactor;
            x2 *= xFactor;
            y2 *= yFactor;

            if (xGraphics != null)
            {
                // A width of one design unit, scaled to PDF points.
                XPen pen = new XPen(XColor.FromArgb(color.ToArgb()), fontFaktor);
                xGraphics.DrawLine(pen, x1, y1, x2, y2);
            }
            else
            {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                {
                    graphics.DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2);
                }
            }
        }

        /// <summary>
        /// Works like the overload above but takes a caller width. The PDF pen is fontFaktor *
        /// width (width 2 at fontFaktor 0.72 gives 1.44 points), while the GDI+ pen takes width
        /// unscaled.
        /// </summary>
        public void DrawLine(float width, System.Drawing.Color color, double x1, double y1, double x2, double y2)
        {
            // NB! Earlier dit method created a lot of .Dispose() calls!!! That caused errors!

            x1 *= xFactor;
            y1 *= yFactor;
            x2 *= xFactor;
            y2 *= yFactor;

            if (xGraphics != null)
            {
                XPen pen = new XPen(XColor.FromArgb(color.ToArgb()), fontFaktor * width);
                xGraphics.DrawLine(pen, x1, y1, x2, y2);
            }
            else
            {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(color, width))
                {
                    graphics.DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2);
                }
            }
        }

        #endregion

        #region DrawImage

        /// <summary>
        /// Places the image's top-left corner at a scaled design position. Only the position is
        /// multiplied by the factors; the image's own size is not.
        /// </summary>
        public void DrawImage(System.Drawing.Image image, double x, double y)
        {
            // NB! Earlier dit method created a lot of .Dispose() calls!!! That caused errors!

            x *= xFactor;
            y *= yFactor;

            if (xGraphics != null)
            {
                // PDFsharp 6 takes an XImage only; the stream stays open for the document to read.
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                // The bitmap is re-encoded as PNG in memory, which keeps any alpha channel for
                // PDFsharp.
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                xGraphics.DrawImage(XImage.FromStream(stream), x, y);
            }
            else
            {
                graphics.DrawImage(image, (float)x, (float)y);
            }
        }

        #endregion

        #region DrawRoundRectangle

        /// <summary>
        /// Outlines a rectangle with rounded corners. The rectangle is scaled from design units,
        /// but radius is used as given in output units. The PDF pen width is size * fontFaktor,
        /// while the GDI+ pen takes size unscaled.
        /// </summary>
        public void DrawRoundRectangle(System.Drawing.Rectangle rect, double size, System.Drawing.Color color, float radius)
        {
            // NB! Earlier dit method created a lot of .Dispose() calls!!! That caused errors!

            float width = (float)(rect.Width * xFactor);
            float height = (float)(rect.Height * yFactor);
            float x = (float)(rect.X * xFactor);
            float y = (float)(rect.Y * yFactor);

            if (xGraphics != null)
            {
                XPen pen = new XPen(XColor.FromArgb(color.ToArgb()), size * fontFaktor);
                // The path runs clockwise from the top edge. Each straight side is followed by a
                // 90-degree arc inside a square radius * 2 wide, starting at 270 (top right), 0
                // (bottom right), 90 (bottom left) and 180 (top left) degrees. Angles run
                // clockwise because y grows downward.
                XGraphicsPath path = new XGraphicsPath();

                path.AddLine(x + radius, y, x + width - radius * 2, y);
                path.AddArc(x + width - radius * 2, y, radius * 2, radius * 2, 270, 90);
                path.AddLine(x + width, y + radius, x + width, y + height - radius * 2);
                path.AddArc(x + width - radius * 2, y + height - radius * 2, radius * 2, radius * 2, 0, 90);
                path.AddLine(x + width - radius * 2, y + height, x + radius, y + height);
                path.AddArc(x, y + height - radius * 2, radius * 2, radius * 2, 90, 90);
                path.AddLine(x, y + height - radius * 2, x, y + radius);
                path.AddArc(x, y, radius * 2, radius * 2, 180, 90);
                // CloseFigure joins the last arc back to the first line, so the outline has no gap
                // where it started.
                path.CloseFigure();

                xGraphics.DrawPath(pen, path);
            }
            else
            {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(color, (float)size))
                {
                    // The GDI+ branch builds the same outline point for point, so both surfaces
                    // draw the same shape.
                    using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
                    {
                        path.AddLine(x + radius, y, x + width - radius * 2, y);
                        path.AddArc(x + width - radius * 2, y, radius * 2, radius * 2, 270, 90);
                        path.AddLine(x + width, y + radius, x + width, y + height - radius * 2);
                        path.AddArc(x + width - radius * 2, y + height - radius * 2, radius * 2, radius * 2, 0, 90);
                        path.AddLine(x + width - radius * 2, y + height, x + radius, y + height);
                        path.AddArc(x, y + height - radius * 2, radius * 2, radius * 2, 90, 90);
                        path.AddLine(x, y + height - radius * 2, x, y + radius);
                        path.AddArc(x, y, radius * 2, radius * 2, 180, 90);
                        path.CloseFigure();

                        graphics.DrawPath(pen, path);
                    }
                }
            }
        }

        #endregion
    }
}
