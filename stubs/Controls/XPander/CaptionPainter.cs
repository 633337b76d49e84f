// Stand-in for the missing companion control library: drawing shared by the caption panels,
// written from their callers.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuataVik.Controls.XPander
{
    internal static class CaptionPainter
    {
        /// <summary>
        /// Fills the rectangle with a gradient from begin through middle (if not empty) to end.
        /// </summary>
        public static void FillGradient(Graphics graphics, Rectangle bounds, Color begin, Color middle, Color end, LinearGradientMode mode)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            // A slightly larger brush area keeps the first and last lines from wrapping round.
            Rectangle brushBounds = Rectangle.Inflate(bounds, 1, 1);
            using (LinearGradientBrush brush = new LinearGradientBrush(brushBounds, begin, end, mode))
            {
                if (!middle.IsEmpty)
                {
                    ColorBlend blend = new ColorBlend(3);
                    blend.Colors = new Color[] { begin, middle, end };
                    blend.Positions = new float[] { 0f, 0.5f, 1f };
                    brush.InterpolationColors = blend;
                }
                graphics.FillRectangle(brush, bounds);
            }
        }

        /// <summary>
        /// Draws the optional image and the text of a caption, leaving room on the right for the
        /// expand arrow when one is shown.
        /// </summary>
        public static void DrawCaption(Graphics graphics, Rectangle bounds, Image image, string text, Font font, Color color, bool withArrow)
        {
            int left = bounds.Left + 4;
            if (image != null)
            {
                graphics.DrawImage(image, left, bounds.Top + (bounds.Height - image.Height) / 2, image.Width, image.Height);
                left += image.Width + 4;
            }
            int right = bounds.Right - (withArrow ? bounds.Height : 4);
            Rectangle textBounds = new Rectangle(left, bounds.Top, right - left, bounds.Height);
            TextRenderer.DrawText(graphics, text, font, textBounds, color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Draws a small arrow at the right end of the caption: up when the content is shown, down
        /// when it is collapsed.
        /// </summary>
        public static void DrawArrow(Graphics graphics, Rectangle bounds, Color color, bool up)
        {
            int size = 4;
            int x = bounds.Right - bounds.Height / 2 - 2;
            int y = bounds.Top + bounds.Height / 2;
            Point[] points = up
                ? new Point[] { new Point(x - size, y + size / 2), new Point(x, y - size / 2), new Point(x + size, y + size / 2) }
                : new Point[] { new Point(x - size, y - size / 2), new Point(x, y + size / 2), new Point(x + size, y - size / 2) };
            SmoothingMode old = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(color, 2f))
            {
                graphics.DrawLines(pen, points);
            }
            graphics.SmoothingMode = old;
        }
    }
}
