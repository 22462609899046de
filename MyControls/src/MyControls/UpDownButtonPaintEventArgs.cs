/*
 * Paint arguments that pass graphics and clip straight to PaintEventArgs and add nothing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    public class UpDownButtonPaintEventArgs : PaintEventArgs
    {
        public UpDownButtonPaintEventArgs(Graphics arg_graphics, Rectangle arg_clip)
            : base(arg_graphics, arg_clip)
        {
        }
    }
}
