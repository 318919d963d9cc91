/*
 * Runs a modal dialog that edits one tooth element's canal record (a PatientEndo) and books the
 * procedure codes ticked on its tabs. The constructor copies the record into the Start tab. The
 * two canal count combo boxes, on the Start and Treatment tabs, mirror each other and enable only
 * as many canal rows as are selected. Check boxes that carry a count or cost box enable and focus
 * that box, and shared KeyPress and Validating handlers keep counts as whole numbers. On Accept
 * the form writes every field back and saves the record. It then calls the base class's
 * CreatePatientProcedure once per ticked code and sets DialogResult.OK last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalritor.Data.Dental;

namespace Dalritor
{
    public partial class DialogTreatmentEndo : DialogTreatmentBase
    {
        /// <summary>
        /// The record being edited. The constructor fills the controls from it, and
        /// acceptButton_Click writes them back into the same object before calling Save on it.
        /// </summary>
        private PatientEndo patientEndo;
        /// <summary>
        /// The control fields below stay null until InitializeComponent creates them and places
        /// them on their tab pages, so no code may touch them before that call.
        /// </summary>
        private TabControl endoTabControl;
        private TabPage endoStartTabPage;
        private TabPage consultationTabPage;
        private TabPage surchargesTabPage;
        private TabPage surgeryTabPage;
        private TabPage tpMisc;
        private TabPage tpBleach;
        private CheckBox E02;
        private Label detiCaptionLabel;
        private TabPage treatmentTabPage;
        private Label classificationLabel;
        private TextBox classificationTextBox;
        private TextBox E53TextBox;
        private CheckBox E53;
        private CheckBox E54;
        private CheckBox E55;
        private CheckBox E56;
        private Label E57InfoLabel;
        private CheckBox E57;
        private TextBox E56TextBox;
        private TextBox E55TextBox;
        private TextBox E54TextBox;
        private CheckBox E52;
        private CheckBox E51;
        private ComboBox canalsComboBox;
        private TextBox canal5MainFileTextBox;
        private TextBox canal4MainFileTextBox;
        private TextBox canal3MainFileTextBox;
        private TextBox canal2MainFileTextBox;
        private TextBox canal1MainFileTextBox;
        private Label fileLabel;
        private TextBox canal5LengthTextBox;
        private TextBox canal4LengthTextBox;
        private TextBox canal3LengthTextBox;
        private TextBox canal2LengthTextBox;
        private TextBox canal1LengthTextBox;
        private Label lengthLabel;
        private TextBox canal5ReferencePointTextBox;
        private TextBox canal4ReferencePointTextBox;
        private TextBox canal3ReferencePointTextBox;
        private TextBox canal2ReferencePointTextBox;
        private TextBox canal1ReferencePointTextBox;
        private Label referenceLabel;
        private TextBox canal5SetToTextBox;
        private TextBox canal4SetToTextBox;
        private TextBox canal3SetToTextBox;
        private TextBox canal2SetToTextBox;
        private TextBox canal1SetToTextBox;
        private Label setToLabel;
        private TextBox canal5NameTextBox;
        private TextBox canal4NameTextBox;
        private TextBox canal3NameTextBox;
        private TextBox canal2NameTextBox;
        private TextBox canal1NameTextBox;
        private Label canalsLabel;
        private Label notesLabel;
        private TextBox notesTextBox;
        private CheckedListBox detiListBox;
        private Dalritor.UI.SlButton classificationButton;
        private Dalritor.UI.SlButton acceptButton;
        private Dalritor.UI.SlButton cancelButton;
        private GroupBox treatmentGroupBox;
        private RadioButton treatmentFillingRadioButton;
        private RadioButton treatmentFiledRadioButton;
        private RadioButton treatmentExtractedRadioButton;
        private RadioButton treatmentNoneRadioButton;
        private GroupBox pulpaGroupBox;
        private RadioButton pulpaAVitalRadioButton;
        private RadioButton pulpaVitalRadioButton;
        private TextBox canal5NameTextBox2;
        private TextBox canal4NameTextBox2;
        private TextBox canal3NameTextBox2;
        private TextBox canal2NameTextBox2;
        private TextBox canal1NameTextBox2;
        private Label canalsLabel2;
        private TextBox X10_2TextBox;
        private CheckBox X10_2;
        private CheckBox A10_2;
        private CheckBox E86;
        private CheckBox E85;
        private CheckBox E19_2;
        private CheckBox E45;
        private CheckBox A15_2;
        private TextBox A10_2TextBox;
        private CheckBox E04;
        private Label label7;
        private CheckBox chkE44;
        private Label label1;
        private CheckBox chkE43_2;
        private CheckBox chkE61;
        private CheckBox chkE42;
        private CheckBox chkE40;
        private CheckBox chkE64;
        private CheckBox chkE62;
        private CheckBox E63_2;
        private CheckBox E33;
        private CheckBox E32;
        private TextBox E34TextBox;
        private TextBox X25TextBox;
        private CheckBox X25;
        private CheckBox E34;
        private CheckBox E37;
        private CheckBox E63;
        private CheckBox E43;
        private CheckBox E36;
        private CheckBox E31;
        private CheckBox E87;
        private PictureBox E04PictureBox;
        private PictureBox X10PictureBox;
        private PictureBox A10PictureBox;
        private TextBox txtE97Cost;
        private TextBox txtE97;
        private CheckBox chkE97;
        private CheckBox chkE95;
        private Label lblE97Cost;
        private Label surchargesLabel;
        private CheckBox chkE90;
        private ComboBox canalsComboBox2;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private Label E77InfoLabel;
        private CheckBox initialTreatmentCheckBox;
        private Label fullEndoInfoLabel;
        private CheckBox fullEndoCheckBox;
        private CheckBox E01;
        private CheckBox E19;
        private TextBox X10TextBox;
        private CheckBox X10;
        private CheckBox A10;
        private CheckBox A15;
        private TextBox A10TextBox;
        private PictureBox pictureBox6;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private CheckBox E03;
        private PictureBox pictureBox10;
        private PictureBox pictureBox12;
        private PictureBox pictureBox11;
        private FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// A code, count and cost triple whose ToString gives text such as "2x E53 (12.50)", with
        /// the cost formatted as N2 in the current culture.
        /// </summary>
        private class Item
        {
            public string Code;
            public int Count;
            public decimal Cost;
            
            public Item(string code, int count, decimal cost)
            {
                Code = code;
                Count = count;
                Cost = cost;
            }

            public override string ToString()
            {
                return string.Format("{0}x {1} ({2})", Count, Code, Cost.ToString("N2"));
            }
        }

        #region Constructors

        /// <summary>
        /// patientEndo may be null, in which case a fresh PatientEndo is edited instead. element is
        /// the tooth number, which the constructor uses to choose the lingual or palatal letter for
        /// canal 1.
        /// </summary>
        public DialogTreatmentEndo(
            int patientId,
            PatientEndo patientEndo,
            int? patientTreatmentPlanId,
            int element,
            bool history) : base(patientId, patientTreatmentPlanId, element, history)
        {
            // Must come first: every control field used below is created here.
            InitializeComponent();

            // These settings replace the fixed, non-maximisable border that the designer sets, so
            // the dialog can be resized, but never below 920 by 560 pixels.
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;
            MinimumSize = new Size(920, 560);

            SetTabContainer(true);

            // Swaps a null argument for a new record, so the rest of the constructor and
            // acceptButton_Click always have an object to read, fill and save.
            patientEndo = patientEndo ?? new PatientEndo();
            this.patientEndo = patientEndo;

            // The combo boxes hold five entries, one to five canals, so the stored count is turned
            // into a zero-based index: CanalCount 3 selects index 2.
            int count = patientEndo.CanalCount - 1;

            // A count of 0 or above 5 gives an index outside the list, so nothing is selected and
            // the combo box change handler does not run from here.
            if (count >= 0 && count < canalsComboBox.Items.Count)
            {
                // Setting the index raises canalsComboBox_SelectedIndexChanged, which also sets
                // canalsComboBox2 and enables the matching canal rows.
                canalsComboBox.SelectedIndex = count;
            }

            // Each radio button is checked only when the stored value matches it, so a value that
            // matches neither leaves both unchecked. The designer's default check on the avital
            // button is overwritten either way.
            pulpaVitalRadioButton.Checked = patientEndo.Pulpa == PatientEndoPulpa.Vital;
            pulpaAVitalRadioButton.Checked = patientEndo.Pulpa == PatientEndoPulpa.AVital;

            // Same scheme for the treatment group: at most one of the four buttons ends up
            // checked, and none if the stored type is not one of these four.
            treatmentNoneRadioButton.Checked = patientEndo.Treatment == PatientEndoTreatmentType.None;
            treatmentFiledRadioButton.Checked = patientEndo.Treatment == PatientEndoTreatmentType.Filed;
            treatmentExtractedRadioButton.Checked = patientEndo.Treatment == PatientEndoTreatmentType.Extracted;
            treatmentFillingRadioButton.Checked = patientEndo.Treatment == PatientEndoTreatmentType.Filling;

            notesTextBox.Text = patientEndo.Notes;

            // Each assignment to a canal name box raises canalNameTextBox_TextChanged, which
            // copies all five names to the read-only boxes on the Treatment tab.
            canal1NameTextBox.Text = patientEndo.Canal1Name;
            canal1SetToTextBox.Text = patientEndo.Canal1SetTo;
            canal1ReferencePointTextBox.Text = patientEndo.Canal1ReferencePoint;
            canal1LengthTextBox.Text = patientEndo.Canal1Length;
            canal1MainFileTextBox.Text = patientEndo.Canal1MainFile;

            canal2NameTextBox.Text = patientEndo.Canal2Name;
            canal2SetToTextBox.Text = patientEndo.Canal2SetTo;
            canal2ReferencePointTextBox.Text = patientEndo.Canal2ReferencePoint;
            canal2LengthTextBox.Text = patientEndo.Canal2Length;
            canal2MainFileTextBox.Text = patientEndo.Canal2MainFile;

            canal3NameTextBox.Text = patientEndo.Canal3Name;
            canal3SetToTextBox.Text = patientEndo.Canal3SetTo;
            canal3ReferencePointTextBox.Text = patientEndo.Canal3ReferencePoint;
            canal3LengthTextBox.Text = patientEndo.Canal3Length;
            canal3MainFileTextBox.Text = patientEndo.Canal3MainFile;

            canal4NameTextBox.Text = patientEndo.Canal4Name;
            canal4SetToTextBox.Text = patientEndo.Canal4SetTo;
            canal4ReferencePointTextBox.Text = patientEndo.Canal4ReferencePoint;
            canal4LengthTextBox.Text = patientEndo.Canal4Length;
            canal4MainFileTextBox.Text = patientEndo.Canal4MainFile;

            canal5NameTextBox.Text = patientEndo.Canal5Name;
            canal5SetToTextBox.Text = patientEndo.Canal5SetTo;
            canal5ReferencePointTextBox.Text = patientEndo.Canal5ReferencePoint;
            canal5LengthTextBox.Text = patientEndo.Canal5Length;
            canal5MainFileTextBox.Text = patientEndo.Canal5MainFile;

            // The E97 cost box starts at zero, written as N2 in the current culture, for example
            // "0.00".
            txtE97Cost.Text = (0.0M).ToString("N2");


            // The && pairs bind before the ||, so this is true for elements 31 to 48 or 71 to 85.
            // For example, element 36 counts as lower jaw and element 16 does not.
            if (element >= 31 && element <= 48 || element >= 71 && element <= 85) // lower jaw
            {
                // The comparison ignores case, so both "P" and "p" become "l" on a lower tooth.
                // Any other name is left untouched.
                if (canal1NameTextBox.Text.ToLower() == "p")
                {
                    canal1NameTextBox.Text = "l";
                }
            }
            else
            {
                // The reverse case: an "l" or "L" stored for an upper tooth becomes "p".
                if (canal1NameTextBox.Text.ToLower() == "l")
                {
                    canal1NameTextBox.Text = "p";
                }
            }
        }

        #endregion

        /// <summary>
        /// Keeps canalsComboBox2 on the same index, then enables the five fields of canal rows 2 to
        /// 5 according to the count. Index 2 (three canals) enables rows 2 and 3 and disables rows
        /// 4 and 5. Row 1 is never disabled here. Disabling a row does not clear its text, and
        /// acceptButton_Click still saves it.
        /// </summary>
        private void canalsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // canalsComboBox2's own handler sets this box back to the same index. Because the
            // index then no longer changes, the two handlers do not keep calling each other.
            canalsComboBox2.SelectedIndex = canalsComboBox.SelectedIndex;

            // Each row's other four fields copy the Enabled value of its name box, so the name box
            // is the one place each row's rule is decided.
            canal2NameTextBox.Enabled = canalsComboBox.SelectedIndex >= 1;
            canal2SetToTextBox.Enabled = canal2NameTextBox.Enabled;
            canal2ReferencePointTextBox.Enabled = canal2NameTextBox.Enabled;
            canal2LengthTextBox.Enabled = canal2NameTextBox.Enabled;
            canal2MainFileTextBox.Enabled = canal2NameTextBox.Enabled;

            canal3NameTextBox.Enabled = canalsComboBox.SelectedIndex >= 2;
            canal3SetToTextBox.Enabled = canal3NameTextBox.Enabled;
            canal3ReferencePointTextBox.Enabled = canal3NameTextBox.Enabled;
            canal3LengthTextBox.Enabled = canal3NameTextBox.Enabled;
            canal3MainFileTextBox.Enabled = canal3NameTextBox.Enabled;

            canal4NameTextBox.Enabled = canalsComboBox.SelectedIndex >= 3;
            canal4SetToTextBox.Enabled = canal4NameTextBox.Enabled;
            canal4ReferencePointTextBox.Enabled = canal4NameTextBox.Enabled;
            canal4LengthTextBox.Enabled = canal4NameTextBox.Enabled;
            canal4MainFileTextBox.Enabled = canal4NameTextBox.Enabled;

            // Index 4 is the last entry, so == 4 has the same effect here as >= 4.
            canal5NameTextBox.Enabled = canalsComboBox.SelectedIndex == 4;
            canal5SetToTextBox.Enabled = canal5NameTextBox.Enabled;
            canal5ReferencePointTextBox.Enabled = canal5NameTextBox.Enabled;
            canal5LengthTextBox.Enabled = canal5NameTextBox.Enabled;
            canal5MainFileTextBox.Enabled = canal5NameTextBox.Enabled;
        }

        #region Methods

        /// <summary>
        /// Ties the consultation codes to the checked list. If any item is checked, E02 is enabled
        /// and ticked and E03 is disabled. If no item is checked, E02 is disabled and cleared and
        /// E03 is enabled again. The classification button, label and box are enabled exactly when
        /// E02 is.
        /// </summary>
        private void detiListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (detiListBox.CheckedItems.Count > 0)
            {
                this.E02.Enabled = true;
                this.E02.Checked = true;
                this.E03.Enabled = false;
            }
            else
            {
                this.E02.Enabled = false;
                this.E02.Checked = false;
                this.E03.Enabled = true;
            }
            // The chained assignment passes E02.Enabled to all three controls, so they cannot be
            // used while no list item is checked.
            this.classificationButton.Enabled = this.classificationLabel.Enabled = this.classificationTextBox.Enabled = this.E02.Enabled;
        }

        /// <summary>
        /// Enables the X10_2 count box only while the box is ticked. On ticking it moves focus to
        /// the count box and selects its text, so typing replaces the current number.
        /// </summary>
        private void X10_2_CheckedChanged(object sender, EventArgs e)
        {
            this.X10_2TextBox.Enabled = this.X10_2.Checked;
            if (this.X10_2.Checked)
            {
                this.X10_2TextBox.Focus();
                this.X10_2TextBox.SelectAll();
            }
        }

        /// <summary>
        /// Same pattern as X10_2_CheckedChanged, for the A10_2 count box.
        /// </summary>
        private void A10_2_CheckedChanged(object sender, EventArgs e)
        {
            this.A10_2TextBox.Enabled  = this.A10_2.Checked;
            if (this.A10_2.Checked)
            {
                this.A10_2TextBox.Focus();
                this.A10_2TextBox.SelectAll();
            }
        }

        /// <summary>
        /// E31, E32 and E33 behave like one choice: ticking any of them clears the other two.
        /// Clearing a box raises that box's handler, but it does nothing because its box is then
        /// unchecked. Leaving all three unticked is allowed.
        /// </summary>
        private void chkE31_CheckedChanged(object sender, EventArgs e)
        {
            if (E31.Checked)
            {
                this.E32.Checked = false;
                this.E33.Checked = false;
            }
        }

        private void chkE32_CheckedChanged(object sender, EventArgs e)
        {
            if (this.E32.Checked)
            {
                this.E31.Checked = false;
                this.E33.Checked = false;
            }
        }

        private void chkE33_CheckedChanged(object sender, EventArgs e)
        {
            if (this.E33.Checked)
            {
                this.E31.Checked = false;
                this.E32.Checked = false;
            }
        }

        /// <summary>
        /// chkE61 can only be changed while chkE62 is ticked. Turning chkE62 off disables chkE61
        /// but leaves its tick as it is.
        /// </summary>
        private void chkE62_CheckedChanged(object sender, EventArgs e)
        {
            this.chkE61.Enabled = chkE62.Checked;
        }

        /// <summary>
        /// chkE90 can only be changed while chkE95 is ticked. In acceptButton_Click, chkE90 is only
        /// read inside the chkE95 branch.
        /// </summary>
        private void chkE95_CheckedChanged(object sender, EventArgs e)
        {
            this.chkE90.Enabled = this.chkE95.Checked;
        }

        #endregion

        /// <summary>
        /// The surcharge boxes E53 to E56 each enable their count box when ticked, then focus it
        /// and select its text. The later handlers for E54, E55, E56, E34 and X25 repeat this
        /// pattern.
        /// </summary>
        private void chkE53_CheckedChanged(object sender, EventArgs e)
        {
            E53TextBox.Enabled = E53.Checked;

            if (E53TextBox.Enabled)
            {
                E53TextBox.Focus();
                E53TextBox.SelectAll();
            }
        }

        private void chkE54_CheckedChanged(object sender, EventArgs e)
        {
            E54TextBox.Enabled = E54.Checked;

            if (E54TextBox.Enabled)
            {
                E54TextBox.Focus();
                E54TextBox.SelectAll();
            }
        }

        private void chkE55_CheckedChanged(object sender, EventArgs e)
        {
            E55TextBox.Enabled = E55.Checked;

            if (E55TextBox.Enabled)
            {
                E55TextBox.Focus();
                E55TextBox.SelectAll();
            }
        }

        private void chkE56_CheckedChanged(object sender, EventArgs e)
        {
            E56TextBox.Enabled = E56.Checked;

            if (E56TextBox.Enabled)
            {
                E56TextBox.Focus();
                E56TextBox.SelectAll();
            }
        }

        private void chkE34_CheckedChanged(object sender, EventArgs e)
        {
            E34TextBox.Enabled = E34.Checked;

            if (E34TextBox.Enabled)
            {
                E34TextBox.Focus();
                E34TextBox.SelectAll();
            }
        }

        /// <summary>
        /// Shared KeyPress handler for every count box. Setting Handled drops any typed character
        /// that is neither a digit nor a control key, so Backspace and clipboard shortcuts still
        /// work. Text that arrives without a key press, such as a paste, is not filtered here, and
        /// CountValidating deals with it.
        /// </summary>
        private void CountKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared Validating handler for every count box. It rewrites the text as a plain integer,
        /// so "  12 " becomes "12", while empty text, "abc" or a number too large for int becomes
        /// "0". It never sets e.Cancel, so focus can always leave the box.
        /// </summary>
        private void CountValidating(object sender, CancelEventArgs e)
        {
            if (sender is TextBox textBox)
            {
                var count = 0;
                
                if (!int.TryParse(textBox.Text.Trim(), out count))
                {
                    count = 0;
                }

                textBox.Text = count.ToString();
            }
        }

        /// <summary>
        /// Blank or all-space input becomes an empty box. Anything else is parsed as a decimal and
        /// shown again as N2, so "12.5" becomes "12.50" and text that will not parse becomes
        /// "0.00". N2 may add group separators, such as "1,234.00", and decimal.TryParse accepts
        /// these again in acceptButton_Click.
        /// </summary>
        private void txtE97Cost_Validating(object sender, CancelEventArgs e)
        {
            if (txtE97Cost.Text.Trim() == "")
            {
                txtE97Cost.Text = "";
                return;
            }

            var cost = 0.0M;

            if (!decimal.TryParse(txtE97Cost.Text.Trim(), out cost))
            {
                cost = 0.0M;
            }

            txtE97Cost.Text = cost.ToString("N2");
        }

        /// <summary>
        /// The E97 count box, cost box and cost label are enabled together with chkE97. Focus goes
        /// to the count box, not the cost box.
        /// </summary>
        private void chkE97_CheckedChanged(object sender, EventArgs e)
        {
            lblE97Cost.Enabled = txtE97Cost.Enabled = txtE97.Enabled = chkE97.Checked;

            if (txtE97.Enabled)
            {
                txtE97.Focus();
                txtE97.SelectAll();
            }
        }

        private void chkX25_CheckedChanged(object sender, EventArgs e)
        {
            X25TextBox.Enabled = X25.Checked;

            if (X25TextBox.Enabled)
            {
                X25TextBox.Focus();
                X25TextBox.SelectAll();
            }
        }

        
        /// <summary>
        /// Writes the form back into patientEndo and saves it before any procedure is created. It
        /// then creates one procedure per ticked code, in this fixed order, and sets DialogResult
        /// last. acceptButton has DialogResult None, so only that final line closes the dialog, and
        /// an exception earlier leaves it open.
        /// </summary>
        private void acceptButton_Click(object sender, EventArgs e)
        {
            // An empty selection (index -1) stores a canal count of 0.
            patientEndo.CanalCount = canalsComboBox.SelectedIndex + 1;

            patientEndo.Canal1Name = canal1NameTextBox.Text;
            patientEndo.Canal1SetTo = canal1SetToTextBox.Text;
            patientEndo.Canal1ReferencePoint = canal1ReferencePointTextBox.Text;
            patientEndo.Canal1Length = canal1LengthTextBox.Text;
            patientEndo.Canal1MainFile = canal1MainFileTextBox.Text;

            patientEndo.Canal2Name = canal2NameTextBox.Text;
            patientEndo.Canal2SetTo = canal2SetToTextBox.Text;
            patientEndo.Canal2ReferencePoint = canal2ReferencePointTextBox.Text;
            patientEndo.Canal2Length = canal2LengthTextBox.Text;
            patientEndo.Canal2MainFile = canal2MainFileTextBox.Text;

            patientEndo.Canal3Name = canal3NameTextBox.Text;
            patientEndo.Canal3SetTo = canal3SetToTextBox.Text;
            patientEndo.Canal3ReferencePoint = canal3ReferencePointTextBox.Text;
            patientEndo.Canal3Length = canal3LengthTextBox.Text;
            patientEndo.Canal3MainFile = canal3MainFileTextBox.Text;

            patientEndo.Canal4Name = canal4NameTextBox.Text;
            patientEndo.Canal4SetTo = canal4SetToTextBox.Text;
            patientEndo.Canal4ReferencePoint = canal4ReferencePointTextBox.Text;
            patientEndo.Canal4Length = canal4LengthTextBox.Text;
            patientEndo.Canal4MainFile = canal4MainFileTextBox.Text;

            patientEndo.Canal5Name = canal5NameTextBox.Text;
            patientEndo.Canal5SetTo = canal5SetToTextBox.Text;
            patientEndo.Canal5ReferencePoint = canal5ReferencePointTextBox.Text;
            patientEndo.Canal5Length = canal5LengthTextBox.Text;
            patientEndo.Canal5MainFile = canal5MainFileTextBox.Text;

            patientEndo.Notes = notesTextBox.Text;
            
            // The radio buttons in each group box exclude each other, so at most one of these ifs
            // applies. If none is checked, the stored value stays as it was.
            if (pulpaVitalRadioButton.Checked)
            {
                patientEndo.Pulpa = PatientEndoPulpa.Vital;
            }

            if (pulpaAVitalRadioButton.Checked)
            {
                patientEndo.Pulpa = PatientEndoPulpa.AVital;
            }

            if (treatmentNoneRadioButton.Checked)
            {
                patientEndo.Treatment = PatientEndoTreatmentType.None;
            }

            if (treatmentExtractedRadioButton.Checked)
            {
                patientEndo.Treatment = PatientEndoTreatmentType.Extracted;
            }

            if (treatmentFiledRadioButton.Checked)
            {
                patientEndo.Treatment = PatientEndoTreatmentType.Filed;
            }

            if (treatmentFillingRadioButton.Checked)
            {
                patientEndo.Treatment = PatientEndoTreatmentType.Filling;
            }

            patientEndo.Save();

            if (E01.Checked)
            {
                // Every CreatePatientProcedure call in this method uses the same argument layout:
                // code, element, count and then fixed defaults. Only the E02 note and the E97 cost
                // differ from these defaults.
                this.CreatePatientProcedure("E01", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            //E77 + E78
            if (initialTreatmentCheckBox.Checked)
            {
                // Uses the Start tab count. One canal books only E77, and more canals add E78 for
                // each extra canal: three canals give E77 once and E78 with count 2. With no
                // selection the count is 0 and nothing is booked.
                int canalCount = canalsComboBox.SelectedIndex + 1;
                if (canalCount > 0)
                {
                    this.CreatePatientProcedure("E77", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    if (canalCount > 1)
                    {
                        this.CreatePatientProcedure("E78", this.Element, canalCount - 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }


            if (X10.Checked)
            {
                int count = 0;
                // A code with a count box is booked only if its text parses as an integer above
                // zero, so "0" or an empty box skips it. The count goes through as the procedure
                // quantity.
                if (int.TryParse(X10TextBox.Text, out count))
                {
                    if (count > 0)
                    {
                        this.CreatePatientProcedure("X10", this.Element, count, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }

            if (A10.Checked)
            {
                int count = 0;
                if (int.TryParse(A10TextBox.Text, out count))
                {
                    if (count > 0)
                    {
                        this.CreatePatientProcedure("A10", this.Element, count, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }

            if (A15.Checked)
            {
                this.CreatePatientProcedure("A15", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E19.Checked)
            {
                this.CreatePatientProcedure("E19", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            // The Treatment tab copies of X10, A10 and A15 are separate boxes. If both copies of a
            // code are ticked, that code is booked twice in separate calls. The same holds for E19
            // and E19_2, E63 and E63_2, and E43 and chkE43_2.
            if (X10_2.Checked)
            {
                int count = 0;
                if (int.TryParse(X10_2TextBox.Text, out count))
                {
                    if (count > 0)
                    {
                        this.CreatePatientProcedure("X10", this.Element, count, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }

            if (A10_2.Checked)
            {
                int count = 0;
                if (int.TryParse(A10_2TextBox.Text, out count))
                {
                    if(count >0)
                    {
                        this.CreatePatientProcedure("A10", this.Element, count, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }

            if (A15_2.Checked)
            {
                this.CreatePatientProcedure("A15", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (fullEndoCheckBox.Checked)
            {
                // Reads the Treatment tab combo box, which always mirrors the Start tab one. The
                // count picks one code: 1 gives E13, 2 gives E14, 3 gives E16, and 4 or 5 give
                // E17.
                int canalCount = canalsComboBox2.SelectedIndex + 1;
                if (canalCount > 0)
                {
                    switch (canalCount)
                    {
                        case 1:
                            this.CreatePatientProcedure("E13", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                            break;
                        case 2:
                            this.CreatePatientProcedure("E14", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                            break;
                        case 3:
                            this.CreatePatientProcedure("E16", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                            break;
                        default:
                            this.CreatePatientProcedure("E17", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                            break;
                    }
                }
            }

            if (E04.Checked)
            {
                this.CreatePatientProcedure("E04", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E86.Checked)
            {
                this.CreatePatientProcedure("E86", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E45.Checked)
            {
                this.CreatePatientProcedure("E45", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E85.Checked)
            {
                this.CreatePatientProcedure("E85", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E19_2.Checked)
            {
                this.CreatePatientProcedure("E19", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E51.Checked)
            {
                this.CreatePatientProcedure("E51", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E52.Checked)
            {
                this.CreatePatientProcedure("E52", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E53.Checked)
            {
                int count = 0;
                if (int.TryParse(E53TextBox.Text, out count))
                {
                    if (count > 0)
                    {
                        this.CreatePatientProcedure("E53", this.Element, count, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }

            if (E54.Checked)
            {
                int count = 0;
                if (int.TryParse(E54TextBox.Text, out count))
                {
                    if (count > 0)
                    {
                        this.CreatePatientProcedure("E54", this.Element, count, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }

            if (E55.Checked)
            {
                int count = 0;
                if (int.TryParse(E55TextBox.Text, out count))
                {
                    if (count > 0)
                    {
                        this.CreatePatientProcedure("E55", this.Element, count, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }

            if (E56.Checked)
            {
                int count = 0;
                if (int.TryParse(E56TextBox.Text, out count))
                {
                    if (count > 0)
                    {
                        this.CreatePatientProcedure("E56", this.Element, count, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }

            if (E57.Checked)
            {
                this.CreatePatientProcedure("E57", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E87.Checked)
            {
                this.CreatePatientProcedure("E87", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E31.Checked)
            {
                this.CreatePatientProcedure("E31", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E32.Checked)
            {
                this.CreatePatientProcedure("E32", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E33.Checked)
            {
                this.CreatePatientProcedure("E33", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E36.Checked)
            {
                this.CreatePatientProcedure("E36", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E34.Checked)
            {
                int count = 0;
                if (int.TryParse(E34TextBox.Text, out count))
                {
                    if (count > 0)
                    {
                        this.CreatePatientProcedure("E34", this.Element, count, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }

            if (E43.Checked)
            {
                this.CreatePatientProcedure("E43", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E63.Checked)
            {
                this.CreatePatientProcedure("E63", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E37.Checked)
            {
                this.CreatePatientProcedure("E37", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (X25.Checked)
            {
                int count = 0;
                if (int.TryParse(X25TextBox.Text, out count))
                {
                    if (count > 0)
                    {
                        this.CreatePatientProcedure("X25", this.Element, count, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                    }
                }
            }

            if (chkE62.Checked)
            {
                this.CreatePatientProcedure("E62", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (chkE61.Checked)
            {
                this.CreatePatientProcedure("E61", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E63_2.Checked)
            {
                this.CreatePatientProcedure("E63", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (chkE64.Checked)
            {
                this.CreatePatientProcedure("E64", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (E03.Checked)
            {
                this.CreatePatientProcedure("E03", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (chkE40.Checked)
            {
                this.CreatePatientProcedure("E40", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (chkE42.Checked)
            {
                this.CreatePatientProcedure("E42", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (chkE43_2.Checked)
            {
                this.CreatePatientProcedure("E43", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            if (chkE44.Checked)
            {
                this.CreatePatientProcedure("E44", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
            }

            // chkE90 replaces E95 rather than adding to it. With both ticked only E90 is booked,
            // and with only chkE95 ticked, E95 is booked.
            if (chkE95.Checked)
            {
                if (chkE90.Checked)
                {
                    this.CreatePatientProcedure("E90", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                }
                else
                {
                this.CreatePatientProcedure("E95", this.Element, 1, null, null, 0, "", "", "", "", 0.0M, 0.0M, 0, "", 0);
                }
            }

            if (chkE97.Checked)
            {
                // E97 is booked only with a positive count. Its cost is parsed from the cost box,
                // and a blank or unparsable box gives 0. The cost is passed as the second decimal
                // argument, where every other call passes 0.0M.
                var count = 0;
                if (int.TryParse(txtE97.Text, out count))
                {
                    if (count > 0)
                    {
                        decimal cost = 0.0M;

                        if (!decimal.TryParse(txtE97Cost.Text, out cost))
                        {
                            cost = 0.0M;
                        }

                        this.CreatePatientProcedure("E97", this.Element, count, null, null, 0, "", "", "", "", 0.0M, cost, 0, "", 0);
                    }
                }
            }

            if (E02.Checked)
            {
                // The DETI classification becomes the procedure note, for example "DETI Score "
                // followed by the trimmed class. It is left out when the box is blank or holds
                // "?".
                string note = string.Empty;
                if (!string.IsNullOrWhiteSpace(classificationTextBox.Text) && classificationTextBox.Text != "?")
                {
                    note = "DETI Score " +classificationTextBox.Text.Trim();
                }

                this.CreatePatientProcedure("E02", this.Element, 1, null, null, 0, "", "", "", note, 0.0M, 0.0M, 0, "", 0);
            }

            // Setting DialogResult on a modal form closes it and returns OK to the caller of
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens DialogDeti as a modal child of this form and copies its Class into the read-only
        /// classification box only when it returns OK. The using block disposes the child dialog
        /// whichever way it closes.
        /// </summary>
        private void classificationButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new DialogDeti())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    classificationTextBox.Text = dialog.Class;
                }
            }
        }

        /// <summary>
        /// Enables the Start tab X10 count box only while X10 is ticked, and focuses and selects it
        /// when ticked.
        /// </summary>
        private void X10_CheckedChanged(object sender, EventArgs e)
        {
            X10TextBox.Enabled = X10.Checked;
            if (X10.Checked)
            {
                X10TextBox.Focus();
                X10TextBox.SelectAll();
            }
        }

        private void X10TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void X10TextBox_Validating(object sender, CancelEventArgs e)
        {
            if (X10TextBox.Text.Trim().Length == 0)
                X10TextBox.Text = 0.ToString();
        }

        /// <summary>
        /// Same pattern as X10_CheckedChanged, for the Start tab A10 count box.
        /// </summary>
        private void A10_CheckedChanged(object sender, EventArgs e)
        {
            A10TextBox.Enabled = A10.Checked;
            if (A10.Checked)
            {
                A10TextBox.Focus();
                A10TextBox.SelectAll();
            }
        }

        private void A10TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void A10TextBox_Validating(object sender, CancelEventArgs e)
        {
            if (A10TextBox.Text.Trim().Length == 0)
                A10TextBox.Text = 0.ToString();
        }

        /// <summary>
        /// The Treatment tab shows the canal names typed on the Start tab.
        /// </summary>
        private void canalNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Copies all five names on every change to any one of them, so the sender does not
            // need to be identified.
            canal1NameTextBox2.Text = canal1NameTextBox.Text;
            canal2NameTextBox2.Text = canal2NameTextBox.Text;
            canal3NameTextBox2.Text = canal3NameTextBox.Text;
            canal4NameTextBox2.Text = canal4NameTextBox.Text;
            canal5NameTextBox2.Text = canal5NameTextBox.Text;
        }

        /// <summary>
        /// Mirrors the selection back to canalsComboBox, then enables the Treatment tab name boxes
        /// for canals 2 to 5 by count. Index 1 (two canals) enables canal 2 only. These boxes are
        /// read-only, so this only shows which canals are in use.
        /// </summary>
        private void canalsComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            canalsComboBox.SelectedIndex = canalsComboBox2.SelectedIndex;

            canal2NameTextBox2.Enabled = canalsComboBox2.SelectedIndex > 0;
            canal3NameTextBox2.Enabled = canalsComboBox2.SelectedIndex > 1;
            canal4NameTextBox2.Enabled = canalsComboBox2.SelectedIndex > 2;
            canal5NameTextBox2.Enabled = canalsComboBox2.SelectedIndex > 3;
        }

        /// <summary>
        /// The tab control is owner-drawn (OwnerDrawFixed), so every tab header is painted here.
        /// The selected tab gets the window background, the control text colour and a bold copy of
        /// the font. Other tabs keep the control background and the item's fore colour. The page
        /// title is centred in the tab rectangle.
        /// </summary>
        private void endoTabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            TabPage tabPage = endoTabControl.TabPages[e.Index];
            Rectangle tabRect = endoTabControl.GetTabRect(e.Index);

            Brush textBrush;
            // SystemBrushes members are shared system objects and must not be disposed, so only
            // the SolidBrush made in the else branch is disposed at the end.
            if (e.State == DrawItemState.Selected)
            {
                textBrush = SystemBrushes.ControlText;
                g.FillRectangle(SystemBrushes.Window, e.Bounds);
            }
            else
            {
                textBrush = new SolidBrush(e.ForeColor);
                g.FillRectangle(SystemBrushes.Control, e.Bounds);
            }

            // e.Font belongs to the event and is not disposed here. Only the bold copy made for
            // the selected tab is released after drawing.
            var tabFont = e.Font;
            if (e.State == DrawItemState.Selected)
            {
                tabFont = new Font(tabFont, FontStyle.Bold);
            }

            using StringFormat sf = new StringFormat();
            // Centring on both axes keeps titles in the middle of the fixed-size tabs.
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            g.DrawString(tabPage.Text, tabFont, textBrush, tabRect, sf);
            // The bold font or the brush was made for this draw alone.
            if (e.State == DrawItemState.Selected)
                tabFont.Dispose();
            else
                textBrush.Dispose();
        }       
    }
}
