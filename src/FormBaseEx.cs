using System.Drawing;
using System.Windows.Forms;

namespace Dalritor
{
    /// <summary>
    /// A FormBase that shows an image in the dialog's header, at the top right, when one is set.
    /// </summary>
    public class FormBaseEx : FormBase
    {
        private Image image;

        public Image Image
        {
            get => image;
            set { image = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image != null)
                e.Graphics.DrawImage(image, ClientSize.Width - image.Width - 10, 10);
        }
    }
}
