/*
 * Keeps at most one progress window in a static field. Progressbar(max, true) opens or reuses it
 * and resets it to zero, Position moves the bar, and Progressbar(_, false) closes it and forgets
 * it. Calls go open, then step, then close; Position before opening or after closing does nothing.
 */
using System;
using System.Windows.Forms;

namespace BaseClient
{
    /// <summary>
    /// 长操作的进度窗口：Progressbar 打开（最大值 arg_max）或关闭它，Position 移动进度
    /// </summary>
    public static class Progress
    {
        private static FrmProgress Frm;

        public static void Progressbar(int arg_max, bool arg_show)
        {
            if (!arg_show)
            {
                if (Frm != null)
                {
                    Frm.Close();
                    // Clearing the field makes the next open build a fresh form instead of reusing
                    // a closed one.
                    Frm = null;
                }
                return;
            }
            if (Frm == null || Frm.IsDisposed)
            {
                Frm = new FrmProgress();
            }
            Frm.Bar.Maximum = arg_max;
            Frm.Bar.Value = 0;
            Frm.Show();
            // Forces an immediate repaint of the reset bar.
            Frm.Refresh();
        }

        public static void Position(int arg_position)
        {
            if (Frm != null)
            {
                // Out-of-range steps are clamped instead of throwing: with Maximum 50,
                // Position(80) shows 50 and Position(-3) shows Minimum.
                Frm.Bar.Value = Math.Max(Frm.Bar.Minimum, Math.Min(arg_position, Frm.Bar.Maximum));
                Frm.Refresh();
            }
        }
    }
}
