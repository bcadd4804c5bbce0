/*
 * A Label that paints a filled, rounded rectangle behind its text in DecorationColor. OnPaint
 * builds the outline from four corner arcs, fills and strokes it, then lets the base Label draw
 * the text on top.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Utils
{
    public class RoundedLabel : System.Windows.Forms.Label
    {
        public Color DecorationColor = Color.Gray;
        /// <summary>
        /// Used as the width and height of each arc's bounding box, so it sets the corner's
        /// diameter in pixels.
        /// </summary>
        public int CornerRadius = 2;

        protected override void OnPaint(PaintEventArgs e)
        {
            var rect = ClientRectangle;
            // The right and bottom arcs are pulled in by this amount so the 1-pixel stroke stays
            // inside the client area; with width 100 and radius 2 the top-right arc spans x 97 to
            // 99.
            int thinkness = 1;

            using (var path = new GraphicsPath())
            {
                // Top left corner
                path.AddArc(rect.X, rect.Y, CornerRadius, CornerRadius, 180, 90);
                // Top right corner
                path.AddArc(rect.X + rect.Width - CornerRadius - thinkness, rect.Y, CornerRadius, CornerRadius, 270, 90);
                // Bottom right corner
                path.AddArc(rect.X + rect.Width - CornerRadius - thinkness, rect.Y + rect.Height - CornerRadius - thinkness, CornerRadius, CornerRadius, 0, 90);
                // Bottom left corner
                path.AddArc(rect.X, rect.Y + rect.Height - CornerRadius - thinkness, CornerRadius, CornerRadius, 90, 90);
                // Joins the four arcs with straight edges into one closed shape that can be
                // filled.
                path.CloseAllFigures();

                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;




                using (var brush = new SolidBrush(DecorationColor))
                {
                    e.Graphics.FillPath(brush, path);
                }
                using (var pen = new Pen(DecorationColor, 1))
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }

            // Runs last so the label text is drawn over the filled shape rather than hidden under
            // it.
            base.OnPaint(e);
        }
    }
}
