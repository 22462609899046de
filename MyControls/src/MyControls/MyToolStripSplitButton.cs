/*
 * Tool strip split button that adds no members to its base.
 */
using System.Windows.Forms;

namespace MyControls
{
    public class MyToolStripSplitButton : ToolStripSplitButton
    {
    }
}
