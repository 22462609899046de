/*
 * Draws a ring of spokes around the control centre and advances it on a timer. Each Tick moves
 * headSpoke one step and invalidates, and OnPaint draws every spoke with an alpha that depends on
 * its distance from the head, drawing nothing while inactive. Active and RotationSpeed are the
 * timer's Enabled and Interval.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 等待动画：Active 时一圈辐条按 RotationSpeed（毫秒）转动
    /// </summary>
    public class MyLoading : Control
    {
        public enum StylePresets
        {
            MacOSX
        }

        /// <summary>
        /// Owned by the control and disposed in Dispose.
        /// </summary>
        private Timer timer = new Timer();
        private StylePresets stylePreset;
        /// <summary>
        /// Index from 0 to NumberSpoke−1 of the angle where the darkest spoke is drawn.
        /// </summary>
        private int headSpoke;

        public Color Color { get; set; } = Color.DarkGray;
        public int InnerCircleRadius { get; set; }
        public int OuterCircleRadius { get; set; }
        public int NumberSpoke { get; set; }
        public int SpokeThickness { get; set; }

        public MyLoading()
        {
            // Avoids flicker when redrawing on every tick.
            this.DoubleBuffered = true;
            this.StylePreset = StylePresets.MacOSX;
            timer.Interval = 80;
            timer.Tick += delegate
            {
                // NumberSpoke must be above zero for this modulo.
                headSpoke = (headSpoke + 1) % NumberSpoke;
                Invalidate();
            };
        }

        public bool Active
        {
            get { return timer.Enabled; }
            set
            {
                timer.Enabled = value;
                // Invalidates so that stopping clears the spokes at once.
                Invalidate();
            }
        }

        public int RotationSpeed
        {
            get { return timer.Interval; }
            set { timer.Interval = value; }
        }

        /// <summary>
        /// 预设样式，设置后改写辐条数、粗细和内外半径
        /// </summary>
        public StylePresets StylePreset
        {
            get { return stylePreset; }
            set
            {
                stylePreset = value;
                // These four values are applied whatever preset is assigned.
                InnerCircleRadius = 5;
                OuterCircleRadius = 11;
                NumberSpoke = 12;
                SpokeThickness = 2;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Active)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            float cx = Width / 2f;
            float cy = Height / 2f;
            for (int i = 0; i < NumberSpoke; i++)
            {
                // 越靠近转动的头部越深
                double angle = 2 * Math.PI * (headSpoke + i + 1) / NumberSpoke;
                float cos = (float)Math.Cos(angle);
                float sin = (float)Math.Sin(angle);
                // With 12 spokes the alpha runs from 21 at i = 0 to 255 at i = 11; spoke i = 11
                // lands on headSpoke's angle, so the lighter spokes trail behind the head.
                using (Pen pen = new Pen(Color.FromArgb(255 * (i + 1) / NumberSpoke, Color), SpokeThickness))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    // Each spoke runs along its angle from the inner radius to the outer one, for
                    // example 5 to 11 px from the centre.
                    e.Graphics.DrawLine(pen, cx + cos * InnerCircleRadius, cy + sin * InnerCircleRadius, cx + cos * OuterCircleRadius, cy + sin * OuterCircleRadius);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
