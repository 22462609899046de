/*
 * Draws a one-pixel border in ForeColor after the normal paint when ShowBordColor is true; Width−1
 * and Height−1 keep the right and bottom edges visible.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    public class MyLabel : Label
    {
        /// <summary>
        /// 为 true 时用前景色画边框
        /// </summary>
        public bool ShowBordColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowBordColor)
            {
                using (Pen pen = new Pen(ForeColor))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
