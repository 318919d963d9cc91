/*
 * Styling helpers for agenda screens: buttons get the shared pill look and group boxes a white
 * card look.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dalritor.Theme
{
    public static class AgendaLayout
    {
        /// <summary>
        /// Delegates to DialogChrome, so agenda buttons match dialog buttons.
        /// </summary>
        public static void ReplaceWithPill(Button button, bool primary) => DialogChrome.Pillify(button, primary);

        /// <summary>
        /// Shows the group box as a white card under the title.
        /// </summary>
        public static void CardifyGroup(GroupBox groupBox, string title)
        {
            groupBox.Text = title;
            groupBox.BackColor = Color.White;
            groupBox.ForeColor = ThemeManager.Petrol;
            // Only direct children are recoloured; controls nested deeper are not visited.
            foreach (Control child in groupBox.Controls)
            {
                child.BackColor = Color.White;
                child.ForeColor = SystemColors.ControlText;
            }
        }
    }
}
