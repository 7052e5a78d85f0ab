/*
 * A ProgressBar that paints itself: it draws the standard bar background and then a red fill
 * proportional to Value over Maximum.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DMX_
{
    public class NewProgressBar : ProgressBar
    {
        public NewProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rec = e.ClipRectangle;

            // Fill width is Value over Maximum of the clip width, less 4 for the inset. For
            // example, 50 of 100 across 200 pixels gives 96.
            rec.Width = (int)(rec.Width * ((double)Value / Maximum)) - 4;
            if (ProgressBarRenderer.IsSupported)
                ProgressBarRenderer.DrawHorizontalBar(e.Graphics, e.ClipRectangle);
            rec.Height = rec.Height - 4;
            e.Graphics.FillRectangle(Brushes.Red, 2, 2, rec.Width, rec.Height);
        }


    }
}
