/*
 * Four kinds of tab strip item change, implicitly numbered 0 through 3.
 */
using System.Windows.Forms;

namespace MyControls
{
    public enum ETabStripItemChangeTypes
    {
        Added,
        Removed,
        Changed,
        SelectionChanged
    }
}
