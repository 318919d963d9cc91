using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalritor.Theme.Controls
{
    /// <summary>
    /// The bar at the top of the main window, with the patient search box.
    /// </summary>
    public class TopContextBar : Panel
    {
        private readonly TextBox searchTextBox;

        /// <summary>
        /// Raised when Enter is pressed in the search box.
        /// </summary>
        public event EventHandler SearchActivated;

        public string SearchText => searchTextBox.Text;

        public TopContextBar()
        {
            Dock = DockStyle.Top;
            Height = 44;
            BackColor = Color.White;
            searchTextBox = new TextBox { Location = new Point(12, 10), Width = 280 };
            searchTextBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter)
                    return;
                e.SuppressKeyPress = true;
                SearchActivated?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(searchTextBox);
            Controls.Add(new Label { Text = "Search patient (Enter)", AutoSize = true, Location = new Point(300, 14), ForeColor = SystemColors.GrayText });
        }
    }
}
