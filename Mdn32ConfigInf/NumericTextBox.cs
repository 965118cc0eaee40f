using System.Windows.Forms;

namespace Mdn32ConfigInf
{
    /// <summary>
    /// A TextBox that takes digits only and no number above MaxNumber.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        private int maxNumber = int.MaxValue;

        public int MaxNumber
        {
            get { return maxNumber; }
            set { maxNumber = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                // The text as it would read with the key typed over the selection.
                string text = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
                long number;
                e.Handled = !char.IsDigit(e.KeyChar) || !long.TryParse(text, out number) || number > maxNumber;
            }
            base.OnKeyPress(e);
        }
    }
}
