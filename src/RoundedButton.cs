using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DMX_
{
    /// <summary>
    /// The lower corners stay square.
    /// </summary>
    class RoundedButton : Button    // Button whose top corners are rounded
    {
        /// <summary>
        /// The path runs top-left arc, top edge, top-right arc, then bottom edge; CloseFigure adds
        /// the left side. Each arc box is radius by radius, so the corner curve has radius
        /// radius/2.
        /// </summary>
        private GraphicsPath GetRoundPath(RectangleF Rect, int radius)
        {
            float r2 = radius / 2f;
            GraphicsPath GraphPath = new GraphicsPath();
            
            GraphPath.AddArc(Rect.X, Rect.Y, radius, radius, 180, 90);
            // Assumes Rect starts at the origin, as OnPaint passes it.
            GraphPath.AddLine(Rect.X + r2, Rect.Y, Rect.Width - r2, Rect.Y);
            GraphPath.AddArc(Rect.X + Rect.Width - radius, Rect.Y, radius, radius, 270, 90);
            GraphPath.AddLine(Rect.Width, Rect.Height, Rect.X, Rect.Height);
            GraphPath.CloseFigure();
            return GraphPath;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            RectangleF Rect = new RectangleF(0, 0, this.Width, this.Height);
            // Rebuilt on every paint so the clip follows the current size; with 20, each corner
            // curves with radius 10. The path and the region it replaces are disposed.
            using (GraphicsPath GraphPath = GetRoundPath(Rect, 20))
            {
                Region oldRegion = this.Region;
                this.Region = new Region(GraphPath);
                oldRegion?.Dispose();
            }
        }
    }
}
