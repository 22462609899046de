// Stand-in for the commercial DotNetBar control suite (DevComponents.DotNetBar2.dll), which no package
// registry serves: only the members MyControls' TextBox and grid use.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            Border = new TextBoxXBorder(this);
        }

        public TextBoxXBorder Border { get; }
    }

    /// <summary>
    /// 边框样式：Class 为 "TextBoxBorder" 时画单线边框
    /// </summary>
    public class TextBoxXBorder
    {
        private TextBox owner;

        internal TextBoxXBorder(TextBox arg_owner)
        {
            owner = arg_owner;
        }

        public string Class
        {
            set
            {
                if (value == "TextBoxBorder")
                {
                    owner.BorderStyle = BorderStyle.FixedSingle;
                }
            }
        }
    }

    /// <summary>
    /// 两个选中样式开关：各窗体都设为 false，这里不画
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        public bool PaintEnhancedSelection { get; set; }

        public bool HighlightSelectedColumnHeaders { get; set; }
    }
}
