using System;
using System.Windows.Forms;

namespace Dalritor
{
    /// <summary>
    /// The DETI classification of an endodontic treatment's complexity.
    /// </summary>
    public class DialogDeti : FormBase
    {
        private ListBox classListBox;
        private Button acceptButton;
        private Button cancelButton;

        /// <summary>
        /// The chosen class, such as "2".
        /// </summary>
        public string Class => classListBox.SelectedIndex < 0 ? "" : (classListBox.SelectedIndex + 1).ToString();

        public DialogDeti()
        {
            InitializeComponent();
        }

        private void acceptButton_Click(object sender, EventArgs e)
        {
            if (classListBox.SelectedIndex < 0)
            {
                Error("Select a class.", classListBox);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.classListBox = new System.Windows.Forms.ListBox();
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // classListBox
            // 
            this.classListBox.Items.AddRange(new object[] {
            "1) Low complexity: straight, wide canals, no complicating factors",
            "2) Moderate complexity: one or two complicating factors",
            "3) High complexity: several complicating factors, referral advised"});
            this.classListBox.Location = new System.Drawing.Point(15, 25);
            this.classListBox.Name = "classListBox";
            this.classListBox.Size = new System.Drawing.Size(420, 60);
            this.classListBox.TabIndex = 0;
            this.classListBox.DoubleClick += new System.EventHandler(this.acceptButton_Click);
            // 
            // acceptButton
            // 
            this.acceptButton.Location = new System.Drawing.Point(240, 100);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(95, 30);
            this.acceptButton.TabIndex = 1;
            this.acceptButton.Text = "OK";
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(340, 100);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 30);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // DialogDeti
            // 
            this.AcceptButton = this.acceptButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(450, 145);
            this.Controls.Add(this.classListBox);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogDeti";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DETI classification";
            this.ResumeLayout(false);
        }
    }
}
