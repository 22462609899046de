using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Text;

namespace MyControls
{
    /// <summary>
    /// Explicit values pin each style's integer, so reordering members never changes what a stored
    /// or cast number means.
    /// </summary>
    public enum ArtTextStyle
    {
        /// <summary>
        /// 无效果
        /// </summary>	
        None=0,
        /// <summary>
        /// 边线
        /// </summary>
        Border=1,
        /// <summary>
        /// 凹凸
        /// </summary>
        Relievo=2,
        /// <summary>
        /// 平铺
        /// </summary>
        Forme=3
    }
}
