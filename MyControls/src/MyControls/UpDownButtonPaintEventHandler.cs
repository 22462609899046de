using System.Windows.Forms;
using Talvafen.HX.Enums;

namespace MyControls
{
    //绘制事件

    public delegate void UpDownButtonPaintEventHandler(object sender, UpDownButtonPaintEventArgs e);
}
