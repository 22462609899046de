using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    public class MyCheckBox : CheckBox
    {
        /// <summary>
        /// 勾选框的边框和勾的颜色
        /// </summary>
        public Color BaseColor { get; set; } = Color.Black;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // 在左侧的勾选框上重画
            Rectangle box = new Rectangle(0, (Height - 13) / 2, 12, 12);
            e.Graphics.FillRectangle(Brushes.White, box);
            using (Pen pen = new Pen(BaseColor, 2))
            {
                e.Graphics.DrawRectangle(Pens.Gray, box);
                if (Checked)
                {
                    e.Graphics.DrawLines(pen, new Point[] { new Point(box.X + 2, box.Y + 6), new Point(box.X + 5, box.Y + 9), new Point(box.X + 10, box.Y + 3) });
                }
            }
        }
    }
}
