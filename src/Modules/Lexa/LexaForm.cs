/*
 * Empty Lexa window: InitializeComponent only sizes its client area to 800 by 500 and sets the
 * title.
 */
using System.Windows.Forms;

namespace Dalritor.Modules.Lexa
{
    /// <summary>
    /// The Lexa window.
    /// </summary>
    public class LexaForm : Form
    {
        public LexaForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LexaForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "LexaForm";
            this.Text = "Lexa";
            this.ResumeLayout(false);
        }
    }
}
