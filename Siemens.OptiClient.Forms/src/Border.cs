/*
 * Builds rounded-rectangle outlines in GDI+ and draws a translucent rounded frame. RoundRect and
 * RoundRegion trace the same clockwise shape: a Bezier at each corner joined by straight edges,
 * with one radius per corner. DrawRoundFrame builds its path with RoundRect, fills it and then
 * strokes it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Siemens.OptiClient.Forms
{
    public class Border
    {
        public Border()
        {
        }

        /// <summary>
        /// The radii run clockwise from the top-left: r1 top-left, r2 top-right, r3 bottom-right,
        /// r4 bottom-left. Each corner curve uses the true corner as its first control point, so it
        /// bows toward that corner. For example, with r = (0,0,80,24) and r1 = 3, the first curve
        /// runs from (0,3) to (3,0). The figure is left open, but the last line ends at (x, y +
        /// r1), where the path began.
        /// </summary>
        public static GraphicsPath RoundRect(RectangleF r, float r1, float r2, float r3, float r4)
        {
            float x = r.X;
            float y = r.Y;
            float w = r.Width;
            float h = r.Height;
            GraphicsPath path = new GraphicsPath();
            path.AddBezier(x, y + r1, x, y, x + r1, y, x + r1, y);
            path.AddLine(x + r1, y, x + w - r2, y);
            path.AddBezier(x + w - r2, y, x + w, y, x + w, y + r2, x + w, y + r2);
            path.AddLine(x + w, y + r2, x + w, y + h - r3);
            path.AddBezier(x + w, y + h - r3, x + w, y + h, x + w - r3, y + h, x + w - r3, y + h);
            path.AddLine(x + w - r3, y + h, x + r4, y + h);
            path.AddBezier(x + r4, y + h, x, y + h, x, y + h - r4, x, y + h - r4);
            path.AddLine(x, y + h - r4, x, y + r1);
            return path;
        }

        /// <summary>
        /// Traces the same outline as RoundRect but closes the figure and turns it into a Region.
        /// The corner curves stop at x + w - 1 and y + h - 1 (with x = 0 and w = 80, that is 79),
        /// so they stay within the last pixel column and row.
        /// </summary>
        public static Region RoundRegion(float x, float y, float w, float h, float r1, float r2, float r3, float r4)
        {
            GraphicsPath path = new GraphicsPath(FillMode.Winding);
            path.StartFigure();
            float right = x + w;
            float rightInner = right - 1f;
            float bottom = y + h;
            float bottomInner = bottom - 1f;
            path.AddBezier(x, y + r1, x, y, x + r1, y, x + r1, y);
            path.AddLine(x + r1, y, right - r2, y);
            path.AddBezier(right - r2, y, rightInner, y, rightInner, y + r2, rightInner, y + r2);
            path.AddLine(right, y + r2, right, bottom - r3);
            path.AddBezier(rightInner, bottom - r3, rightInner, bottomInner, right - r3, bottomInner, right - r3, bottomInner);
            path.AddLine(right - r3, bottom, x + r4, bottom);
            path.AddBezier(x + r4, bottomInner, x, bottomInner, x, bottom - r4, x, bottom - r4);
            path.AddLine(x, bottom - r4, x, y + r1);
            path.CloseFigure();
            return new Region(path);
        }

        public static void DrawRoundFrame(Graphics g, Rectangle r, Color c)
        {
            // A zero-height or zero-width rectangle would make the gradient brush throw.
            if (r.Height > 0 && r.Width > 0)
            {
                using (GraphicsPath path = RoundRect(r, 3f, 3f, 3f, 3f))
                {
                    using (Pen pen = new Pen(c))
                    {
                        // The fill shades c vertically, from alpha 0x3f at the top edge of r to
                        // 0x7f at the bottom. The outline is drawn after the fill so that it lies
                        // on top.
                        using (Brush brush = new LinearGradientBrush(r, Color.FromArgb(0x3f, c), Color.FromArgb(0x7f, c), LinearGradientMode.Vertical))
                        {
                            g.FillPath(brush, path);
                            g.DrawPath(pen, path);
                        }
                    }
                }
            }
        }
    }
}
