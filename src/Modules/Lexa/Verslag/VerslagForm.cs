/*
 * Empty Verslag window, with InitializeComponent giving it an 800 by 500 client area and its
 * title.
 */
using System.Windows.Forms;

namespace Dalritor.Modules.Lexa.Verslag
{
    /// <summary>
    /// The Verslag window.
    /// </summary>
    public class VerslagForm : Form
    {
        public VerslagForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VerslagForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "VerslagForm";
            this.Text = "Verslag";
            this.ResumeLayout(false);
        }
    }
}
