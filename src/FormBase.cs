/*
 * Base window for the app's forms: it applies the theme when loaded, runs the fit policy once
 * first shown, and paints a five-pixel Petrol strip across the top.
 */
using System.Drawing;
using System.Windows.Forms;
using Dalritor.Theme;

namespace Dalritor
{
    public class FormBase : Form
    {
        public FormBase()
        {
            // The 15-pixel top padding keeps docked children clear of the 5-pixel strip painted in
            // OnPaint.
            Padding = new Padding(10, 15, 10, 10);
            Font = new Font("Segoe UI", 9F);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            ThemeManager.Apply(this);
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // Shown fires after Load, so this runs on an already themed form.
            FitPolicy.Apply(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(ThemeManager.Petrol))
                e.Graphics.FillRectangle(brush, new Rectangle(0, 0, ClientSize.Width, 5));
        }

        protected virtual void Error(string message, Control control = null)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // MessageBox.Show blocks, so focus moves only after the user closes the box.
            control?.Focus();
        }

        protected void Info(string message)
        {
            MessageBox.Show(message, "VelviRel", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
