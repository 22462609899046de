using System.Windows.Forms;

namespace MyControls
{
    public class MyButton : Button
    {
    }
}
