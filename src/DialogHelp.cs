using System.Reflection;
using System.Windows.Forms;

namespace Dalritor
{
    /// <summary>
    /// The program's name, version and licence (or trial) text.
    /// </summary>
    public class DialogHelp : FormBase
    {
        private Label infoLabel;
        private Button closeButton;

        public DialogHelp()
        {
            InitializeComponent();
            string license = string.IsNullOrEmpty(LicenseManager.LicenseInfoText)
                ? $"Trial — {LicenseManager.TrialDaysRemaining()} days remaining"
                : LicenseManager.LicenseInfoText;
            infoLabel.Text = "VelviRel\r\nVersion " + Assembly.GetExecutingAssembly().GetName().Version + "\r\n\r\n" + license;
        }

        private void InitializeComponent()
        {
            this.infoLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(20, 25);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(300, 90);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(225, 125);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(95, 30);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Close";
            // 
            // DialogHelp
            // 
            this.AcceptButton = this.closeButton;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(340, 170);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About VelviRel";
            this.ResumeLayout(false);
        }
    }
}
