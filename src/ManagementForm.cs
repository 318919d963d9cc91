/*
 * Empty Management window: InitializeComponent only sizes its client area to 800 by 500 and sets
 * the title.
 */
using System.Windows.Forms;

namespace Dalritor
{
    /// <summary>
    /// The Management window.
    /// </summary>
    public class ManagementForm : Form
    {
        public ManagementForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ManagementForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "ManagementForm";
            this.Text = "Management";
            this.ResumeLayout(false);
        }
    }
}
