namespace Dalritor
{
    partial class DialogTreatmentEndo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogTreatmentEndo));
            this.endoTabControl = new System.Windows.Forms.TabControl();
            this.endoStartTabPage = new System.Windows.Forms.TabPage();
            this.E01 = new System.Windows.Forms.CheckBox();
            this.X10TextBox = new System.Windows.Forms.TextBox();
            this.X10 = new System.Windows.Forms.CheckBox();
            this.A10TextBox = new System.Windows.Forms.TextBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.E77InfoLabel = new System.Windows.Forms.Label();
            this.initialTreatmentCheckBox = new System.Windows.Forms.CheckBox();
            this.treatmentGroupBox = new System.Windows.Forms.GroupBox();
            this.treatmentFillingRadioButton = new System.Windows.Forms.RadioButton();
            this.treatmentFiledRadioButton = new System.Windows.Forms.RadioButton();
            this.treatmentExtractedRadioButton = new System.Windows.Forms.RadioButton();
            this.treatmentNoneRadioButton = new System.Windows.Forms.RadioButton();
            this.pulpaGroupBox = new System.Windows.Forms.GroupBox();
            this.pulpaAVitalRadioButton = new System.Windows.Forms.RadioButton();
            this.pulpaVitalRadioButton = new System.Windows.Forms.RadioButton();
            this.canalsComboBox = new System.Windows.Forms.ComboBox();
            this.canal5MainFileTextBox = new System.Windows.Forms.TextBox();
            this.canal4MainFileTextBox = new System.Windows.Forms.TextBox();
            this.canal3MainFileTextBox = new System.Windows.Forms.TextBox();
            this.canal2MainFileTextBox = new System.Windows.Forms.TextBox();
            this.canal1MainFileTextBox = new System.Windows.Forms.TextBox();
            this.fileLabel = new System.Windows.Forms.Label();
            this.canal5LengthTextBox = new System.Windows.Forms.TextBox();
            this.canal4LengthTextBox = new System.Windows.Forms.TextBox();
            this.canal3LengthTextBox = new System.Windows.Forms.TextBox();
            this.canal2LengthTextBox = new System.Windows.Forms.TextBox();
            this.canal1LengthTextBox = new System.Windows.Forms.TextBox();
            this.lengthLabel = new System.Windows.Forms.Label();
            this.canal5ReferencePointTextBox = new System.Windows.Forms.TextBox();
            this.canal4ReferencePointTextBox = new System.Windows.Forms.TextBox();
            this.canal3ReferencePointTextBox = new System.Windows.Forms.TextBox();
            this.canal2ReferencePointTextBox = new System.Windows.Forms.TextBox();
            this.canal1ReferencePointTextBox = new System.Windows.Forms.TextBox();
            this.referenceLabel = new System.Windows.Forms.Label();
            this.canal5SetToTextBox = new System.Windows.Forms.TextBox();
            this.canal4SetToTextBox = new System.Windows.Forms.TextBox();
            this.canal3SetToTextBox = new System.Windows.Forms.TextBox();
            this.canal2SetToTextBox = new System.Windows.Forms.TextBox();
            this.canal1SetToTextBox = new System.Windows.Forms.TextBox();
            this.setToLabel = new System.Windows.Forms.Label();
            this.canal5NameTextBox = new System.Windows.Forms.TextBox();
            this.canal4NameTextBox = new System.Windows.Forms.TextBox();
            this.canal3NameTextBox = new System.Windows.Forms.TextBox();
            this.canal2NameTextBox = new System.Windows.Forms.TextBox();
            this.canal1NameTextBox = new System.Windows.Forms.TextBox();
            this.canalsLabel = new System.Windows.Forms.Label();
            this.notesLabel = new System.Windows.Forms.Label();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.A10 = new System.Windows.Forms.CheckBox();
            this.E19 = new System.Windows.Forms.CheckBox();
            this.A15 = new System.Windows.Forms.CheckBox();
            this.treatmentTabPage = new System.Windows.Forms.TabPage();
            this.A10_2TextBox = new System.Windows.Forms.TextBox();
            this.A10_2 = new System.Windows.Forms.CheckBox();
            this.fullEndoInfoLabel = new System.Windows.Forms.Label();
            this.fullEndoCheckBox = new System.Windows.Forms.CheckBox();
            this.canalsComboBox2 = new System.Windows.Forms.ComboBox();
            this.E04PictureBox = new System.Windows.Forms.PictureBox();
            this.X10PictureBox = new System.Windows.Forms.PictureBox();
            this.A10PictureBox = new System.Windows.Forms.PictureBox();
            this.canal5NameTextBox2 = new System.Windows.Forms.TextBox();
            this.canal4NameTextBox2 = new System.Windows.Forms.TextBox();
            this.canal3NameTextBox2 = new System.Windows.Forms.TextBox();
            this.canal2NameTextBox2 = new System.Windows.Forms.TextBox();
            this.canal1NameTextBox2 = new System.Windows.Forms.TextBox();
            this.canalsLabel2 = new System.Windows.Forms.Label();
            this.X10_2TextBox = new System.Windows.Forms.TextBox();
            this.X10_2 = new System.Windows.Forms.CheckBox();
            this.E86 = new System.Windows.Forms.CheckBox();
            this.E85 = new System.Windows.Forms.CheckBox();
            this.E19_2 = new System.Windows.Forms.CheckBox();
            this.E45 = new System.Windows.Forms.CheckBox();
            this.A15_2 = new System.Windows.Forms.CheckBox();
            this.E04 = new System.Windows.Forms.CheckBox();
            this.surchargesTabPage = new System.Windows.Forms.TabPage();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.surchargesLabel = new System.Windows.Forms.Label();
            this.E53TextBox = new System.Windows.Forms.TextBox();
            this.E53 = new System.Windows.Forms.CheckBox();
            this.E54 = new System.Windows.Forms.CheckBox();
            this.E55 = new System.Windows.Forms.CheckBox();
            this.E56 = new System.Windows.Forms.CheckBox();
            this.E57InfoLabel = new System.Windows.Forms.Label();
            this.E57 = new System.Windows.Forms.CheckBox();
            this.E56TextBox = new System.Windows.Forms.TextBox();
            this.E55TextBox = new System.Windows.Forms.TextBox();
            this.E54TextBox = new System.Windows.Forms.TextBox();
            this.E52 = new System.Windows.Forms.CheckBox();
            this.E51 = new System.Windows.Forms.CheckBox();
            this.surgeryTabPage = new System.Windows.Forms.TabPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.E33 = new System.Windows.Forms.CheckBox();
            this.E32 = new System.Windows.Forms.CheckBox();
            this.E34TextBox = new System.Windows.Forms.TextBox();
            this.X25TextBox = new System.Windows.Forms.TextBox();
            this.X25 = new System.Windows.Forms.CheckBox();
            this.E34 = new System.Windows.Forms.CheckBox();
            this.E37 = new System.Windows.Forms.CheckBox();
            this.E63 = new System.Windows.Forms.CheckBox();
            this.E43 = new System.Windows.Forms.CheckBox();
            this.E36 = new System.Windows.Forms.CheckBox();
            this.E31 = new System.Windows.Forms.CheckBox();
            this.E87 = new System.Windows.Forms.CheckBox();
            this.tpMisc = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkE40 = new System.Windows.Forms.CheckBox();
            this.chkE42 = new System.Windows.Forms.CheckBox();
            this.chkE43_2 = new System.Windows.Forms.CheckBox();
            this.chkE44 = new System.Windows.Forms.CheckBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.E03 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkE61 = new System.Windows.Forms.CheckBox();
            this.chkE64 = new System.Windows.Forms.CheckBox();
            this.chkE62 = new System.Windows.Forms.CheckBox();
            this.E63_2 = new System.Windows.Forms.CheckBox();
            this.tpBleach = new System.Windows.Forms.TabPage();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.txtE97Cost = new System.Windows.Forms.TextBox();
            this.txtE97 = new System.Windows.Forms.TextBox();
            this.chkE97 = new System.Windows.Forms.CheckBox();
            this.chkE95 = new System.Windows.Forms.CheckBox();
            this.lblE97Cost = new System.Windows.Forms.Label();
            this.chkE90 = new System.Windows.Forms.CheckBox();
            this.consultationTabPage = new System.Windows.Forms.TabPage();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.classificationButton = new Dalritor.UI.SlButton();
            this.detiListBox = new System.Windows.Forms.CheckedListBox();
            this.classificationTextBox = new System.Windows.Forms.TextBox();
            this.E02 = new System.Windows.Forms.CheckBox();
            this.detiCaptionLabel = new System.Windows.Forms.Label();
            this.classificationLabel = new System.Windows.Forms.Label();
            this.acceptButton = new Dalritor.UI.SlButton();
            this.cancelButton = new Dalritor.UI.SlButton();
            this.endoTabControl.SuspendLayout();
            this.endoStartTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.treatmentGroupBox.SuspendLayout();
            this.pulpaGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.treatmentTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.E04PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X10PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A10PictureBox)).BeginInit();
            this.surchargesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.surgeryTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tpMisc.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.tpBleach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.consultationTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.SuspendLayout();
            // 
            // endoTabControl
            // 
            resources.ApplyResources(this.endoTabControl, "endoTabControl");
            this.endoTabControl.Controls.Add(this.endoStartTabPage);
            this.endoTabControl.Controls.Add(this.treatmentTabPage);
            this.endoTabControl.Controls.Add(this.surchargesTabPage);
            this.endoTabControl.Controls.Add(this.surgeryTabPage);
            this.endoTabControl.Controls.Add(this.tpMisc);
            this.endoTabControl.Controls.Add(this.tpBleach);
            this.endoTabControl.Controls.Add(this.consultationTabPage);
            this.endoTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.endoTabControl.Multiline = true;
            this.endoTabControl.Name = "endoTabControl";
            this.endoTabControl.SelectedIndex = 0;
            this.endoTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.endoTabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.endoTabControl_DrawItem);
            // 
            // endoStartTabPage
            // 
            this.endoStartTabPage.Controls.Add(this.E01);
            this.endoStartTabPage.Controls.Add(this.X10TextBox);
            this.endoStartTabPage.Controls.Add(this.X10);
            this.endoStartTabPage.Controls.Add(this.A10TextBox);
            this.endoStartTabPage.Controls.Add(this.pictureBox6);
            this.endoStartTabPage.Controls.Add(this.E77InfoLabel);
            this.endoStartTabPage.Controls.Add(this.initialTreatmentCheckBox);
            this.endoStartTabPage.Controls.Add(this.treatmentGroupBox);
            this.endoStartTabPage.Controls.Add(this.pulpaGroupBox);
            this.endoStartTabPage.Controls.Add(this.canalsComboBox);
            this.endoStartTabPage.Controls.Add(this.canal5MainFileTextBox);
            this.endoStartTabPage.Controls.Add(this.canal4MainFileTextBox);
            this.endoStartTabPage.Controls.Add(this.canal3MainFileTextBox);
            this.endoStartTabPage.Controls.Add(this.canal2MainFileTextBox);
            this.endoStartTabPage.Controls.Add(this.canal1MainFileTextBox);
            this.endoStartTabPage.Controls.Add(this.fileLabel);
            this.endoStartTabPage.Controls.Add(this.canal5LengthTextBox);
            this.endoStartTabPage.Controls.Add(this.canal4LengthTextBox);
            this.endoStartTabPage.Controls.Add(this.canal3LengthTextBox);
            this.endoStartTabPage.Controls.Add(this.canal2LengthTextBox);
            this.endoStartTabPage.Controls.Add(this.canal1LengthTextBox);
            this.endoStartTabPage.Controls.Add(this.lengthLabel);
            this.endoStartTabPage.Controls.Add(this.canal5ReferencePointTextBox);
            this.endoStartTabPage.Controls.Add(this.canal4ReferencePointTextBox);
            this.endoStartTabPage.Controls.Add(this.canal3ReferencePointTextBox);
            this.endoStartTabPage.Controls.Add(this.canal2ReferencePointTextBox);
            this.endoStartTabPage.Controls.Add(this.canal1ReferencePointTextBox);
            this.endoStartTabPage.Controls.Add(this.referenceLabel);
            this.endoStartTabPage.Controls.Add(this.canal5SetToTextBox);
            this.endoStartTabPage.Controls.Add(this.canal4SetToTextBox);
            this.endoStartTabPage.Controls.Add(this.canal3SetToTextBox);
            this.endoStartTabPage.Controls.Add(this.canal2SetToTextBox);
            this.endoStartTabPage.Controls.Add(this.canal1SetToTextBox);
            this.endoStartTabPage.Controls.Add(this.setToLabel);
            this.endoStartTabPage.Controls.Add(this.canal5NameTextBox);
            this.endoStartTabPage.Controls.Add(this.canal4NameTextBox);
            this.endoStartTabPage.Controls.Add(this.canal3NameTextBox);
            this.endoStartTabPage.Controls.Add(this.canal2NameTextBox);
            this.endoStartTabPage.Controls.Add(this.canal1NameTextBox);
            this.endoStartTabPage.Controls.Add(this.canalsLabel);
            this.endoStartTabPage.Controls.Add(this.notesLabel);
            this.endoStartTabPage.Controls.Add(this.notesTextBox);
            this.endoStartTabPage.Controls.Add(this.pictureBox9);
            this.endoStartTabPage.Controls.Add(this.A10);
            this.endoStartTabPage.Controls.Add(this.E19);
            this.endoStartTabPage.Controls.Add(this.A15);
            resources.ApplyResources(this.endoStartTabPage, "endoStartTabPage");
            this.endoStartTabPage.Name = "endoStartTabPage";
            this.endoStartTabPage.UseVisualStyleBackColor = true;
            // 
            // E01
            // 
            resources.ApplyResources(this.E01, "E01");
            this.E01.Name = "E01";
            this.E01.UseVisualStyleBackColor = true;
            // 
            // X10TextBox
            // 
            resources.ApplyResources(this.X10TextBox, "X10TextBox");
            this.X10TextBox.Name = "X10TextBox";
            this.X10TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.X10TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // X10
            // 
            resources.ApplyResources(this.X10, "X10");
            this.X10.Name = "X10";
            this.X10.UseVisualStyleBackColor = true;
            this.X10.CheckedChanged += new System.EventHandler(this.X10_CheckedChanged);
            // 
            // A10TextBox
            // 
            resources.ApplyResources(this.A10TextBox, "A10TextBox");
            this.A10TextBox.Name = "A10TextBox";
            this.A10TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.A10TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // E77InfoLabel
            // 
            this.E77InfoLabel.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.E77InfoLabel, "E77InfoLabel");
            this.E77InfoLabel.Name = "E77InfoLabel";
            // 
            // initialTreatmentCheckBox
            // 
            resources.ApplyResources(this.initialTreatmentCheckBox, "initialTreatmentCheckBox");
            this.initialTreatmentCheckBox.Name = "initialTreatmentCheckBox";
            this.initialTreatmentCheckBox.UseVisualStyleBackColor = true;
            // 
            // treatmentGroupBox
            // 
            resources.ApplyResources(this.treatmentGroupBox, "treatmentGroupBox");
            this.treatmentGroupBox.Controls.Add(this.treatmentFillingRadioButton);
            this.treatmentGroupBox.Controls.Add(this.treatmentFiledRadioButton);
            this.treatmentGroupBox.Controls.Add(this.treatmentExtractedRadioButton);
            this.treatmentGroupBox.Controls.Add(this.treatmentNoneRadioButton);
            this.treatmentGroupBox.Name = "treatmentGroupBox";
            this.treatmentGroupBox.TabStop = false;
            // 
            // treatmentFillingRadioButton
            // 
            resources.ApplyResources(this.treatmentFillingRadioButton, "treatmentFillingRadioButton");
            this.treatmentFillingRadioButton.Name = "treatmentFillingRadioButton";
            this.treatmentFillingRadioButton.UseVisualStyleBackColor = true;
            // 
            // treatmentFiledRadioButton
            // 
            resources.ApplyResources(this.treatmentFiledRadioButton, "treatmentFiledRadioButton");
            this.treatmentFiledRadioButton.Name = "treatmentFiledRadioButton";
            this.treatmentFiledRadioButton.UseVisualStyleBackColor = true;
            // 
            // treatmentExtractedRadioButton
            // 
            resources.ApplyResources(this.treatmentExtractedRadioButton, "treatmentExtractedRadioButton");
            this.treatmentExtractedRadioButton.Name = "treatmentExtractedRadioButton";
            this.treatmentExtractedRadioButton.UseVisualStyleBackColor = true;
            // 
            // treatmentNoneRadioButton
            // 
            resources.ApplyResources(this.treatmentNoneRadioButton, "treatmentNoneRadioButton");
            this.treatmentNoneRadioButton.Checked = true;
            this.treatmentNoneRadioButton.Name = "treatmentNoneRadioButton";
            this.treatmentNoneRadioButton.TabStop = true;
            this.treatmentNoneRadioButton.UseVisualStyleBackColor = true;
            // 
            // pulpaGroupBox
            // 
            resources.ApplyResources(this.pulpaGroupBox, "pulpaGroupBox");
            this.pulpaGroupBox.Controls.Add(this.pulpaAVitalRadioButton);
            this.pulpaGroupBox.Controls.Add(this.pulpaVitalRadioButton);
            this.pulpaGroupBox.Name = "pulpaGroupBox";
            this.pulpaGroupBox.TabStop = false;
            // 
            // pulpaAVitalRadioButton
            // 
            resources.ApplyResources(this.pulpaAVitalRadioButton, "pulpaAVitalRadioButton");
            this.pulpaAVitalRadioButton.Checked = true;
            this.pulpaAVitalRadioButton.Name = "pulpaAVitalRadioButton";
            this.pulpaAVitalRadioButton.TabStop = true;
            this.pulpaAVitalRadioButton.UseVisualStyleBackColor = true;
            // 
            // pulpaVitalRadioButton
            // 
            resources.ApplyResources(this.pulpaVitalRadioButton, "pulpaVitalRadioButton");
            this.pulpaVitalRadioButton.Name = "pulpaVitalRadioButton";
            this.pulpaVitalRadioButton.UseVisualStyleBackColor = true;
            // 
            // canalsComboBox
            // 
            this.canalsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.canalsComboBox, "canalsComboBox");
            this.canalsComboBox.FormattingEnabled = true;
            this.canalsComboBox.Items.AddRange(new object[] {
            resources.GetString("canalsComboBox.Items"),
            resources.GetString("canalsComboBox.Items1"),
            resources.GetString("canalsComboBox.Items2"),
            resources.GetString("canalsComboBox.Items3"),
            resources.GetString("canalsComboBox.Items4")});
            this.canalsComboBox.Name = "canalsComboBox";
            this.canalsComboBox.SelectedIndexChanged += new System.EventHandler(this.canalsComboBox_SelectedIndexChanged);
            // 
            // canal5MainFileTextBox
            // 
            resources.ApplyResources(this.canal5MainFileTextBox, "canal5MainFileTextBox");
            this.canal5MainFileTextBox.Name = "canal5MainFileTextBox";
            // 
            // canal4MainFileTextBox
            // 
            resources.ApplyResources(this.canal4MainFileTextBox, "canal4MainFileTextBox");
            this.canal4MainFileTextBox.Name = "canal4MainFileTextBox";
            // 
            // canal3MainFileTextBox
            // 
            resources.ApplyResources(this.canal3MainFileTextBox, "canal3MainFileTextBox");
            this.canal3MainFileTextBox.Name = "canal3MainFileTextBox";
            // 
            // canal2MainFileTextBox
            // 
            resources.ApplyResources(this.canal2MainFileTextBox, "canal2MainFileTextBox");
            this.canal2MainFileTextBox.Name = "canal2MainFileTextBox";
            // 
            // canal1MainFileTextBox
            // 
            resources.ApplyResources(this.canal1MainFileTextBox, "canal1MainFileTextBox");
            this.canal1MainFileTextBox.Name = "canal1MainFileTextBox";
            // 
            // fileLabel
            // 
            resources.ApplyResources(this.fileLabel, "fileLabel");
            this.fileLabel.Name = "fileLabel";
            // 
            // canal5LengthTextBox
            // 
            resources.ApplyResources(this.canal5LengthTextBox, "canal5LengthTextBox");
            this.canal5LengthTextBox.Name = "canal5LengthTextBox";
            // 
            // canal4LengthTextBox
            // 
            resources.ApplyResources(this.canal4LengthTextBox, "canal4LengthTextBox");
            this.canal4LengthTextBox.Name = "canal4LengthTextBox";
            // 
            // canal3LengthTextBox
            // 
            resources.ApplyResources(this.canal3LengthTextBox, "canal3LengthTextBox");
            this.canal3LengthTextBox.Name = "canal3LengthTextBox";
            // 
            // canal2LengthTextBox
            // 
            resources.ApplyResources(this.canal2LengthTextBox, "canal2LengthTextBox");
            this.canal2LengthTextBox.Name = "canal2LengthTextBox";
            // 
            // canal1LengthTextBox
            // 
            resources.ApplyResources(this.canal1LengthTextBox, "canal1LengthTextBox");
            this.canal1LengthTextBox.Name = "canal1LengthTextBox";
            // 
            // lengthLabel
            // 
            resources.ApplyResources(this.lengthLabel, "lengthLabel");
            this.lengthLabel.Name = "lengthLabel";
            // 
            // canal5ReferencePointTextBox
            // 
            resources.ApplyResources(this.canal5ReferencePointTextBox, "canal5ReferencePointTextBox");
            this.canal5ReferencePointTextBox.Name = "canal5ReferencePointTextBox";
            // 
            // canal4ReferencePointTextBox
            // 
            resources.ApplyResources(this.canal4ReferencePointTextBox, "canal4ReferencePointTextBox");
            this.canal4ReferencePointTextBox.Name = "canal4ReferencePointTextBox";
            // 
            // canal3ReferencePointTextBox
            // 
            resources.ApplyResources(this.canal3ReferencePointTextBox, "canal3ReferencePointTextBox");
            this.canal3ReferencePointTextBox.Name = "canal3ReferencePointTextBox";
            // 
            // canal2ReferencePointTextBox
            // 
            resources.ApplyResources(this.canal2ReferencePointTextBox, "canal2ReferencePointTextBox");
            this.canal2ReferencePointTextBox.Name = "canal2ReferencePointTextBox";
            // 
            // canal1ReferencePointTextBox
            // 
            resources.ApplyResources(this.canal1ReferencePointTextBox, "canal1ReferencePointTextBox");
            this.canal1ReferencePointTextBox.Name = "canal1ReferencePointTextBox";
            // 
            // referenceLabel
            // 
            resources.ApplyResources(this.referenceLabel, "referenceLabel");
            this.referenceLabel.Name = "referenceLabel";
            // 
            // canal5SetToTextBox
            // 
            resources.ApplyResources(this.canal5SetToTextBox, "canal5SetToTextBox");
            this.canal5SetToTextBox.Name = "canal5SetToTextBox";
            // 
            // canal4SetToTextBox
            // 
            resources.ApplyResources(this.canal4SetToTextBox, "canal4SetToTextBox");
            this.canal4SetToTextBox.Name = "canal4SetToTextBox";
            // 
            // canal3SetToTextBox
            // 
            resources.ApplyResources(this.canal3SetToTextBox, "canal3SetToTextBox");
            this.canal3SetToTextBox.Name = "canal3SetToTextBox";
            // 
            // canal2SetToTextBox
            // 
            resources.ApplyResources(this.canal2SetToTextBox, "canal2SetToTextBox");
            this.canal2SetToTextBox.Name = "canal2SetToTextBox";
            // 
            // canal1SetToTextBox
            // 
            resources.ApplyResources(this.canal1SetToTextBox, "canal1SetToTextBox");
            this.canal1SetToTextBox.Name = "canal1SetToTextBox";
            // 
            // setToLabel
            // 
            resources.ApplyResources(this.setToLabel, "setToLabel");
            this.setToLabel.Name = "setToLabel";
            // 
            // canal5NameTextBox
            // 
            resources.ApplyResources(this.canal5NameTextBox, "canal5NameTextBox");
            this.canal5NameTextBox.Name = "canal5NameTextBox";
            this.canal5NameTextBox.TextChanged += new System.EventHandler(this.canalNameTextBox_TextChanged);
            // 
            // canal4NameTextBox
            // 
            resources.ApplyResources(this.canal4NameTextBox, "canal4NameTextBox");
            this.canal4NameTextBox.Name = "canal4NameTextBox";
            this.canal4NameTextBox.TextChanged += new System.EventHandler(this.canalNameTextBox_TextChanged);
            // 
            // canal3NameTextBox
            // 
            resources.ApplyResources(this.canal3NameTextBox, "canal3NameTextBox");
            this.canal3NameTextBox.Name = "canal3NameTextBox";
            this.canal3NameTextBox.TextChanged += new System.EventHandler(this.canalNameTextBox_TextChanged);
            // 
            // canal2NameTextBox
            // 
            resources.ApplyResources(this.canal2NameTextBox, "canal2NameTextBox");
            this.canal2NameTextBox.Name = "canal2NameTextBox";
            this.canal2NameTextBox.TextChanged += new System.EventHandler(this.canalNameTextBox_TextChanged);
            // 
            // canal1NameTextBox
            // 
            resources.ApplyResources(this.canal1NameTextBox, "canal1NameTextBox");
            this.canal1NameTextBox.Name = "canal1NameTextBox";
            this.canal1NameTextBox.TextChanged += new System.EventHandler(this.canalNameTextBox_TextChanged);
            // 
            // canalsLabel
            // 
            resources.ApplyResources(this.canalsLabel, "canalsLabel");
            this.canalsLabel.Name = "canalsLabel";
            // 
            // notesLabel
            // 
            resources.ApplyResources(this.notesLabel, "notesLabel");
            this.notesLabel.Name = "notesLabel";
            // 
            // notesTextBox
            // 
            resources.ApplyResources(this.notesTextBox, "notesTextBox");
            this.notesTextBox.Name = "notesTextBox";
            // 
            // pictureBox9
            // 
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // A10
            // 
            resources.ApplyResources(this.A10, "A10");
            this.A10.Name = "A10";
            this.A10.UseVisualStyleBackColor = true;
            this.A10.CheckedChanged += new System.EventHandler(this.A10_CheckedChanged);
            // 
            // E19
            // 
            resources.ApplyResources(this.E19, "E19");
            this.E19.Name = "E19";
            this.E19.UseVisualStyleBackColor = true;
            // 
            // A15
            // 
            resources.ApplyResources(this.A15, "A15");
            this.A15.Name = "A15";
            this.A15.UseVisualStyleBackColor = true;
            // 
            // treatmentTabPage
            // 
            this.treatmentTabPage.Controls.Add(this.A10_2TextBox);
            this.treatmentTabPage.Controls.Add(this.A10_2);
            this.treatmentTabPage.Controls.Add(this.fullEndoInfoLabel);
            this.treatmentTabPage.Controls.Add(this.fullEndoCheckBox);
            this.treatmentTabPage.Controls.Add(this.canalsComboBox2);
            this.treatmentTabPage.Controls.Add(this.E04PictureBox);
            this.treatmentTabPage.Controls.Add(this.X10PictureBox);
            this.treatmentTabPage.Controls.Add(this.A10PictureBox);
            this.treatmentTabPage.Controls.Add(this.canal5NameTextBox2);
            this.treatmentTabPage.Controls.Add(this.canal4NameTextBox2);
            this.treatmentTabPage.Controls.Add(this.canal3NameTextBox2);
            this.treatmentTabPage.Controls.Add(this.canal2NameTextBox2);
            this.treatmentTabPage.Controls.Add(this.canal1NameTextBox2);
            this.treatmentTabPage.Controls.Add(this.canalsLabel2);
            this.treatmentTabPage.Controls.Add(this.X10_2TextBox);
            this.treatmentTabPage.Controls.Add(this.X10_2);
            this.treatmentTabPage.Controls.Add(this.E86);
            this.treatmentTabPage.Controls.Add(this.E85);
            this.treatmentTabPage.Controls.Add(this.E19_2);
            this.treatmentTabPage.Controls.Add(this.E45);
            this.treatmentTabPage.Controls.Add(this.A15_2);
            this.treatmentTabPage.Controls.Add(this.E04);
            resources.ApplyResources(this.treatmentTabPage, "treatmentTabPage");
            this.treatmentTabPage.Name = "treatmentTabPage";
            this.treatmentTabPage.UseVisualStyleBackColor = true;
            // 
            // A10_2TextBox
            // 
            resources.ApplyResources(this.A10_2TextBox, "A10_2TextBox");
            this.A10_2TextBox.Name = "A10_2TextBox";
            this.A10_2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.A10_2TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // A10_2
            // 
            resources.ApplyResources(this.A10_2, "A10_2");
            this.A10_2.Name = "A10_2";
            this.A10_2.UseVisualStyleBackColor = true;
            this.A10_2.CheckedChanged += new System.EventHandler(this.A10_2_CheckedChanged);
            // 
            // fullEndoInfoLabel
            // 
            resources.ApplyResources(this.fullEndoInfoLabel, "fullEndoInfoLabel");
            this.fullEndoInfoLabel.ForeColor = System.Drawing.Color.Gray;
            this.fullEndoInfoLabel.Name = "fullEndoInfoLabel";
            // 
            // fullEndoCheckBox
            // 
            resources.ApplyResources(this.fullEndoCheckBox, "fullEndoCheckBox");
            this.fullEndoCheckBox.Name = "fullEndoCheckBox";
            this.fullEndoCheckBox.UseVisualStyleBackColor = true;
            // 
            // canalsComboBox2
            // 
            this.canalsComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.canalsComboBox2, "canalsComboBox2");
            this.canalsComboBox2.FormattingEnabled = true;
            this.canalsComboBox2.Items.AddRange(new object[] {
            resources.GetString("canalsComboBox2.Items"),
            resources.GetString("canalsComboBox2.Items1"),
            resources.GetString("canalsComboBox2.Items2"),
            resources.GetString("canalsComboBox2.Items3"),
            resources.GetString("canalsComboBox2.Items4")});
            this.canalsComboBox2.Name = "canalsComboBox2";
            this.canalsComboBox2.SelectedIndexChanged += new System.EventHandler(this.canalsComboBox2_SelectedIndexChanged);
            // 
            // E04PictureBox
            // 
            resources.ApplyResources(this.E04PictureBox, "E04PictureBox");
            this.E04PictureBox.Name = "E04PictureBox";
            this.E04PictureBox.TabStop = false;
            // 
            // X10PictureBox
            // 
            resources.ApplyResources(this.X10PictureBox, "X10PictureBox");
            this.X10PictureBox.Name = "X10PictureBox";
            this.X10PictureBox.TabStop = false;
            // 
            // A10PictureBox
            // 
            resources.ApplyResources(this.A10PictureBox, "A10PictureBox");
            this.A10PictureBox.Name = "A10PictureBox";
            this.A10PictureBox.TabStop = false;
            // 
            // canal5NameTextBox2
            // 
            resources.ApplyResources(this.canal5NameTextBox2, "canal5NameTextBox2");
            this.canal5NameTextBox2.Name = "canal5NameTextBox2";
            this.canal5NameTextBox2.ReadOnly = true;
            // 
            // canal4NameTextBox2
            // 
            resources.ApplyResources(this.canal4NameTextBox2, "canal4NameTextBox2");
            this.canal4NameTextBox2.Name = "canal4NameTextBox2";
            this.canal4NameTextBox2.ReadOnly = true;
            // 
            // canal3NameTextBox2
            // 
            resources.ApplyResources(this.canal3NameTextBox2, "canal3NameTextBox2");
            this.canal3NameTextBox2.Name = "canal3NameTextBox2";
            this.canal3NameTextBox2.ReadOnly = true;
            // 
            // canal2NameTextBox2
            // 
            resources.ApplyResources(this.canal2NameTextBox2, "canal2NameTextBox2");
            this.canal2NameTextBox2.Name = "canal2NameTextBox2";
            this.canal2NameTextBox2.ReadOnly = true;
            // 
            // canal1NameTextBox2
            // 
            resources.ApplyResources(this.canal1NameTextBox2, "canal1NameTextBox2");
            this.canal1NameTextBox2.Name = "canal1NameTextBox2";
            this.canal1NameTextBox2.ReadOnly = true;
            // 
            // canalsLabel2
            // 
            resources.ApplyResources(this.canalsLabel2, "canalsLabel2");
            this.canalsLabel2.Name = "canalsLabel2";
            // 
            // X10_2TextBox
            // 
            resources.ApplyResources(this.X10_2TextBox, "X10_2TextBox");
            this.X10_2TextBox.Name = "X10_2TextBox";
            this.X10_2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.X10_2TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // X10_2
            // 
            resources.ApplyResources(this.X10_2, "X10_2");
            this.X10_2.Name = "X10_2";
            this.X10_2.UseVisualStyleBackColor = true;
            this.X10_2.CheckedChanged += new System.EventHandler(this.X10_2_CheckedChanged);
            // 
            // E86
            // 
            resources.ApplyResources(this.E86, "E86");
            this.E86.Name = "E86";
            this.E86.UseVisualStyleBackColor = true;
            // 
            // E85
            // 
            resources.ApplyResources(this.E85, "E85");
            this.E85.Name = "E85";
            this.E85.UseVisualStyleBackColor = true;
            // 
            // E19_2
            // 
            resources.ApplyResources(this.E19_2, "E19_2");
            this.E19_2.Name = "E19_2";
            this.E19_2.UseVisualStyleBackColor = true;
            // 
            // E45
            // 
            resources.ApplyResources(this.E45, "E45");
            this.E45.Name = "E45";
            this.E45.UseVisualStyleBackColor = true;
            // 
            // A15_2
            // 
            resources.ApplyResources(this.A15_2, "A15_2");
            this.A15_2.Name = "A15_2";
            this.A15_2.UseVisualStyleBackColor = true;
            // 
            // E04
            // 
            resources.ApplyResources(this.E04, "E04");
            this.E04.Name = "E04";
            this.E04.UseVisualStyleBackColor = true;
            // 
            // surchargesTabPage
            // 
            this.surchargesTabPage.Controls.Add(this.pictureBox8);
            this.surchargesTabPage.Controls.Add(this.surchargesLabel);
            this.surchargesTabPage.Controls.Add(this.E53TextBox);
            this.surchargesTabPage.Controls.Add(this.E53);
            this.surchargesTabPage.Controls.Add(this.E54);
            this.surchargesTabPage.Controls.Add(this.E55);
            this.surchargesTabPage.Controls.Add(this.E56);
            this.surchargesTabPage.Controls.Add(this.E57InfoLabel);
            this.surchargesTabPage.Controls.Add(this.E57);
            this.surchargesTabPage.Controls.Add(this.E56TextBox);
            this.surchargesTabPage.Controls.Add(this.E55TextBox);
            this.surchargesTabPage.Controls.Add(this.E54TextBox);
            this.surchargesTabPage.Controls.Add(this.E52);
            this.surchargesTabPage.Controls.Add(this.E51);
            resources.ApplyResources(this.surchargesTabPage, "surchargesTabPage");
            this.surchargesTabPage.Name = "surchargesTabPage";
            this.surchargesTabPage.UseVisualStyleBackColor = true;
            // 
            // pictureBox8
            // 
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // surchargesLabel
            // 
            resources.ApplyResources(this.surchargesLabel, "surchargesLabel");
            this.surchargesLabel.Name = "surchargesLabel";
            // 
            // E53TextBox
            // 
            resources.ApplyResources(this.E53TextBox, "E53TextBox");
            this.E53TextBox.Name = "E53TextBox";
            this.E53TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.E53TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // E53
            // 
            resources.ApplyResources(this.E53, "E53");
            this.E53.Name = "E53";
            this.E53.UseVisualStyleBackColor = true;
            this.E53.CheckedChanged += new System.EventHandler(this.chkE53_CheckedChanged);
            // 
            // E54
            // 
            resources.ApplyResources(this.E54, "E54");
            this.E54.Name = "E54";
            this.E54.UseVisualStyleBackColor = true;
            this.E54.CheckedChanged += new System.EventHandler(this.chkE54_CheckedChanged);
            // 
            // E55
            // 
            resources.ApplyResources(this.E55, "E55");
            this.E55.Name = "E55";
            this.E55.UseVisualStyleBackColor = true;
            this.E55.CheckedChanged += new System.EventHandler(this.chkE55_CheckedChanged);
            // 
            // E56
            // 
            resources.ApplyResources(this.E56, "E56");
            this.E56.Name = "E56";
            this.E56.UseVisualStyleBackColor = true;
            this.E56.CheckedChanged += new System.EventHandler(this.chkE56_CheckedChanged);
            // 
            // E57InfoLabel
            // 
            this.E57InfoLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.E57InfoLabel, "E57InfoLabel");
            this.E57InfoLabel.Name = "E57InfoLabel";
            // 
            // E57
            // 
            resources.ApplyResources(this.E57, "E57");
            this.E57.Name = "E57";
            this.E57.UseVisualStyleBackColor = true;
            // 
            // E56TextBox
            // 
            resources.ApplyResources(this.E56TextBox, "E56TextBox");
            this.E56TextBox.Name = "E56TextBox";
            this.E56TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.E56TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // E55TextBox
            // 
            resources.ApplyResources(this.E55TextBox, "E55TextBox");
            this.E55TextBox.Name = "E55TextBox";
            this.E55TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.E55TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // E54TextBox
            // 
            resources.ApplyResources(this.E54TextBox, "E54TextBox");
            this.E54TextBox.Name = "E54TextBox";
            this.E54TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.E54TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // E52
            // 
            resources.ApplyResources(this.E52, "E52");
            this.E52.Name = "E52";
            this.E52.Tag = "";
            this.E52.UseVisualStyleBackColor = true;
            // 
            // E51
            // 
            resources.ApplyResources(this.E51, "E51");
            this.E51.Name = "E51";
            this.E51.UseVisualStyleBackColor = true;
            // 
            // surgeryTabPage
            // 
            this.surgeryTabPage.Controls.Add(this.pictureBox5);
            this.surgeryTabPage.Controls.Add(this.pictureBox4);
            this.surgeryTabPage.Controls.Add(this.E33);
            this.surgeryTabPage.Controls.Add(this.E32);
            this.surgeryTabPage.Controls.Add(this.E34TextBox);
            this.surgeryTabPage.Controls.Add(this.X25TextBox);
            this.surgeryTabPage.Controls.Add(this.X25);
            this.surgeryTabPage.Controls.Add(this.E34);
            this.surgeryTabPage.Controls.Add(this.E37);
            this.surgeryTabPage.Controls.Add(this.E63);
            this.surgeryTabPage.Controls.Add(this.E43);
            this.surgeryTabPage.Controls.Add(this.E36);
            this.surgeryTabPage.Controls.Add(this.E31);
            this.surgeryTabPage.Controls.Add(this.E87);
            resources.ApplyResources(this.surgeryTabPage, "surgeryTabPage");
            this.surgeryTabPage.Name = "surgeryTabPage";
            this.surgeryTabPage.UseVisualStyleBackColor = true;
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // E33
            // 
            resources.ApplyResources(this.E33, "E33");
            this.E33.Name = "E33";
            this.E33.UseVisualStyleBackColor = true;
            this.E33.CheckedChanged += new System.EventHandler(this.chkE33_CheckedChanged);
            // 
            // E32
            // 
            resources.ApplyResources(this.E32, "E32");
            this.E32.Name = "E32";
            this.E32.UseVisualStyleBackColor = true;
            this.E32.CheckedChanged += new System.EventHandler(this.chkE32_CheckedChanged);
            // 
            // E34TextBox
            // 
            resources.ApplyResources(this.E34TextBox, "E34TextBox");
            this.E34TextBox.Name = "E34TextBox";
            this.E34TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.E34TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // X25TextBox
            // 
            resources.ApplyResources(this.X25TextBox, "X25TextBox");
            this.X25TextBox.Name = "X25TextBox";
            this.X25TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.X25TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // X25
            // 
            resources.ApplyResources(this.X25, "X25");
            this.X25.Name = "X25";
            this.X25.UseVisualStyleBackColor = true;
            this.X25.CheckedChanged += new System.EventHandler(this.chkX25_CheckedChanged);
            // 
            // E34
            // 
            resources.ApplyResources(this.E34, "E34");
            this.E34.Name = "E34";
            this.E34.UseVisualStyleBackColor = true;
            this.E34.CheckedChanged += new System.EventHandler(this.chkE34_CheckedChanged);
            // 
            // E37
            // 
            resources.ApplyResources(this.E37, "E37");
            this.E37.Name = "E37";
            this.E37.UseVisualStyleBackColor = true;
            // 
            // E63
            // 
            resources.ApplyResources(this.E63, "E63");
            this.E63.Name = "E63";
            this.E63.UseVisualStyleBackColor = true;
            // 
            // E43
            // 
            resources.ApplyResources(this.E43, "E43");
            this.E43.Name = "E43";
            this.E43.UseVisualStyleBackColor = true;
            // 
            // E36
            // 
            resources.ApplyResources(this.E36, "E36");
            this.E36.Name = "E36";
            this.E36.UseVisualStyleBackColor = true;
            // 
            // E31
            // 
            resources.ApplyResources(this.E31, "E31");
            this.E31.Name = "E31";
            this.E31.UseVisualStyleBackColor = true;
            this.E31.CheckedChanged += new System.EventHandler(this.chkE31_CheckedChanged);
            // 
            // E87
            // 
            resources.ApplyResources(this.E87, "E87");
            this.E87.Name = "E87";
            this.E87.UseVisualStyleBackColor = true;
            // 
            // tpMisc
            // 
            this.tpMisc.Controls.Add(this.label7);
            this.tpMisc.Controls.Add(this.flowLayoutPanel1);
            this.tpMisc.Controls.Add(this.pictureBox12);
            this.tpMisc.Controls.Add(this.E03);
            this.tpMisc.Controls.Add(this.label1);
            this.tpMisc.Controls.Add(this.chkE61);
            this.tpMisc.Controls.Add(this.chkE64);
            this.tpMisc.Controls.Add(this.chkE62);
            this.tpMisc.Controls.Add(this.E63_2);
            resources.ApplyResources(this.tpMisc, "tpMisc");
            this.tpMisc.Name = "tpMisc";
            this.tpMisc.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Name = "label7";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.chkE40);
            this.flowLayoutPanel1.Controls.Add(this.chkE42);
            this.flowLayoutPanel1.Controls.Add(this.chkE43_2);
            this.flowLayoutPanel1.Controls.Add(this.chkE44);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // chkE40
            // 
            resources.ApplyResources(this.chkE40, "chkE40");
            this.chkE40.Name = "chkE40";
            this.chkE40.UseVisualStyleBackColor = true;
            // 
            // chkE42
            // 
            resources.ApplyResources(this.chkE42, "chkE42");
            this.chkE42.Name = "chkE42";
            this.chkE42.UseVisualStyleBackColor = true;
            // 
            // chkE43_2
            // 
            resources.ApplyResources(this.chkE43_2, "chkE43_2");
            this.chkE43_2.Name = "chkE43_2";
            this.chkE43_2.UseVisualStyleBackColor = true;
            // 
            // chkE44
            // 
            resources.ApplyResources(this.chkE44, "chkE44");
            this.chkE44.Name = "chkE44";
            this.chkE44.UseVisualStyleBackColor = true;
            // 
            // pictureBox12
            // 
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // E03
            // 
            resources.ApplyResources(this.E03, "E03");
            this.E03.Name = "E03";
            this.E03.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Name = "label1";
            // 
            // chkE61
            // 
            resources.ApplyResources(this.chkE61, "chkE61");
            this.chkE61.Name = "chkE61";
            this.chkE61.UseVisualStyleBackColor = true;
            // 
            // chkE64
            // 
            resources.ApplyResources(this.chkE64, "chkE64");
            this.chkE64.Name = "chkE64";
            this.chkE64.UseVisualStyleBackColor = true;
            // 
            // chkE62
            // 
            resources.ApplyResources(this.chkE62, "chkE62");
            this.chkE62.Name = "chkE62";
            this.chkE62.UseVisualStyleBackColor = true;
            this.chkE62.CheckedChanged += new System.EventHandler(this.chkE62_CheckedChanged);
            // 
            // E63_2
            // 
            resources.ApplyResources(this.E63_2, "E63_2");
            this.E63_2.Name = "E63_2";
            this.E63_2.UseVisualStyleBackColor = true;
            // 
            // tpBleach
            // 
            this.tpBleach.Controls.Add(this.pictureBox10);
            this.tpBleach.Controls.Add(this.txtE97Cost);
            this.tpBleach.Controls.Add(this.txtE97);
            this.tpBleach.Controls.Add(this.chkE97);
            this.tpBleach.Controls.Add(this.chkE95);
            this.tpBleach.Controls.Add(this.lblE97Cost);
            this.tpBleach.Controls.Add(this.chkE90);
            resources.ApplyResources(this.tpBleach, "tpBleach");
            this.tpBleach.Name = "tpBleach";
            this.tpBleach.UseVisualStyleBackColor = true;
            // 
            // pictureBox10
            // 
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // txtE97Cost
            // 
            resources.ApplyResources(this.txtE97Cost, "txtE97Cost");
            this.txtE97Cost.Name = "txtE97Cost";
            this.txtE97Cost.Validating += new System.ComponentModel.CancelEventHandler(this.txtE97Cost_Validating);
            // 
            // txtE97
            // 
            resources.ApplyResources(this.txtE97, "txtE97");
            this.txtE97.Name = "txtE97";
            this.txtE97.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountKeyPress);
            this.txtE97.Validating += new System.ComponentModel.CancelEventHandler(this.CountValidating);
            // 
            // chkE97
            // 
            resources.ApplyResources(this.chkE97, "chkE97");
            this.chkE97.Name = "chkE97";
            this.chkE97.UseVisualStyleBackColor = true;
            this.chkE97.CheckedChanged += new System.EventHandler(this.chkE97_CheckedChanged);
            // 
            // chkE95
            // 
            resources.ApplyResources(this.chkE95, "chkE95");
            this.chkE95.Name = "chkE95";
            this.chkE95.UseVisualStyleBackColor = true;
            this.chkE95.CheckedChanged += new System.EventHandler(this.chkE95_CheckedChanged);
            // 
            // lblE97Cost
            // 
            resources.ApplyResources(this.lblE97Cost, "lblE97Cost");
            this.lblE97Cost.Name = "lblE97Cost";
            // 
            // chkE90
            // 
            resources.ApplyResources(this.chkE90, "chkE90");
            this.chkE90.Name = "chkE90";
            this.chkE90.UseVisualStyleBackColor = true;
            // 
            // consultationTabPage
            // 
            this.consultationTabPage.Controls.Add(this.pictureBox11);
            this.consultationTabPage.Controls.Add(this.classificationButton);
            this.consultationTabPage.Controls.Add(this.detiListBox);
            this.consultationTabPage.Controls.Add(this.classificationTextBox);
            this.consultationTabPage.Controls.Add(this.E02);
            this.consultationTabPage.Controls.Add(this.detiCaptionLabel);
            this.consultationTabPage.Controls.Add(this.classificationLabel);
            resources.ApplyResources(this.consultationTabPage, "consultationTabPage");
            this.consultationTabPage.Name = "consultationTabPage";
            this.consultationTabPage.UseVisualStyleBackColor = true;
            // 
            // pictureBox11
            // 
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // classificationButton
            // 
            resources.ApplyResources(this.classificationButton, "classificationButton");
            this.classificationButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.classificationButton.Image = null;
            this.classificationButton.Name = "classificationButton";
            this.classificationButton.Style = Dalritor.UI.SlButtonStyle.Default;
            this.classificationButton.Click += new System.EventHandler(this.classificationButton_Click);
            // 
            // detiListBox
            // 
            resources.ApplyResources(this.detiListBox, "detiListBox");
            this.detiListBox.CheckOnClick = true;
            this.detiListBox.FormattingEnabled = true;
            this.detiListBox.Items.AddRange(new object[] {
            resources.GetString("detiListBox.Items"),
            resources.GetString("detiListBox.Items1"),
            resources.GetString("detiListBox.Items2"),
            resources.GetString("detiListBox.Items3"),
            resources.GetString("detiListBox.Items4"),
            resources.GetString("detiListBox.Items5"),
            resources.GetString("detiListBox.Items6"),
            resources.GetString("detiListBox.Items7"),
            resources.GetString("detiListBox.Items8"),
            resources.GetString("detiListBox.Items9"),
            resources.GetString("detiListBox.Items10"),
            resources.GetString("detiListBox.Items11"),
            resources.GetString("detiListBox.Items12"),
            resources.GetString("detiListBox.Items13")});
            this.detiListBox.Name = "detiListBox";
            this.detiListBox.SelectedValueChanged += new System.EventHandler(this.detiListBox_SelectedValueChanged);
            // 
            // classificationTextBox
            // 
            resources.ApplyResources(this.classificationTextBox, "classificationTextBox");
            this.classificationTextBox.Name = "classificationTextBox";
            this.classificationTextBox.ReadOnly = true;
            // 
            // E02
            // 
            resources.ApplyResources(this.E02, "E02");
            this.E02.Name = "E02";
            this.E02.UseVisualStyleBackColor = true;
            // 
            // detiCaptionLabel
            // 
            resources.ApplyResources(this.detiCaptionLabel, "detiCaptionLabel");
            this.detiCaptionLabel.Name = "detiCaptionLabel";
            // 
            // classificationLabel
            // 
            resources.ApplyResources(this.classificationLabel, "classificationLabel");
            this.classificationLabel.Name = "classificationLabel";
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
            // DialogTreatmentEndo
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.acceptButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.endoTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogTreatmentEndo";
            this.ShowInTaskbar = false;
            this.endoTabControl.ResumeLayout(false);
            this.endoStartTabPage.ResumeLayout(false);
            this.endoStartTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.treatmentGroupBox.ResumeLayout(false);
            this.treatmentGroupBox.PerformLayout();
            this.pulpaGroupBox.ResumeLayout(false);
            this.pulpaGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.treatmentTabPage.ResumeLayout(false);
            this.treatmentTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.E04PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X10PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A10PictureBox)).EndInit();
            this.surchargesTabPage.ResumeLayout(false);
            this.surchargesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.surgeryTabPage.ResumeLayout(false);
            this.surgeryTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tpMisc.ResumeLayout(false);
            this.tpMisc.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.tpBleach.ResumeLayout(false);
            this.tpBleach.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.consultationTabPage.ResumeLayout(false);
            this.consultationTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
