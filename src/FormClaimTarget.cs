/*
 * Lets the user pick one claim processor from ClaimProcessors.List, shown as rows with a name, a
 * description and an optional icon. Each row's Tag holds its processor, which SelectedProcessor
 * reads back. OK and a double-click run the same check, so the dialog closes with OK only when a
 * row is selected.
 */
using System;
using System.Windows.Forms;
using Dalritor.Plugins.Claims;

namespace Dalritor
{
    /// <summary>
    /// Chooses the claim processor; SelectedProcessor is the chosen one after OK.
    /// </summary>
    public class FormClaimTarget : FormBase
    {
        private ListView processorsListView;
        private ImageList processorsImageList;
        private Button acceptButton;
        private Button cancelButton;

        public IClaimProcessor SelectedProcessor => processorsListView.SelectedItems.Count > 0 ? (IClaimProcessor)processorsListView.SelectedItems[0].Tag : null;

        public FormClaimTarget()
        {
            InitializeComponent();
            foreach (var processor in ClaimProcessors.List)
            {
                if (processor.Image != null)
                    processorsImageList.Images.Add(processor.Image);
                // The icon index is that of the image just added, or -1 (no icon) when the
                // processor has none, so the image list holds only the icons that exist.
                processorsListView.Items.Add(new ListViewItem(new[] { processor.Name, processor.Description }, processor.Image != null ? processorsImageList.Images.Count - 1 : -1) { Tag = processor });
            }
            // With the first row preselected, OK succeeds without a click whenever any processor
            // is listed.
            if (processorsListView.Items.Count > 0)
                processorsListView.Items[0].Selected = true;
        }

        private void acceptButton_Click(object sender, EventArgs e)
        {
            if (SelectedProcessor == null)
            {
                Error("Select a claim processor.", processorsListView);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.processorsListView = new System.Windows.Forms.ListView();
            this.processorsImageList = new System.Windows.Forms.ImageList();
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // processorsImageList
            // 
            this.processorsImageList.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // processorsListView
            // 
            this.processorsListView.Columns.Add("Processor", 180);
            this.processorsListView.Columns.Add("Description", 320);
            this.processorsListView.FullRowSelect = true;
            this.processorsListView.HideSelection = false;
            this.processorsListView.Location = new System.Drawing.Point(15, 25);
            this.processorsListView.MultiSelect = false;
            this.processorsListView.Name = "processorsListView";
            this.processorsListView.Size = new System.Drawing.Size(510, 200);
            this.processorsListView.SmallImageList = this.processorsImageList;
            this.processorsListView.TabIndex = 0;
            this.processorsListView.View = System.Windows.Forms.View.Details;
            this.processorsListView.DoubleClick += new System.EventHandler(this.acceptButton_Click);
            // 
            // acceptButton
            // 
            this.acceptButton.Location = new System.Drawing.Point(330, 240);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(95, 30);
            this.acceptButton.TabIndex = 1;
            this.acceptButton.Text = "OK";
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(430, 240);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 30);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // FormClaimTarget
            // 
            this.AcceptButton = this.acceptButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(540, 285);
            this.Controls.Add(this.processorsListView);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormClaimTarget";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Process claims via...";
            this.ResumeLayout(false);
        }
    }
}
