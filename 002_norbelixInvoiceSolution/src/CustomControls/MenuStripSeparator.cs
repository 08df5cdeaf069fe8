/*
 * Draws toolstrip separators as a white fill with one light grey horizontal line, in place of the
 * professional renderer's default separator.
 */
using System.Drawing;
using System.Windows.Forms;

namespace norbelix.InvoiceSolution.CustomControls
{
    ///<summary>
    ///Custom separator for toolstrip menu.
    ///</summary>
    public class MenuStripSeparator : ToolStripProfessionalRenderer
    {
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            Rectangle r = new Rectangle(Point.Empty, e.Item.Size);
            // The line starts 48 pixels in and runs to the full item width, so the left part stays
            // plain white.
            int paddingLeft = 48;

            e.Graphics.FillRectangle(Brushes.White, r);
            using (Pen p = new Pen(Color.FromArgb(189, 189, 189)))
            {
                //Separator is centered vertically.
                e.Graphics.DrawLine(p, paddingLeft, r.Height / 2, r.Width, r.Height / 2);
            }
        }
    }
}
