/*
 * Tool strip drop-down button that adds no members to its base.
 */
using System.Windows.Forms;

namespace MyControls
{
    public class MyToolStripDropDownButton : ToolStripDropDownButton
    {
    }
}
