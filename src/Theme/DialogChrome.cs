/*
 * Gives buttons the pill look. Pillify sets flat colours and hooks RoundEnds, which clips the
 * button's region to a rounded rectangle from Windows.Renderer, rounded by half the button's
 * height.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dalritor.Theme
{
    public static class DialogChrome
    {
        /// <summary>
        /// The pill look: a flat button with rounded ends, petrol for the primary action, outlined
        /// for the others.
        /// </summary>
        public static void Pillify(Button button, bool isPrimary)
        {
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = isPrimary ? 0 : 1;
            button.FlatAppearance.BorderColor = ThemeManager.Petrol;
            button.BackColor = isPrimary ? ThemeManager.Petrol : Color.White;
            button.ForeColor = isPrimary ? Color.White : ThemeManager.Petrol;
            button.UseVisualStyleBackColor = false;
            // Removing before adding keeps a single handler however often a button is pillified,
            // as SlButton does on each Style change.
            button.SizeChanged -= RoundEnds;
            button.SizeChanged += RoundEnds;
            RoundEnds(button, null);
        }

        private static void RoundEnds(object sender, System.EventArgs e)
        {
            var button = (Button)sender;
            // A button with no width or height yet gets no region, because there is no shape to
            // clip.
            if (button.Width <= 0 || button.Height <= 0)
                return;
            // Example: a 100 by 30 button passes 15 as the rounding.
            using (var path = Windows.Renderer.GetRoundedRectangle(new Rectangle(0, 0, button.Width, button.Height), button.Height / 2))
                button.Region = new Region(path);
        }
    }
}
