/*
 * Combines a borderless text box with a gray label over the same area, and paints a square on the
 * right with an optional image, plus a border. The label hides whenever the box holds text, and it
 * sends clicks to the box. Focus, Text, KeyDown and SelectAll are routed to the box, and BackColor
 * is copied to both children.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 搜索框：左边输入框，右边图片；框内为空时灰字显示 EmptyTextTip。Text 和 KeyDown 就是输入框的
    /// </summary>
    public class WatermarkSearchBox : Control
    {
        /// <summary>
        /// The box holds the real text; the control's Text property reads and writes it.
        /// </summary>
        private TextBox box = new TextBox();
        private Label tip = new Label();

        public Color BorderColor { get; set; } = Color.Gray;
        public Color DropDownButtonBackColor { get; set; } = SystemColors.Control;
        public Image Image { get; set; }

        public WatermarkSearchBox()
        {
            this.ResizeRedraw = true;
            box.BorderStyle = BorderStyle.None;
            tip.ForeColor = Color.Gray;
            tip.TextAlign = ContentAlignment.MiddleLeft;
            tip.Click += delegate { box.Focus(); };
            // Visibility changes only on TextChanged; the initially empty box starts with the tip
            // shown.
            box.TextChanged += delegate { tip.Visible = box.Text == ""; };
            // Added before the box, so it sits in front of it in z-order and covers it while
            // visible.
            this.Controls.Add(tip);
            this.Controls.Add(box);
        }

        public string EmptyTextTip
        {
            get { return tip.Text; }
            set { tip.Text = value; }
        }

        public Color EmptyTextTipColor
        {
            get { return tip.ForeColor; }
            set { tip.ForeColor = value; }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        /// <summary>
        /// Because this hides Control.KeyDown, handlers attached through a Control-typed reference
        /// go to the outer control, not the box.
        /// </summary>
        public new event KeyEventHandler KeyDown
        {
            add { box.KeyDown += value; }
            remove { box.KeyDown -= value; }
        }

        public void SelectAll()
        {
            box.SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Passes focus into the box so that typing goes there.
            box.Focus();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            box.BackColor = BackColor;
            tip.BackColor = BackColor;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // 右边留出一个正方形放图片
            box.SetBounds(4, (Height - box.Height) / 2, Math.Max(0, Width - Height - 6), box.Height);
            // The tip covers the box's columns at full height; e.g. Width 200 and Height 24 give
            // the box x 4 and width 170, with the square starting at 176.
            tip.SetBounds(box.Left, 0, box.Width, Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A Height-by-Height square at the right edge.
            Rectangle button = new Rectangle(Width - Height, 0, Height, Height);
            using (Brush brush = new SolidBrush(DropDownButtonBackColor))
            {
                e.Graphics.FillRectangle(brush, button);
            }
            if (Image != null)
            {
                // The image is centred in the square at its own size, without scaling.
                e.Graphics.DrawImage(Image, button.X + (Height - Image.Width) / 2, (Height - Image.Height) / 2, Image.Width, Image.Height);
            }
            using (Pen pen = new Pen(BorderColor))
            {
                // Drawn last so the border lies over the button area.
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
