/*
 * A double-buffered white control that draws everything in OnPaint: a light-gray grid, red ticks
 * on its right edge, a blue polyline from Point1, a red one from Point2, and a gray border. The
 * properties are plain auto-properties, so setting them does not repaint the control; new values
 * appear at its next paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Simulator
{
    /// <summary>
    /// 波形显示控件：网格与两条曲线。
    /// </summary>
    public class NSC : UserControl
    {
        public PointF[] Point1 { get; set; }
        public PointF[] Point2 { get; set; }
        /// <summary>
        /// Pixel spacing of each set of lines. A value below 1 skips that set, which also keeps its
        /// loop from stepping by zero and never ending.
        /// </summary>
        public float GridWidth { get; set; }
        public float GridHeight { get; set; }
        public float GridHeight2 { get; set; }
        public float InitPosX { get; set; }
        public float InitPosY1 { get; set; }
        public float InitPosY2 { get; set; }

        public NSC()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int w = ClientSize.Width;
            int h = ClientSize.Height;
            // Vertical lines from the first X gridline rightwards, horizontal Y1 lines from the
            // bottom upwards; Y2 gridlines are marked by ticks on the right edge.
            if (GridWidth >= 1)
            {
                for (float x = InitPosX; x <= w; x += GridWidth)
                    g.DrawLine(Pens.LightGray, x, 0, x, h);
            }
            if (GridHeight >= 1)
            {
                // With h = 200, InitPosY1 = 10 and GridHeight = 50, the lines fall at y = 190,
                // 140, 90 and 40.
                for (float y = h - InitPosY1; y >= 0; y -= GridHeight)
                    g.DrawLine(Pens.LightGray, 0, y, w, y);
            }
            if (GridHeight2 >= 1)
            {
                for (float y = h - InitPosY2; y >= 0; y -= GridHeight2)
                    g.DrawLine(Pens.Red, w - 6, y, w, y);
            }
            // DrawLines needs at least two points, so a null, empty or single-point array draws
            // nothing.
            if (Point1 != null && Point1.Length > 1)
                g.DrawLines(Pens.Blue, Point1);
            if (Point2 != null && Point2.Length > 1)
                g.DrawLines(Pens.Red, Point2);
            // Width and height minus one keep the right and bottom edges inside the client area.
            g.DrawRectangle(Pens.Gray, 0, 0, w - 1, h - 1);
        }
    }
}
