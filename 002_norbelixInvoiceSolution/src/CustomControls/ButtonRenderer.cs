/*
 * Paints a ToolStrip with a flat light-grey fill and a darker line two pixels above its bottom
 * edge, and gives each ToolStripButton a flat look that depends on its state. When a button is
 * painted, the base renderer draws first. The button's layout properties are then forced, and a
 * pressed, hovered or idle background is drawn over the whole button. Pressed and hovered buttons
 * get a one-pixel border whose four corner pixels are repainted in the strip colour, which
 * slightly rounds the outline. The three private helpers create and dispose their brush and pen
 * within each call, so none of them outlives a paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace norbelix.InvoiceSolution.CustomControls
{
    /// <summary>
    /// ButtonRenderer is an override of ToolStripProfessionalRenderer that paints flat-styled ToolStrip buttons.
    /// </summary>
    public class ButtonRenderer : ToolStripProfessionalRenderer
    {
        #region Object and Variables

        /// <summary>
        /// Used by DrawOnePixelSquare. It is assigned only inside OnRenderButtonBackground, before
        /// any call that uses it, so it is empty (0 by 0) until the first button is rendered.
        /// </summary>
        Size onePixelSizeSquare;
        #endregion

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            FillRectangle(e.Graphics, Color.FromArgb(242, 242, 242), 0, 0, e.ToolStrip.Width, e.ToolStrip.Height);
            // The line sits at Height - 2. For a 25-pixel-high strip it falls on row 23, leaving
            // the last row in the fill colour.
            DrawLine(e.Graphics, Color.FromArgb(228, 228, 228), new Point(0, e.ToolStrip.Height - 2), new Point(e.ToolStrip.Width, e.ToolStrip.Height - 2));
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // The base renderer paints first; every branch below then fills the full button
            // rectangle over its output.
            base.OnRenderButtonBackground(e);
            
            // Items that are not buttons keep only the base rendering.
            if (e.Item is ToolStripButton)
            {
                onePixelSizeSquare = new Size(1, 1);

                ToolStripButton button = (ToolStripButton)e.Item;
                // These properties are set on each paint, so values set in the designer are
                // overridden on every render.
                // Under Mono AutoSize and TextImageRelation repaint on every set, even to the same
                // value, so they are set only when they differ.
                if (!button.AutoSize) button.AutoSize = true;
                button.BackColor = Color.Transparent;
                // Keeps the button from moving into the overflow menu when the strip is too
                // narrow.
                button.Overflow = ToolStripItemOverflow.Never;
                if (button.TextImageRelation != TextImageRelation.Overlay) button.TextImageRelation = TextImageRelation.Overlay;

                if(button.Pressed)
                {
                    // Pressed is tested before Selected, so a button that is both gets the darker
                    // pressed fill.
                    FillRectangle(e.Graphics, Color.FromArgb(223, 223, 223), 0, 0, button.Width, button.Height);
                    DrawLine(e.Graphics, Color.FromArgb(198, 198, 198), new Point(0, 0), new Point(button.Width, 0));
                    DrawLine(e.Graphics, Color.FromArgb(198, 198, 198), new Point(0, 0), new Point(0, button.Height));
                    // The bottom and right edges use Height - 1 and Width - 1 to stay inside the
                    // button; for a 23 by 22 button they fall on row 21 and column 22.
                    DrawLine(e.Graphics, Color.FromArgb(198, 198, 198), new Point(0, button.Height - 1), new Point(button.Width, button.Height - 1));
                    DrawLine(e.Graphics, Color.FromArgb(198, 198, 198), new Point(button.Width - 1, 0), new Point(button.Width - 1, button.Height));

                    // Overpainting the four corner pixels with the strip colour removes the
                    // border's corners, giving a slightly rounded outline.
                    DrawOnePixelSquare(e.Graphics, Color.FromArgb(242, 242, 242), 0, 0);
                    DrawOnePixelSquare(e.Graphics, Color.FromArgb(242, 242, 242), button.Width - 1, 0);
                    DrawOnePixelSquare(e.Graphics, Color.FromArgb(242, 242, 242), 0, button.Height - 1);
                    DrawOnePixelSquare(e.Graphics, Color.FromArgb(242, 242, 242), button.Width - 1, button.Height - 1);
                }
                else if(button.Selected)
                {
                    // The hover state matches the pressed state except that its fill is the strip
                    // colour, so only the border stands out.
                    FillRectangle(e.Graphics, Color.FromArgb(242, 242, 242), 0, 0, button.Width, button.Height);
                    DrawLine(e.Graphics, Color.FromArgb(198, 198, 198), new Point(0, 0), new Point(button.Width, 0));
                    DrawLine(e.Graphics, Color.FromArgb(198, 198, 198), new Point(0, 0), new Point(0, button.Height));
                    DrawLine(e.Graphics, Color.FromArgb(198, 198, 198), new Point(0, button.Height - 1), new Point(button.Width, button.Height - 1));
                    DrawLine(e.Graphics, Color.FromArgb(198, 198, 198), new Point(button.Width - 1, 0), new Point(button.Width - 1, button.Height));

                    DrawOnePixelSquare(e.Graphics, Color.FromArgb(242, 242, 242), 0, 0);
                    DrawOnePixelSquare(e.Graphics, Color.FromArgb(242, 242, 242), button.Width - 1, 0);
                    DrawOnePixelSquare(e.Graphics, Color.FromArgb(242, 242, 242), 0, button.Height - 1);
                    DrawOnePixelSquare(e.Graphics, Color.FromArgb(242, 242, 242), button.Width - 1, button.Height - 1);
                }
                else
                {
                    // Idle buttons are filled with the strip colour, which hides whatever
                    // background the base renderer drew.
                    FillRectangle(e.Graphics, Color.FromArgb(242, 242, 242), 0, 0, button.Width, button.Height);
                }
            }
        }

        private void FillRectangle(Graphics graphics, Color color, int x, int y, int width, int height)
        {
            using (SolidBrush brush = new SolidBrush(color))
            {
                graphics.FillRectangle(brush, new Rectangle(x, y, width, height));
            }
        }

        private void DrawLine(Graphics graphics, Color color, Point start, Point end)
        {
            using (SolidBrush brush = new SolidBrush(color))
            {
                using (Pen pen = new Pen(brush))
                {
                    graphics.DrawLine(pen, start, end);
                }
            }
        }

        private void DrawOnePixelSquare(Graphics graphics, Color color, int x, int y)
        {
            using (SolidBrush brush = new SolidBrush(color))
            {
                using (Pen pen = new Pen(brush, 1))
                {
                    // A filled 1 by 1 rectangle covers exactly the one pixel at (x, y).
                    graphics.FillRectangle(brush, new Rectangle(new Point(x, y), onePixelSizeSquare));
                }
            }
        }

    }
}
