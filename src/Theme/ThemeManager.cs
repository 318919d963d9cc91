using System.Drawing;
using System.Windows.Forms;

namespace Dalritor.Theme
{
    public static class ThemeManager
    {
        public static readonly Color Petrol = Color.FromArgb(0, 94, 104);
        public static readonly Color Paper = Color.FromArgb(246, 245, 241);

        /// <summary>
        /// Gives forms and tab pages the paper colour and forms the program's font; the controls
        /// inside take both from their parent unless they set their own.
        /// </summary>
        public static void Apply(Control control)
        {
            if (control is Form || control is TabPage)
                control.BackColor = Paper;
            if (control is Form && control.Font.Name != "Segoe UI")
                control.Font = new Font("Segoe UI", control.Font.Size, control.Font.Style);
            foreach (Control child in control.Controls)
                Apply(child);
        }

        public static void PrimaryButton(Button button) => DialogChrome.Pillify(button, true);

        public static void SecondaryButton(Button button) => DialogChrome.Pillify(button, false);
    }
}
