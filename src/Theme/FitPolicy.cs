using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalritor.Theme
{
    public static class FitPolicy
    {
        /// <summary>
        /// Keeps a normal (not maximized, not MDI child) window inside the working area of its
        /// screen: too large a window is shrunk, one partly off screen is moved back.
        /// </summary>
        public static void Apply(Form form)
        {
            if (form.WindowState != FormWindowState.Normal || form.IsMdiChild)
                return;
            Rectangle area = Screen.FromControl(form).WorkingArea;
            int width = Math.Min(form.Width, area.Width);
            int height = Math.Min(form.Height, area.Height);
            int x = Math.Max(area.Left, Math.Min(form.Left, area.Right - width));
            int y = Math.Max(area.Top, Math.Min(form.Top, area.Bottom - height));
            form.Bounds = new Rectangle(x, y, width, height);
        }
    }
}
