/*
 * Internal enum of four control states, implicitly numbered 0 through 3 in declared order.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace MyControls
{
    internal enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }
}
