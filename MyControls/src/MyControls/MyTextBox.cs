/*
 * When Number is set, a typed character is rejected if the resulting text is not an optional minus
 * sign, digits and at most one dot.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace MyControls
{
    public class MyTextBox : TextBoxX
    {
        /// <summary>
        /// 为 true 时只能输入数字（可带负号和一个小数点）
        /// </summary>
        public bool Number { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Number && !char.IsControl(e.KeyChar))
            {
                // Replaces the selection with the key, e.g. "12.5" with "5" selected plus "."
                // gives "12.." and is rejected; control keys such as Backspace pass.
                string ls_text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                e.Handled = !Regex.IsMatch(ls_text, @"^-?\d*\.?\d*$");
            }
            base.OnKeyPress(e);
        }
    }
}
