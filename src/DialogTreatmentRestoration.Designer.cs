namespace Dalritor
{
    partial class DialogTreatmentRestoration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogTreatmentRestoration));
            this.reasonLabel = new System.Windows.Forms.Label();
            this.X10Label = new System.Windows.Forms.Label();
            this.V70Label = new System.Windows.Forms.Label();
            this.V80Label = new System.Windows.Forms.Label();
            this.surfacesLabel = new System.Windows.Forms.Label();
            this.colorLabel = new System.Windows.Forms.Label();
            this.reasonComboBox = new System.Windows.Forms.ComboBox();
            this.anesthesiaCheckBox = new System.Windows.Forms.CheckBox();
            this.anesthesiaComboBox = new System.Windows.Forms.ComboBox();
            this.anesthesiaLabel = new System.Windows.Forms.Label();
            this.colorComboBox = new System.Windows.Forms.ComboBox();
            this.xrayTextBox = new System.Windows.Forms.TextBox();
            this.V70TextBox = new System.Windows.Forms.TextBox();
            this.V80TextBox = new System.Windows.Forms.TextBox();
            this.R31CheckBox = new System.Windows.Forms.CheckBox();
            this.T82CheckBox = new System.Windows.Forms.CheckBox();
            this.surfaceAnesthesiaCheckBox = new System.Windows.Forms.CheckBox();
            this.cofferdamCheckBox = new System.Windows.Forms.CheckBox();
            this.polishCheckBox = new System.Windows.Forms.CheckBox();
            this.surfacesComboBox = new System.Windows.Forms.ComboBox();
            this.materialListBox = new System.Windows.Forms.ListBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.acceptButton = new Dalritor.UI.SlButton();
            this.cancelButton = new Dalritor.UI.SlButton();
            this.dentalElement = new Dalritor.UI.SlDentalElement();
            this.SuspendLayout();
            // 
            // reasonLabel
            // 
            resources.ApplyResources(this.reasonLabel, "reasonLabel");
            this.reasonLabel.Name = "reasonLabel";
            // 
            // X10Label
            // 
            resources.ApplyResources(this.X10Label, "X10Label");
            this.X10Label.Name = "X10Label";
            // 
            // V70Label
            // 
            resources.ApplyResources(this.V70Label, "V70Label");
            this.V70Label.Name = "V70Label";
            // 
            // V80Label
            // 
            resources.ApplyResources(this.V80Label, "V80Label");
            this.V80Label.Name = "V80Label";
            // 
            // surfacesLabel
            // 
            resources.ApplyResources(this.surfacesLabel, "surfacesLabel");
            this.surfacesLabel.Name = "surfacesLabel";
            // 
            // colorLabel
            // 
            resources.ApplyResources(this.colorLabel, "colorLabel");
            this.colorLabel.Name = "colorLabel";
            // 
            // reasonComboBox
            // 
            resources.ApplyResources(this.reasonComboBox, "reasonComboBox");
            this.reasonComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.reasonComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.reasonComboBox.FormattingEnabled = true;
            this.reasonComboBox.Name = "reasonComboBox";
            // 
            // anesthesiaCheckBox
            // 
            resources.ApplyResources(this.anesthesiaCheckBox, "anesthesiaCheckBox");
            this.anesthesiaCheckBox.Name = "anesthesiaCheckBox";
            this.anesthesiaCheckBox.UseVisualStyleBackColor = true;
            // 
            // anesthesiaComboBox
            // 
            resources.ApplyResources(this.anesthesiaComboBox, "anesthesiaComboBox");
            this.anesthesiaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.anesthesiaComboBox.FormattingEnabled = true;
            this.anesthesiaComboBox.Name = "anesthesiaComboBox";
            // 
            // anesthesiaLabel
            // 
            resources.ApplyResources(this.anesthesiaLabel, "anesthesiaLabel");
            this.anesthesiaLabel.Name = "anesthesiaLabel";
            // 
            // colorComboBox
            // 
            resources.ApplyResources(this.colorComboBox, "colorComboBox");
            this.colorComboBox.FormattingEnabled = true;
            this.colorComboBox.Items.AddRange(new object[] {
            resources.GetString("colorComboBox.Items"),
            resources.GetString("colorComboBox.Items1"),
            resources.GetString("colorComboBox.Items2"),
            resources.GetString("colorComboBox.Items3"),
            resources.GetString("colorComboBox.Items4"),
            resources.GetString("colorComboBox.Items5"),
            resources.GetString("colorComboBox.Items6"),
            resources.GetString("colorComboBox.Items7"),
            resources.GetString("colorComboBox.Items8"),
            resources.GetString("colorComboBox.Items9"),
            resources.GetString("colorComboBox.Items10"),
            resources.GetString("colorComboBox.Items11"),
            resources.GetString("colorComboBox.Items12"),
            resources.GetString("colorComboBox.Items13"),
            resources.GetString("colorComboBox.Items14"),
            resources.GetString("colorComboBox.Items15"),
            resources.GetString("colorComboBox.Items16"),
            resources.GetString("colorComboBox.Items17"),
            resources.GetString("colorComboBox.Items18")});
            this.colorComboBox.Name = "colorComboBox";
            // 
            // xrayTextBox
            // 
            resources.ApplyResources(this.xrayTextBox, "xrayTextBox");
            this.xrayTextBox.Name = "xrayTextBox";
            // 
            // V70TextBox
            // 
            resources.ApplyResources(this.V70TextBox, "V70TextBox");
            this.V70TextBox.Name = "V70TextBox";
            // 
            // V80TextBox
            // 
            resources.ApplyResources(this.V80TextBox, "V80TextBox");
            this.V80TextBox.Name = "V80TextBox";
            // 
            // R31CheckBox
            // 
            resources.ApplyResources(this.R31CheckBox, "R31CheckBox");
            this.R31CheckBox.Name = "R31CheckBox";
            this.R31CheckBox.UseVisualStyleBackColor = true;
            // 
            // T82CheckBox
            // 
            resources.ApplyResources(this.T82CheckBox, "T82CheckBox");
            this.T82CheckBox.Name = "T82CheckBox";
            this.T82CheckBox.UseVisualStyleBackColor = true;
            // 
            // surfaceAnesthesiaCheckBox
            // 
            resources.ApplyResources(this.surfaceAnesthesiaCheckBox, "surfaceAnesthesiaCheckBox");
            this.surfaceAnesthesiaCheckBox.Name = "surfaceAnesthesiaCheckBox";
            this.surfaceAnesthesiaCheckBox.UseVisualStyleBackColor = true;
            // 
            // cofferdamCheckBox
            // 
            resources.ApplyResources(this.cofferdamCheckBox, "cofferdamCheckBox");
            this.cofferdamCheckBox.Name = "cofferdamCheckBox";
            this.cofferdamCheckBox.UseVisualStyleBackColor = true;
            // 
            // polishCheckBox
            // 
            resources.ApplyResources(this.polishCheckBox, "polishCheckBox");
            this.polishCheckBox.Name = "polishCheckBox";
            this.polishCheckBox.UseVisualStyleBackColor = true;
            // 
            // surfacesComboBox
            // 
            resources.ApplyResources(this.surfacesComboBox, "surfacesComboBox");
            this.surfacesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.surfacesComboBox.FormattingEnabled = true;
            this.surfacesComboBox.Items.AddRange(new object[] {
            resources.GetString("surfacesComboBox.Items"),
            resources.GetString("surfacesComboBox.Items1"),
            resources.GetString("surfacesComboBox.Items2"),
            resources.GetString("surfacesComboBox.Items3")});
            this.surfacesComboBox.Name = "surfacesComboBox";
            this.surfacesComboBox.SelectedIndexChanged += new System.EventHandler(this.surfacesComboBox_SelectedIndexChanged);
            // 
            // materialListBox
            // 
            resources.ApplyResources(this.materialListBox, "materialListBox");
            this.materialListBox.BackColor = System.Drawing.SystemColors.Window;
            this.materialListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.materialListBox.FormattingEnabled = true;
            this.materialListBox.Name = "materialListBox";
            this.materialListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.materialListBox_DrawItem);
            this.materialListBox.SelectedIndexChanged += new System.EventHandler(this.materialListBox_SelectedIndexChanged);
            // 
            // codeLabel
            // 
            resources.ApplyResources(this.codeLabel, "codeLabel");
            this.codeLabel.Name = "codeLabel";
            // 
            // codeTextBox
            // 
            resources.ApplyResources(this.codeTextBox, "codeTextBox");
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.ReadOnly = true;
            // 
            // acceptButton
            // 
            resources.ApplyResources(this.acceptButton, "acceptButton");
            this.acceptButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.acceptButton.Image = null;
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Style = Dalritor.UI.SlButtonStyle.Primary;
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = null;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Style = Dalritor.UI.SlButtonStyle.Default;
            // 
            // dentalElement
            // 
            resources.ApplyResources(this.dentalElement, "dentalElement");
            this.dentalElement.Color = System.Drawing.Color.Red;
            this.dentalElement.Element = 18;
            this.dentalElement.Flags = Dalritor.UI.SlDentalChartElementFlags.None;
            this.dentalElement.Name = "dentalElement";
            this.dentalElement.SurfacesChanged += new System.EventHandler(this.dentalElement_SurfacesChanged);
            // 
            // DialogTreatmentRestoration
            // 
            this.AcceptButton = this.acceptButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.dentalElement);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.codeTextBox);
            this.Controls.Add(this.codeLabel);
            this.Controls.Add(this.materialListBox);
            this.Controls.Add(this.surfacesLabel);
            this.Controls.Add(this.surfacesComboBox);
            this.Controls.Add(this.polishCheckBox);
            this.Controls.Add(this.cofferdamCheckBox);
            this.Controls.Add(this.surfaceAnesthesiaCheckBox);
            this.Controls.Add(this.T82CheckBox);
            this.Controls.Add(this.R31CheckBox);
            this.Controls.Add(this.V80Label);
            this.Controls.Add(this.V80TextBox);
            this.Controls.Add(this.V70Label);
            this.Controls.Add(this.V70TextBox);
            this.Controls.Add(this.X10Label);
            this.Controls.Add(this.xrayTextBox);
            this.Controls.Add(this.colorLabel);
            this.Controls.Add(this.colorComboBox);
            this.Controls.Add(this.anesthesiaLabel);
            this.Controls.Add(this.anesthesiaComboBox);
            this.Controls.Add(this.anesthesiaCheckBox);
            this.Controls.Add(this.reasonLabel);
            this.Controls.Add(this.reasonComboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogTreatmentRestoration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox reasonComboBox;
        private System.Windows.Forms.CheckBox anesthesiaCheckBox;
        private System.Windows.Forms.ComboBox anesthesiaComboBox;
        private System.Windows.Forms.ComboBox colorComboBox;
        private System.Windows.Forms.TextBox xrayTextBox;
        private System.Windows.Forms.TextBox V70TextBox;
        private System.Windows.Forms.TextBox V80TextBox;
        private System.Windows.Forms.CheckBox R31CheckBox;
        private System.Windows.Forms.CheckBox T82CheckBox;
        private System.Windows.Forms.CheckBox surfaceAnesthesiaCheckBox;
        private System.Windows.Forms.CheckBox cofferdamCheckBox;
        private System.Windows.Forms.CheckBox polishCheckBox;
        private System.Windows.Forms.ComboBox surfacesComboBox;
        private System.Windows.Forms.Label anesthesiaLabel;
        private System.Windows.Forms.ListBox materialListBox;
        private System.Windows.Forms.Label colorLabel;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.TextBox codeTextBox;
        private System.Windows.Forms.Label reasonLabel;
        private System.Windows.Forms.Label X10Label;
        private System.Windows.Forms.Label V70Label;
        private System.Windows.Forms.Label V80Label;
        private System.Windows.Forms.Label surfacesLabel;
        private Dalritor.UI.SlButton acceptButton;
        private Dalritor.UI.SlButton cancelButton;
        private Dalritor.UI.SlDentalElement dentalElement;
    }
}
