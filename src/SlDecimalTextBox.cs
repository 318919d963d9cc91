using System.Windows.Forms;

namespace Dalritor
{
    /// <summary>
    /// A text box for an amount, right-aligned, shown with two decimals.
    /// </summary>
    public class SlDecimalTextBox : TextBox
    {
        public SlDecimalTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// The amount typed; 0 when the text is no number.
        /// </summary>
        public decimal Value
        {
            get => decimal.TryParse(Text, out var value) ? value : 0m;
            set => Text = value.ToString("N2");
        }
    }
}
