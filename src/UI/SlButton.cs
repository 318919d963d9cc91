using System.Windows.Forms;
using Dalritor.Theme;

namespace Dalritor.UI
{
    public enum SlButtonStyle
    {
        Default,
        Primary
    }

    /// <summary>
    /// A dialog button in the pill look; Primary marks the dialog's main action.
    /// </summary>
    public class SlButton : Button
    {
        private SlButtonStyle style;

        public SlButton()
        {
            DialogChrome.Pillify(this, false);
        }

        public SlButtonStyle Style
        {
            get => style;
            set
            {
                style = value;
                DialogChrome.Pillify(this, style == SlButtonStyle.Primary);
            }
        }
    }
}
