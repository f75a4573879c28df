/*
 * Numeric entry box that checks each typed character on its own, not the order of the characters.
 */
using System.Windows.Forms;

namespace ExTextBox
{
    /// <summary>
    /// 数値入力専用テキストボックス(数字、小数点、負号のみ入力可)
    /// </summary>
    public class NumericTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // 数字、小数点、負号、制御文字(BackSpace等)以外は入力させない
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-' && !char.IsControl(e.KeyChar))
            {
                // Marking the key handled keeps the character out of the text, and base still
                // raises KeyPress for subscribers.
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
