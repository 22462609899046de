/*
 * Tool strip button whose Enable method only sets Enabled.
 */
using System.Windows.Forms;

namespace MyControls
{
    public class MyToolStripButton : ToolStripButton
    {
        public void Enable(bool arg_enable)
        {
            this.Enabled = arg_enable;
        }
    }
}
