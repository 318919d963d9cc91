/*
 * Shows a tabbed dialog where prosthetic treatments are ticked, counted and costed, and turns each
 * choice into a procedure record through the inherited CreatePatientProcedure. The tabs cover
 * general items, full, partial and frame prostheses, rebasing and repair. Checkbox handlers keep
 * the rebasing choices and each tab's jaw pair to at most one tick, and key and validation
 * handlers limit what the count and cost boxes hold. Nothing is recorded while the user edits; the
 * accept handler reads every tab in a fixed order, whichever tab is visible, and then closes the
 * dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalritor.UI;
using MySql.Data.MySqlClient;

namespace Dalritor
{
   public class DialogTreatmentProsthetics : DialogTreatmentBase
   {
      private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// Owner-drawn with fixed-size tabs; the text of each tab is painted by
      /// prostheticsTabControl_DrawItem.
      /// </summary>
      private SlTabControl prostheticsTabControl;
      private System.Windows.Forms.TabPage generalTabPage;
      private System.Windows.Forms.TabPage fullTabPage;
      private System.Windows.Forms.GroupBox generalExtraGroupBox;
      /// <summary>
      /// Records code P17, as P17_2 on the full tab also does, so ticking both gives two P17
      /// entries.
      /// </summary>
      private System.Windows.Forms.CheckBox P17_1;
      private System.Windows.Forms.GroupBox existingProstheticsGroupBox;
      private System.Windows.Forms.CheckBox P06;
      private System.Windows.Forms.CheckBox P065;
      private System.Windows.Forms.CheckBox P060;
      private System.Windows.Forms.Label fullTechnicalCostLabel;
      /// <summary>
      /// Unlike the other cost boxes this one is an SlDecimalTextBox, but accept still reads its
      /// Text property.
      /// </summary>
      private SlDecimalTextBox fullTechnicalCostTextBox;
      private System.Windows.Forms.TextBox P29_1TextBox;
      private System.Windows.Forms.TextBox P40_1TextBox;
      private System.Windows.Forms.Label P29_1Label;
      private System.Windows.Forms.Label P40_1Label;
      private System.Windows.Forms.GroupBox specialMethodsGroupBox;
      private System.Windows.Forms.CheckBox P17_2;
      private System.Windows.Forms.CheckBox P043;
      private System.Windows.Forms.CheckBox P042;
      private System.Windows.Forms.CheckBox P041;
      private System.Windows.Forms.CheckBox P39;
      private System.Windows.Forms.CheckBox P38;
      private System.Windows.Forms.GroupBox fullExtraGroupBox;
      private System.Windows.Forms.CheckBox P28;
      private System.Windows.Forms.CheckBox P27;
      /// <summary>
      /// P37_1 and P37_2 both record code P37, from the full and the partial tab.
      /// </summary>
      private System.Windows.Forms.CheckBox P37_1;
      private System.Windows.Forms.CheckBox P14;
      private System.Windows.Forms.CheckBox P36;
      private System.Windows.Forms.TabPage partialTabPage;
      private System.Windows.Forms.GroupBox partialExtraGroupBox;
      private System.Windows.Forms.CheckBox P37_2;
      private System.Windows.Forms.CheckBox P16;
      /// <summary>
      /// Accept reads the chosen element numbers from here; an empty selection skips the whole
      /// partial block, extras included.
      /// </summary>
      private SlElementSelection partialElementSelection;
      private System.Windows.Forms.Label P18Label;
      private System.Windows.Forms.TextBox P18TextBox;
      private System.Windows.Forms.Label partialTechnicalCostLabel;
      private System.Windows.Forms.TextBox partialTechnicalCostTextBox;
      private System.Windows.Forms.TextBox P29_2TextBox;
      private System.Windows.Forms.TextBox P40_2TextBox;
      private System.Windows.Forms.Label P29_2Label;
      private System.Windows.Forms.Label P40_2Label;
      private System.Windows.Forms.TabPage frameTabPage;
      private System.Windows.Forms.Label frameTechnicalCostLabel;
      private System.Windows.Forms.TextBox frameTechnicalCostTextBox;
      private System.Windows.Forms.TextBox P29_3TextBox;
      private System.Windows.Forms.TextBox P40_3TextBox;
      private System.Windows.Forms.Label P29_3Label;
      private System.Windows.Forms.Label P40_3Label;
      private System.Windows.Forms.GroupBox frameExtraGroupBox;
      private System.Windows.Forms.CheckBox P33;
      private System.Windows.Forms.CheckBox P32;
      private System.Windows.Forms.CheckBox P31;
      private SlElementSelection frameElementSelection;
      private System.Windows.Forms.TabPage rebasingTabPage;
      private System.Windows.Forms.TextBox rebasingTechnicalCostTextBox;
      private System.Windows.Forms.CheckBox P56;
      private System.Windows.Forms.GroupBox fullGroupBox;
      private System.Windows.Forms.CheckBox P54;
      private System.Windows.Forms.CheckBox P53;
      private System.Windows.Forms.CheckBox P004;
      private System.Windows.Forms.CheckBox P003;
      private System.Windows.Forms.GroupBox partialGroupBox;
      private System.Windows.Forms.CheckBox P52;
      private System.Windows.Forms.CheckBox P51;
      private System.Windows.Forms.CheckBox P002;
      private System.Windows.Forms.CheckBox P001;
      private System.Windows.Forms.TabPage repairTabPage;
      private System.Windows.Forms.Label repairTechnicalCostLabel;
      private System.Windows.Forms.Label P40_4Label;
      private System.Windows.Forms.TextBox repairTechnicalCostTextBox;
      private System.Windows.Forms.TextBox P40_4TextBox;
      /// <summary>
      /// Records code C80, the same code as C80 on the rebasing tab, but only after a repair
      /// procedure was recorded.
      /// </summary>
      private System.Windows.Forms.CheckBox C80_2;
      private System.Windows.Forms.CheckBox P79;
      private System.Windows.Forms.CheckBox P78;
      private System.Windows.Forms.GroupBox repairJawGroupBox;
      private System.Windows.Forms.CheckBox P58;
      private System.Windows.Forms.CheckBox P57;
      private System.Windows.Forms.GroupBox repairGroupBox;
      private System.Windows.Forms.CheckBox P08;
      private System.Windows.Forms.CheckBox P07;
      private System.Windows.Forms.Label locationLabel;
      /// <summary>
      /// Index 0 means no full prosthesis: the full tab's cost and count boxes are disabled and
      /// accept skips the full block.
      /// </summary>
      private System.Windows.Forms.ComboBox locationComboBox;
      private SlButton acceptButton;
      private SlButton cancelButton;
      /// <summary>
      /// Paired with repairJawUpperCheckBox; the CheckedChanged handlers let at most one of the two
      /// be ticked.
      /// </summary>
      private System.Windows.Forms.CheckBox repairJawLowerCheckBox;
      private System.Windows.Forms.CheckBox repairJawUpperCheckBox;
      private System.Windows.Forms.Label rebasingTechnicalCostLabel;
      private System.Windows.Forms.CheckBox C80;
      private System.Windows.Forms.GroupBox rebasingJawGroupBox;
      /// <summary>
      /// Paired with rebasingJawUpperCheckBox in the same way as the repair jaw boxes.
      /// </summary>
      private System.Windows.Forms.CheckBox rebasingJawLowerCheckBox;
      private System.Windows.Forms.CheckBox rebasingJawUpperCheckBox;

      /// <summary>
      /// The three extra values go to the base constructor, with null passed for the base's third
      /// argument.
      /// </summary>
      public DialogTreatmentProsthetics(int patientId, int? patientProcedureId, bool history)
         : base(patientId, patientProcedureId, null, history)
      {
         InitializeComponent();

         // These window settings come after InitializeComponent, which sets FixedDialog and no
         // maximize box; set earlier they would be overwritten.
         SetTabContainer(true);
         FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
         MaximizeBox = true;
         MinimumSize = new Size(840, 560);

         // Texts set here replace the resource texts for these five boxes, and AutoSize lets each
         // box grow to fit its longer label.
         P060.AutoSize = true;
         P060.Text = "P60) Extensive research into the functioning of the existing dentures";
         P065.AutoSize = true;
         P065.Text = "P65) Grinding the existing dentures";

         P041.AutoSize = true;
         P041.Text = "P41) Surcharge for relining alginate impression";
         P042.AutoSize = true;
         P042.Text = "P42) Surcharge for specific A zone determination";
         P043.AutoSize = true;
         P043.Text = "P43) Surcharge for extra bite determination with wax walls";
      }

      /// <summary>
      /// Validating handler for the technical cost boxes. Cancelling keeps focus in the box until
      /// its text parses as a decimal in the current culture. An empty box passes, as accepting
      /// reads it as no cost.
      /// </summary>
      private void ValidateCurrency(object sender, System.ComponentModel.CancelEventArgs e)
      {
         TextBox sourceTextBox = sender as TextBox;
         if (sender != null && sourceTextBox.Text.Length > 0)
         {
            decimal value;
            if (!decimal.TryParse(sourceTextBox.Text, out value))
            {
               e.Cancel = true;
            }
            else
            {
               // Rewrites the accepted value with two decimals in the current culture, so "1234.5"
               // becomes "1,234.50" under en-US; accept's decimal.TryParse allows the group
               // separator and reads it back.
               sourceTextBox.Text = value.ToString("N2");
            }
         }
      }

      /// <summary>
      /// KeyPress filter for the count boxes: digits and control keys such as Backspace pass, and
      /// any other typed key is dropped. Accept treats text that doesn't parse, or that parses to
      /// zero or less, as no entry.
      /// </summary>
      private void NumberKeyPress(object sender, KeyPressEventArgs e)
      {
         if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
         {
            e.Handled = true;
         }
      }

      /// <summary>
      /// Enables the full tab's technical cost and P40/P29 count boxes only when a location other
      /// than the first item is chosen, matching accept, which skips the full block at index 0.
      /// </summary>
      private void locationComboBox_SelectedIndexChanged(object sender, EventArgs e)
      {
         fullTechnicalCostLabel.Enabled = (locationComboBox.SelectedIndex > 0);
         fullTechnicalCostTextBox.Enabled = fullTechnicalCostLabel.Enabled;
         P40_1Label.Enabled = fullTechnicalCostLabel.Enabled;
         P40_1TextBox.Enabled = fullTechnicalCostLabel.Enabled;
         P29_1Label.Enabled = fullTechnicalCostLabel.Enabled;
         P29_1TextBox.Enabled = fullTechnicalCostLabel.Enabled;
      }

      /// <summary>
      /// Unticking the other box raises its CheckedChanged, but that handler acts only on a tick,
      /// so the two handlers don't call each other in a loop; both boxes may still be left
      /// unticked.
      /// </summary>
      private void rebasingJawUpperCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         if (rebasingJawUpperCheckBox.Checked)
         {
            rebasingJawLowerCheckBox.Checked = false;
         }
      }

      private void rebasingJawLowerCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         if (rebasingJawLowerCheckBox.Checked)
         {
            rebasingJawUpperCheckBox.Checked = false;
         }
      }

      /// <summary>
      /// Same pairing rule as the rebasing jaw boxes, applied to the repair tab.
      /// </summary>
      private void repairJawUpperCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         if (repairJawUpperCheckBox.Checked)
         {
            repairJawLowerCheckBox.Checked = false;
         }
      }

      private void repairJawLowerCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         if (repairJawLowerCheckBox.Checked)
         {
            repairJawUpperCheckBox.Checked = false;
         }
      }

      /// <summary>
      /// Builds every record in one pass: general items, then the full, partial and frame blocks,
      /// then one rebasing and one repair procedure. Each plain checkbox gives one call with code,
      /// the number 1 and zero costs; the count boxes put their number in place of that 1, and the
      /// cost boxes fill the technical cost argument.
      /// </summary>
      private void acceptButton_Click(object sender, EventArgs e)
      {
         if (P060.Checked)
         {
            CreatePatientProcedure("P060", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P065.Checked)
         {
            CreatePatientProcedure("P065", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P06.Checked)
         {
            CreatePatientProcedure("P06", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P17_1.Checked)
         {
            CreatePatientProcedure("P17", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         // Index 1 records P30 for both jaws (32 element pairs), 2 records P21 for the upper jaw
         // (16) and 3 records P25 for the lower jaw (16).
         int selectedIndex = locationComboBox.SelectedIndex;
         if (selectedIndex > 0)
         {
            int[] upperElements = new int[] { 18, 17, 16, 15, 14, 13, 12, 11, 21, 22, 23, 24, 25, 26, 27, 28 };
            int[] lowerElements = new int[] { 48, 47, 46, 45, 44, 43, 42, 41, 31, 32, 33, 34, 35, 36, 37, 38 };
            int index = 17;
            string elementData = "";

            string procedureCode = "P30";
            switch (selectedIndex)
            {
               case 1:
                  for (int i = 0; i < upperElements.Length; i++)
                  {
                     // Each element adds "number:index," with index always 17, so the upper run
                     // starts "18:17,17:17,16:17," and keeps its trailing comma.
                     elementData += upperElements[i].ToString() + ":" + index.ToString() + ",";
                  }
                  for (int i = 0; i < lowerElements.Length; i++)
                  {
                     elementData += lowerElements[i].ToString() + ":" + index.ToString() + ",";
                  }

                  break;

               case 2:
                  procedureCode = "P21";
                  for (int i = 0; i < upperElements.Length; i++)
                  {
                     elementData += upperElements[i].ToString() + ":" + index.ToString() + ",";
                  }
                  break;

               case 3:
                  procedureCode = "P25";
                  for (int i = 0; i < lowerElements.Length; i++)
                  {
                     elementData += lowerElements[i].ToString() + ":" + index.ToString() + ",";
                  }

                  break;
            }

            decimal technicalCost;
            // An empty or unparsable box gives a cost of 0 rather than stopping the accept.
            if (!decimal.TryParse(fullTechnicalCostTextBox.Text, out technicalCost))
            {
               technicalCost = 0;
            }

            CreatePatientProcedure(procedureCode, null, 1, null, null, 16, "", elementData, "", "", 0, technicalCost, 0, "", 0);

            int value;
            // The same variable holds both counts in turn; text "3" records P40 with 3 in place of
            // 1, while empty text, "0" or text that fails to parse records nothing.
            if (Int32.TryParse(P40_1TextBox.Text, out value) && value > 0)
            {
               CreatePatientProcedure("P40", null, value, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }
            if (Int32.TryParse(P29_1TextBox.Text, out value) && value > 0)
            {
               CreatePatientProcedure("P29", null, value, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }
         }

         if (P14.Checked)
         {
            CreatePatientProcedure("P14", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P36.Checked)
         {
            CreatePatientProcedure("P36", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P37_1.Checked)
         {
            CreatePatientProcedure("P37", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P27.Checked)
         {
            CreatePatientProcedure("P27", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P28.Checked)
         {
            CreatePatientProcedure("P28", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P38.Checked)
         {
            CreatePatientProcedure("P38", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P39.Checked)
         {
            CreatePatientProcedure("P39", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P041.Checked)
         {
            CreatePatientProcedure("P041", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P042.Checked)
         {
            CreatePatientProcedure("P042", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P043.Checked)
         {
            CreatePatientProcedure("P043", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         if (P17_2.Checked)
         {
            CreatePatientProcedure("P17", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
         }

         // Partial block: runs only when at least one element is selected, so its extras and
         // counts are ignored otherwise.
         int[] selectedElements = partialElementSelection.GetSelectedElements();
         if (selectedElements.Length > 0)
         {
            string elementData = "";
            int index = 17;
            string procedureCode = "P10";
            // More than four elements switch the code to P15: 4 selected gives P10, 5 gives P15.
            if (selectedElements.Length > 4)
            {
               procedureCode = "P15";
            }
            for (int i = 0; i < selectedElements.Length; i++)
            {
               elementData += selectedElements[i].ToString() + ":" + index.ToString() + ",";
            }

            // Here the extras are recorded before the main procedure, while the frame block
            // records its extras after it.
            if (P16.Checked)
            {
               CreatePatientProcedure("P16", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }

            if (P37_2.Checked)
            {
               CreatePatientProcedure("P37", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }

            decimal technicalCost;
            if (!decimal.TryParse(partialTechnicalCostTextBox.Text, out technicalCost))
            {
               technicalCost = 0;
            }

            CreatePatientProcedure(procedureCode, null, 1, null, null, 16, "", elementData, "", "", 0, technicalCost, 0, "", 0);

            int value;
            if (Int32.TryParse(P40_2TextBox.Text, out value) && value > 0)
            {
               CreatePatientProcedure("P40", null, value, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }
            if (Int32.TryParse(P29_2TextBox.Text, out value) && value > 0)
            {
               CreatePatientProcedure("P29", null, value, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }
            if (Int32.TryParse(P18TextBox.Text, out value) && value > 0)
            {
               CreatePatientProcedure("P18", null, value, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }
         }

         // Frame block, built like the partial block: 1 to 4 elements give P34 and 5 or more give
         // P35.
         selectedElements = frameElementSelection.GetSelectedElements();
         if (selectedElements.Length > 0)
         {
            string elementData = "";
            int index = 17;
            string procedureCode = "P34";
            if (selectedElements.Length > 4)
            {
               procedureCode = "P35";
            }
            for (int i = 0; i < selectedElements.Length; i++)
            {
               elementData += selectedElements[i].ToString() + ":" + index.ToString() + ",";
            }

            decimal technicalCost;
            if (!decimal.TryParse(frameTechnicalCostTextBox.Text, out technicalCost))
            {
               technicalCost = 0;
            }
            CreatePatientProcedure(procedureCode, null, 1, null, null, 16, "", elementData, "", "", 0, technicalCost, 0, "", 0);

            if (P31.Checked)
            {
               CreatePatientProcedure("P31", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }

            if (P32.Checked)
            {
               CreatePatientProcedure("P32", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }

            if (P33.Checked)
            {
               CreatePatientProcedure("P33", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }

            int value;
            if (Int32.TryParse(P40_3TextBox.Text, out value) && value > 0)
            {
               CreatePatientProcedure("P40", null, value, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }
            if (Int32.TryParse(P29_3TextBox.Text, out value) && value > 0)
            {
               CreatePatientProcedure("P29", null, value, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }
         }

         // Rebasing block; repairCost is reused here for the rebasing tab's cost and is read again
         // from the repair box further down.
         decimal repairCost;
         if (!decimal.TryParse(rebasingTechnicalCostTextBox.Text, out repairCost))
         {
            repairCost = 0;
         }

         // 0 means no jaw, 1 upper, 2 lower; if both boxes were ticked the lower check runs last
         // and gives 2.
         int jaw = 0;
         if (rebasingJawUpperCheckBox.Checked)
         {
            jaw = 1;
         }
         if (rebasingJawLowerCheckBox.Checked)
         {
            jaw = 2;
         }

         int id = 0;
         // Only the first ticked box in this order is recorded; the CheckedChanged handlers below
         // already keep at most one of the eight ticked.
         if (P001.Checked)
         {
            id = CreatePatientProcedure("P001", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P002.Checked)
         {
            id = CreatePatientProcedure("P002", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P003.Checked)
         {
            id = CreatePatientProcedure("P003", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P004.Checked)
         {
            id = CreatePatientProcedure("P004", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P51.Checked)
         {
            id = CreatePatientProcedure("P51", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P52.Checked)
         {
            id = CreatePatientProcedure("P52", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P53.Checked)
         {
            id = CreatePatientProcedure("P53", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P54.Checked)
         {
            id = CreatePatientProcedure("P54", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }

         // P56 and C80 are recorded only when a rebasing procedure was created and returned a
         // positive id.
         if (id > 0)
         {
            if (P56.Checked)
            {
               CreatePatientProcedure("P56", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }

            if (C80.Checked)
            {
               CreatePatientProcedure("C80", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }
         }

         // The repair box replaces the rebasing cost held in the same variable, with 0 for empty
         // or unparsable text.
         if (!decimal.TryParse(repairTechnicalCostTextBox.Text, out repairCost))
         {
            repairCost = 0;
         }

         // Resetting jaw keeps the rebasing tab's jaw from carrying into the repair record when no
         // repair jaw is ticked.
         jaw = 0;
         if (repairJawUpperCheckBox.Checked)
         {
            jaw = 1;
         }
         if (repairJawLowerCheckBox.Checked)
         {
            jaw = 2;
         }
         // Resetting id is needed: without it a positive rebasing id would record C80 and P40 from
         // the repair tab even with no repair procedure ticked.
         id = 0;
         // The repair boxes have no exclusivity handlers, so several may be ticked, but this chain
         // records only the first in the order P07, P08, P57, P58, P78, P79.
         if (P07.Checked)
         {
            id = CreatePatientProcedure("P07", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P08.Checked)
         {
            id = CreatePatientProcedure("P08", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P57.Checked)
         {
            id = CreatePatientProcedure("P57", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P58.Checked)
         {
            id = CreatePatientProcedure("P58", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P78.Checked)
         {
            id = CreatePatientProcedure("P78", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         else if (P79.Checked)
         {
            id = CreatePatientProcedure("P79", null, 1, null, null, 0, "", "", "", "", 0m, repairCost, 0, "", jaw);
         }
         if (id > 0)
         {
            if (C80_2.Checked)
            {
               CreatePatientProcedure("C80", null, 1, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }

            int value;
            if (Int32.TryParse(P40_4TextBox.Text, out value) && value > 0)
            {
               CreatePatientProcedure("P40", null, value, null, null, 0, "", "", "", "", 0m, 0m, 0, "", 0);
            }
         }

         // The accept button's own DialogResult is None, so the dialog closes on accept only by
         // this line, after all records are made.
         DialogResult = DialogResult.OK;
      }

      /// <summary>
      /// Makes the eight rebasing checkboxes act like one radio group. Unticking the others raises
      /// their handlers, which do nothing on an untick; setting P001 to true again is no change and
      /// raises no event.
      /// </summary>
      private void P01_CheckedChanged(object sender, EventArgs e)
      {
         if (P001.Checked)
         {
            P001.Checked = true;
            P002.Checked = false;
            P003.Checked = false;
            P004.Checked = false;
            P51.Checked = false;
            P52.Checked = false;
            P53.Checked = false;
            P54.Checked = false;
         }
      }

      /// <summary>
      /// Same radio behaviour as P01_CheckedChanged, keeping P002.
      /// </summary>
      private void P02_CheckedChanged(object sender, EventArgs e)
      {
         if (P002.Checked)
         {
            P001.Checked = false;
            P002.Checked = true;
            P003.Checked = false;
            P004.Checked = false;
            P51.Checked = false;
            P52.Checked = false;
            P53.Checked = false;
            P54.Checked = false;
         }
      }

      /// <summary>
      /// Same radio behaviour, keeping P003.
      /// </summary>
      private void P03_CheckedChanged(object sender, EventArgs e)
      {
         if (P003.Checked)
         {
            P001.Checked = false;
            P002.Checked = false;
            P003.Checked = true;
            P004.Checked = false;
            P51.Checked = false;
            P52.Checked = false;
            P53.Checked = false;
            P54.Checked = false;
         }
      }

      /// <summary>
      /// Same radio behaviour, keeping P004.
      /// </summary>
      private void P04_CheckedChanged(object sender, EventArgs e)
      {
         if (P004.Checked)
         {
            P001.Checked = false;
            P002.Checked = false;
            P003.Checked = false;
            P004.Checked = true;
            P51.Checked = false;
            P52.Checked = false;
            P53.Checked = false;
            P54.Checked = false;
         }
      }

      /// <summary>
      /// Same radio behaviour, keeping P51.
      /// </summary>
      private void P51_CheckedChanged(object sender, EventArgs e)
      {
         if (P51.Checked)
         {
            P001.Checked = false;
            P002.Checked = false;
            P003.Checked = false;
            P004.Checked = false;
            P51.Checked = true;
            P52.Checked = false;
            P53.Checked = false;
            P54.Checked = false;
         }
      }

      /// <summary>
      /// Same radio behaviour, keeping P52.
      /// </summary>
      private void P52_CheckedChanged(object sender, EventArgs e)
      {
         if (P52.Checked)
         {
            P001.Checked = false;
            P002.Checked = false;
            P003.Checked = false;
            P004.Checked = false;
            P51.Checked = false;
            P52.Checked = true;
            P53.Checked = false;
            P54.Checked = false;
         }
      }

      /// <summary>
      /// Same radio behaviour, keeping P53.
      /// </summary>
      private void P53_CheckedChanged(object sender, EventArgs e)
      {
         if (P53.Checked)
         {
            P001.Checked = false;
            P002.Checked = false;
            P003.Checked = false;
            P004.Checked = false;
            P51.Checked = false;
            P52.Checked = false;
            P53.Checked = true;
            P54.Checked = false;
         }
      }

      /// <summary>
      /// Same radio behaviour, keeping P54.
      /// </summary>
      private void P54_CheckedChanged(object sender, EventArgs e)
      {
         if (P54.Checked)
         {
            P001.Checked = false;
            P002.Checked = false;
            P003.Checked = false;
            P004.Checked = false;
            P51.Checked = false;
            P52.Checked = false;
            P53.Checked = false;
            P54.Checked = true;
         }
      }

      /// <summary>
      /// Paints each tab header because the control uses OwnerDrawFixed. The selected tab gets the
      /// window background and a bold font, the others the control colour and the event's fore
      /// colour. The text is centred in the rectangle from GetTabRect.
      /// </summary>
      private void prostheticsTabControl_DrawItem(object sender, DrawItemEventArgs e)
      {
         Graphics g = e.Graphics;
         TabPage tp = this.prostheticsTabControl.TabPages[e.Index];
         Rectangle tabArea = prostheticsTabControl.GetTabRect(e.Index);
         Brush foregroundBrush;
         if (e.State == DrawItemState.Selected)
         {
            foregroundBrush = SystemBrushes.ControlText;
            g.FillRectangle(SystemBrushes.Window, e.Bounds);
         }
         else
         {
            foregroundBrush = new SolidBrush(e.ForeColor);
            g.FillRectangle(SystemBrushes.Control, e.Bounds);
         }
         Font tabFont = e.Font;
         if (e.State == DrawItemState.Selected)
         {
            tabFont = new Font(tabFont, FontStyle.Bold);
         }
         using StringFormat sf = new StringFormat();
         sf.Alignment = StringAlignment.Center;
         sf.LineAlignment = StringAlignment.Center;
         g.DrawString(tp.Text, tabFont, foregroundBrush, tabArea, sf);
         // The bold font or the brush was made for this draw alone.
         if (e.State == DrawItemState.Selected)
            tabFont.Dispose();
         else
            foregroundBrush.Dispose();
      }

      /// <summary>
      /// Frees the designer container when disposing from code, then lets the base form release the
      /// rest.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Builds the six tab pages with text and layout from the form's resources. It attaches
      /// ValidateCurrency to the cost boxes, NumberKeyPress to the count boxes and the exclusivity
      /// handlers to the rebasing and jaw checkboxes. The cancel button closes with Cancel on its
      /// own, and the accept button relies on acceptButton_Click.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogTreatmentProsthetics));
         this.prostheticsTabControl = new Dalritor.SlTabControl();
         this.generalTabPage = new System.Windows.Forms.TabPage();
         this.generalExtraGroupBox = new System.Windows.Forms.GroupBox();
         this.P17_1 = new System.Windows.Forms.CheckBox();
         this.existingProstheticsGroupBox = new System.Windows.Forms.GroupBox();
         this.P060 = new System.Windows.Forms.CheckBox();
         this.P06 = new System.Windows.Forms.CheckBox();
         this.P065 = new System.Windows.Forms.CheckBox();
         this.fullTabPage = new System.Windows.Forms.TabPage();
         this.locationLabel = new System.Windows.Forms.Label();
         this.locationComboBox = new System.Windows.Forms.ComboBox();
         this.fullTechnicalCostLabel = new System.Windows.Forms.Label();
         this.fullTechnicalCostTextBox = new Dalritor.SlDecimalTextBox();
         this.P29_1TextBox = new System.Windows.Forms.TextBox();
         this.P40_1TextBox = new System.Windows.Forms.TextBox();
         this.P29_1Label = new System.Windows.Forms.Label();
         this.P40_1Label = new System.Windows.Forms.Label();
         this.specialMethodsGroupBox = new System.Windows.Forms.GroupBox();
         this.P17_2 = new System.Windows.Forms.CheckBox();
         this.P043 = new System.Windows.Forms.CheckBox();
         this.P042 = new System.Windows.Forms.CheckBox();
         this.P041 = new System.Windows.Forms.CheckBox();
         this.P39 = new System.Windows.Forms.CheckBox();
         this.P38 = new System.Windows.Forms.CheckBox();
         this.fullExtraGroupBox = new System.Windows.Forms.GroupBox();
         this.P28 = new System.Windows.Forms.CheckBox();
         this.P27 = new System.Windows.Forms.CheckBox();
         this.P37_1 = new System.Windows.Forms.CheckBox();
         this.P14 = new System.Windows.Forms.CheckBox();
         this.P36 = new System.Windows.Forms.CheckBox();
         this.partialTabPage = new System.Windows.Forms.TabPage();
         this.partialExtraGroupBox = new System.Windows.Forms.GroupBox();
         this.P37_2 = new System.Windows.Forms.CheckBox();
         this.P16 = new System.Windows.Forms.CheckBox();
         this.partialElementSelection = new Dalritor.UI.SlElementSelection();
         this.P18Label = new System.Windows.Forms.Label();
         this.P18TextBox = new System.Windows.Forms.TextBox();
         this.partialTechnicalCostLabel = new System.Windows.Forms.Label();
         this.partialTechnicalCostTextBox = new System.Windows.Forms.TextBox();
         this.P29_2TextBox = new System.Windows.Forms.TextBox();
         this.P40_2TextBox = new System.Windows.Forms.TextBox();
         this.P29_2Label = new System.Windows.Forms.Label();
         this.P40_2Label = new System.Windows.Forms.Label();
         this.frameTabPage = new System.Windows.Forms.TabPage();
         this.frameTechnicalCostLabel = new System.Windows.Forms.Label();
         this.frameTechnicalCostTextBox = new System.Windows.Forms.TextBox();
         this.P29_3TextBox = new System.Windows.Forms.TextBox();
         this.P40_3TextBox = new System.Windows.Forms.TextBox();
         this.P29_3Label = new System.Windows.Forms.Label();
         this.P40_3Label = new System.Windows.Forms.Label();
         this.frameExtraGroupBox = new System.Windows.Forms.GroupBox();
         this.P33 = new System.Windows.Forms.CheckBox();
         this.P32 = new System.Windows.Forms.CheckBox();
         this.P31 = new System.Windows.Forms.CheckBox();
         this.frameElementSelection = new Dalritor.UI.SlElementSelection();
         this.rebasingTabPage = new System.Windows.Forms.TabPage();
         this.C80 = new System.Windows.Forms.CheckBox();
         this.rebasingJawGroupBox = new System.Windows.Forms.GroupBox();
         this.rebasingJawUpperCheckBox = new System.Windows.Forms.CheckBox();
         this.rebasingJawLowerCheckBox = new System.Windows.Forms.CheckBox();
         this.rebasingTechnicalCostLabel = new System.Windows.Forms.Label();
         this.rebasingTechnicalCostTextBox = new System.Windows.Forms.TextBox();
         this.P56 = new System.Windows.Forms.CheckBox();
         this.fullGroupBox = new System.Windows.Forms.GroupBox();
         this.P004 = new System.Windows.Forms.CheckBox();
         this.P001 = new System.Windows.Forms.CheckBox();
         this.P002 = new System.Windows.Forms.CheckBox();
         this.P003 = new System.Windows.Forms.CheckBox();
         this.partialGroupBox = new System.Windows.Forms.GroupBox();
         this.P54 = new System.Windows.Forms.CheckBox();
         this.P52 = new System.Windows.Forms.CheckBox();
         this.P53 = new System.Windows.Forms.CheckBox();
         this.P51 = new System.Windows.Forms.CheckBox();
         this.repairTabPage = new System.Windows.Forms.TabPage();
         this.repairTechnicalCostLabel = new System.Windows.Forms.Label();
         this.P40_4Label = new System.Windows.Forms.Label();
         this.repairTechnicalCostTextBox = new System.Windows.Forms.TextBox();
         this.P40_4TextBox = new System.Windows.Forms.TextBox();
         this.C80_2 = new System.Windows.Forms.CheckBox();
         this.repairJawGroupBox = new System.Windows.Forms.GroupBox();
         this.repairJawUpperCheckBox = new System.Windows.Forms.CheckBox();
         this.repairJawLowerCheckBox = new System.Windows.Forms.CheckBox();
         this.repairGroupBox = new System.Windows.Forms.GroupBox();
         this.P58 = new System.Windows.Forms.CheckBox();
         this.P78 = new System.Windows.Forms.CheckBox();
         this.P79 = new System.Windows.Forms.CheckBox();
         this.P08 = new System.Windows.Forms.CheckBox();
         this.P57 = new System.Windows.Forms.CheckBox();
         this.P07 = new System.Windows.Forms.CheckBox();
         this.acceptButton = new Dalritor.UI.SlButton();
         this.cancelButton = new Dalritor.UI.SlButton();
         this.prostheticsTabControl.SuspendLayout();
         this.generalTabPage.SuspendLayout();
         this.generalExtraGroupBox.SuspendLayout();
         this.existingProstheticsGroupBox.SuspendLayout();
         this.fullTabPage.SuspendLayout();
         this.specialMethodsGroupBox.SuspendLayout();
         this.fullExtraGroupBox.SuspendLayout();
         this.partialTabPage.SuspendLayout();
         this.partialExtraGroupBox.SuspendLayout();
         this.frameTabPage.SuspendLayout();
         this.frameExtraGroupBox.SuspendLayout();
         this.rebasingTabPage.SuspendLayout();
         this.rebasingJawGroupBox.SuspendLayout();
         this.fullGroupBox.SuspendLayout();
         this.partialGroupBox.SuspendLayout();
         this.repairTabPage.SuspendLayout();
         this.repairJawGroupBox.SuspendLayout();
         this.repairGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // prostheticsTabControl
         // 
         resources.ApplyResources(this.prostheticsTabControl, "prostheticsTabControl");
         this.prostheticsTabControl.Controls.Add(this.generalTabPage);
         this.prostheticsTabControl.Controls.Add(this.fullTabPage);
         this.prostheticsTabControl.Controls.Add(this.partialTabPage);
         this.prostheticsTabControl.Controls.Add(this.frameTabPage);
         this.prostheticsTabControl.Controls.Add(this.rebasingTabPage);
         this.prostheticsTabControl.Controls.Add(this.repairTabPage);
         this.prostheticsTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
         this.prostheticsTabControl.Multiline = true;
         this.prostheticsTabControl.Name = "prostheticsTabControl";
         this.prostheticsTabControl.SelectedIndex = 0;
         this.prostheticsTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
         this.prostheticsTabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.prostheticsTabControl_DrawItem);
         // 
         // generalTabPage
         // 
         resources.ApplyResources(this.generalTabPage, "generalTabPage");
         this.generalTabPage.Controls.Add(this.generalExtraGroupBox);
         this.generalTabPage.Controls.Add(this.existingProstheticsGroupBox);
         this.generalTabPage.Name = "generalTabPage";
         this.generalTabPage.UseVisualStyleBackColor = true;
         // 
         // generalExtraGroupBox
         // 
         resources.ApplyResources(this.generalExtraGroupBox, "generalExtraGroupBox");
         this.generalExtraGroupBox.Controls.Add(this.P17_1);
         this.generalExtraGroupBox.Name = "generalExtraGroupBox";
         this.generalExtraGroupBox.TabStop = false;
         // 
         // P17_1
         // 
         resources.ApplyResources(this.P17_1, "P17_1");
         this.P17_1.Name = "P17_1";
         this.P17_1.UseVisualStyleBackColor = true;
         // 
         // existingProstheticsGroupBox
         // 
         resources.ApplyResources(this.existingProstheticsGroupBox, "existingProstheticsGroupBox");
         this.existingProstheticsGroupBox.Controls.Add(this.P060);
         this.existingProstheticsGroupBox.Controls.Add(this.P06);
         this.existingProstheticsGroupBox.Controls.Add(this.P065);
         this.existingProstheticsGroupBox.Name = "existingProstheticsGroupBox";
         this.existingProstheticsGroupBox.TabStop = false;
         // 
         // P060
         // 
         resources.ApplyResources(this.P060, "P060");
         this.P060.Name = "P060";
         this.P060.UseVisualStyleBackColor = true;
         // 
         // P06
         // 
         resources.ApplyResources(this.P06, "P06");
         this.P06.Name = "P06";
         this.P06.UseVisualStyleBackColor = true;
         // 
         // P065
         // 
         resources.ApplyResources(this.P065, "P065");
         this.P065.Name = "P065";
         this.P065.UseVisualStyleBackColor = true;
         // 
         // fullTabPage
         // 
         resources.ApplyResources(this.fullTabPage, "fullTabPage");
         this.fullTabPage.Controls.Add(this.locationLabel);
         this.fullTabPage.Controls.Add(this.locationComboBox);
         this.fullTabPage.Controls.Add(this.fullTechnicalCostLabel);
         this.fullTabPage.Controls.Add(this.fullTechnicalCostTextBox);
         this.fullTabPage.Controls.Add(this.P29_1TextBox);
         this.fullTabPage.Controls.Add(this.P40_1TextBox);
         this.fullTabPage.Controls.Add(this.P29_1Label);
         this.fullTabPage.Controls.Add(this.P40_1Label);
         this.fullTabPage.Controls.Add(this.specialMethodsGroupBox);
         this.fullTabPage.Controls.Add(this.fullExtraGroupBox);
         this.fullTabPage.Name = "fullTabPage";
         this.fullTabPage.UseVisualStyleBackColor = true;
         // 
         // locationLabel
         // 
         resources.ApplyResources(this.locationLabel, "locationLabel");
         this.locationLabel.Name = "locationLabel";
         // 
         // locationComboBox
         // 
         resources.ApplyResources(this.locationComboBox, "locationComboBox");
         this.locationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.locationComboBox.FormattingEnabled = true;
         this.locationComboBox.Items.AddRange(new object[] {
            resources.GetString("locationComboBox.Items"),
            resources.GetString("locationComboBox.Items1"),
            resources.GetString("locationComboBox.Items2"),
            resources.GetString("locationComboBox.Items3")});
         this.locationComboBox.Name = "locationComboBox";
         this.locationComboBox.SelectedIndexChanged += new System.EventHandler(this.locationComboBox_SelectedIndexChanged);
         // 
         // fullTechnicalCostLabel
         // 
         resources.ApplyResources(this.fullTechnicalCostLabel, "fullTechnicalCostLabel");
         this.fullTechnicalCostLabel.Name = "fullTechnicalCostLabel";
         // 
         // fullTechnicalCostTextBox
         // 
         resources.ApplyResources(this.fullTechnicalCostTextBox, "fullTechnicalCostTextBox");
         this.fullTechnicalCostTextBox.Name = "fullTechnicalCostTextBox";
         this.fullTechnicalCostTextBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
         this.fullTechnicalCostTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateCurrency);
         // 
         // P29_1TextBox
         // 
         resources.ApplyResources(this.P29_1TextBox, "P29_1TextBox");
         this.P29_1TextBox.Name = "P29_1TextBox";
         this.P29_1TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberKeyPress);
         // 
         // P40_1TextBox
         // 
         resources.ApplyResources(this.P40_1TextBox, "P40_1TextBox");
         this.P40_1TextBox.Name = "P40_1TextBox";
         this.P40_1TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberKeyPress);
         // 
         // P29_1Label
         // 
         resources.ApplyResources(this.P29_1Label, "P29_1Label");
         this.P29_1Label.Name = "P29_1Label";
         // 
         // P40_1Label
         // 
         resources.ApplyResources(this.P40_1Label, "P40_1Label");
         this.P40_1Label.Name = "P40_1Label";
         // 
         // specialMethodsGroupBox
         // 
         resources.ApplyResources(this.specialMethodsGroupBox, "specialMethodsGroupBox");
         this.specialMethodsGroupBox.Controls.Add(this.P17_2);
         this.specialMethodsGroupBox.Controls.Add(this.P043);
         this.specialMethodsGroupBox.Controls.Add(this.P042);
         this.specialMethodsGroupBox.Controls.Add(this.P041);
         this.specialMethodsGroupBox.Controls.Add(this.P39);
         this.specialMethodsGroupBox.Controls.Add(this.P38);
         this.specialMethodsGroupBox.Name = "specialMethodsGroupBox";
         this.specialMethodsGroupBox.TabStop = false;
         // 
         // P17_2
         // 
         resources.ApplyResources(this.P17_2, "P17_2");
         this.P17_2.Name = "P17_2";
         this.P17_2.UseVisualStyleBackColor = true;
         // 
         // P043
         // 
         resources.ApplyResources(this.P043, "P043");
         this.P043.Name = "P043";
         this.P043.UseVisualStyleBackColor = true;
         // 
         // P042
         // 
         resources.ApplyResources(this.P042, "P042");
         this.P042.Name = "P042";
         this.P042.UseVisualStyleBackColor = true;
         // 
         // P041
         // 
         resources.ApplyResources(this.P041, "P041");
         this.P041.Name = "P041";
         this.P041.UseVisualStyleBackColor = true;
         // 
         // P39
         // 
         resources.ApplyResources(this.P39, "P39");
         this.P39.Name = "P39";
         this.P39.UseVisualStyleBackColor = true;
         // 
         // P38
         // 
         resources.ApplyResources(this.P38, "P38");
         this.P38.Name = "P38";
         this.P38.UseVisualStyleBackColor = true;
         // 
         // fullExtraGroupBox
         // 
         resources.ApplyResources(this.fullExtraGroupBox, "fullExtraGroupBox");
         this.fullExtraGroupBox.Controls.Add(this.P28);
         this.fullExtraGroupBox.Controls.Add(this.P27);
         this.fullExtraGroupBox.Controls.Add(this.P37_1);
         this.fullExtraGroupBox.Controls.Add(this.P14);
         this.fullExtraGroupBox.Controls.Add(this.P36);
         this.fullExtraGroupBox.Name = "fullExtraGroupBox";
         this.fullExtraGroupBox.TabStop = false;
         // 
         // P28
         // 
         resources.ApplyResources(this.P28, "P28");
         this.P28.Name = "P28";
         this.P28.UseVisualStyleBackColor = true;
         // 
         // P27
         // 
         resources.ApplyResources(this.P27, "P27");
         this.P27.Name = "P27";
         this.P27.UseVisualStyleBackColor = true;
         // 
         // P37_1
         // 
         resources.ApplyResources(this.P37_1, "P37_1");
         this.P37_1.Name = "P37_1";
         this.P37_1.UseVisualStyleBackColor = true;
         // 
         // P14
         // 
         resources.ApplyResources(this.P14, "P14");
         this.P14.Name = "P14";
         this.P14.UseVisualStyleBackColor = true;
         // 
         // P36
         // 
         resources.ApplyResources(this.P36, "P36");
         this.P36.Name = "P36";
         this.P36.UseVisualStyleBackColor = true;
         // 
         // partialTabPage
         // 
         resources.ApplyResources(this.partialTabPage, "partialTabPage");
         this.partialTabPage.Controls.Add(this.partialExtraGroupBox);
         this.partialTabPage.Controls.Add(this.partialElementSelection);
         this.partialTabPage.Controls.Add(this.P18Label);
         this.partialTabPage.Controls.Add(this.P18TextBox);
         this.partialTabPage.Controls.Add(this.partialTechnicalCostLabel);
         this.partialTabPage.Controls.Add(this.partialTechnicalCostTextBox);
         this.partialTabPage.Controls.Add(this.P29_2TextBox);
         this.partialTabPage.Controls.Add(this.P40_2TextBox);
         this.partialTabPage.Controls.Add(this.P29_2Label);
         this.partialTabPage.Controls.Add(this.P40_2Label);
         this.partialTabPage.Name = "partialTabPage";
         this.partialTabPage.UseVisualStyleBackColor = true;
         // 
         // partialExtraGroupBox
         // 
         resources.ApplyResources(this.partialExtraGroupBox, "partialExtraGroupBox");
         this.partialExtraGroupBox.Controls.Add(this.P37_2);
         this.partialExtraGroupBox.Controls.Add(this.P16);
         this.partialExtraGroupBox.Name = "partialExtraGroupBox";
         this.partialExtraGroupBox.TabStop = false;
         // 
         // P37_2
         // 
         resources.ApplyResources(this.P37_2, "P37_2");
         this.P37_2.Name = "P37_2";
         this.P37_2.UseVisualStyleBackColor = true;
         // 
         // P16
         // 
         resources.ApplyResources(this.P16, "P16");
         this.P16.Name = "P16";
         this.P16.UseVisualStyleBackColor = true;
         // 
         // partialElementSelection
         // 
         resources.ApplyResources(this.partialElementSelection, "partialElementSelection");
         this.partialElementSelection.BackColor = System.Drawing.SystemColors.Window;
         this.partialElementSelection.Mode = Dalritor.UI.SlElementSelectionMode.Permanent;
         this.partialElementSelection.Name = "partialElementSelection";
         // 
         // P18Label
         // 
         resources.ApplyResources(this.P18Label, "P18Label");
         this.P18Label.Name = "P18Label";
         // 
         // P18TextBox
         // 
         resources.ApplyResources(this.P18TextBox, "P18TextBox");
         this.P18TextBox.Name = "P18TextBox";
         this.P18TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberKeyPress);
         // 
         // partialTechnicalCostLabel
         // 
         resources.ApplyResources(this.partialTechnicalCostLabel, "partialTechnicalCostLabel");
         this.partialTechnicalCostLabel.Name = "partialTechnicalCostLabel";
         // 
         // partialTechnicalCostTextBox
         // 
         resources.ApplyResources(this.partialTechnicalCostTextBox, "partialTechnicalCostTextBox");
         this.partialTechnicalCostTextBox.Name = "partialTechnicalCostTextBox";
         this.partialTechnicalCostTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateCurrency);
         // 
         // P29_2TextBox
         // 
         resources.ApplyResources(this.P29_2TextBox, "P29_2TextBox");
         this.P29_2TextBox.Name = "P29_2TextBox";
         this.P29_2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberKeyPress);
         // 
         // P40_2TextBox
         // 
         resources.ApplyResources(this.P40_2TextBox, "P40_2TextBox");
         this.P40_2TextBox.Name = "P40_2TextBox";
         this.P40_2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberKeyPress);
         // 
         // P29_2Label
         // 
         resources.ApplyResources(this.P29_2Label, "P29_2Label");
         this.P29_2Label.Name = "P29_2Label";
         // 
         // P40_2Label
         // 
         resources.ApplyResources(this.P40_2Label, "P40_2Label");
         this.P40_2Label.Name = "P40_2Label";
         // 
         // frameTabPage
         // 
         resources.ApplyResources(this.frameTabPage, "frameTabPage");
         this.frameTabPage.Controls.Add(this.frameTechnicalCostLabel);
         this.frameTabPage.Controls.Add(this.frameTechnicalCostTextBox);
         this.frameTabPage.Controls.Add(this.P29_3TextBox);
         this.frameTabPage.Controls.Add(this.P40_3TextBox);
         this.frameTabPage.Controls.Add(this.P29_3Label);
         this.frameTabPage.Controls.Add(this.P40_3Label);
         this.frameTabPage.Controls.Add(this.frameExtraGroupBox);
         this.frameTabPage.Controls.Add(this.frameElementSelection);
         this.frameTabPage.Name = "frameTabPage";
         this.frameTabPage.UseVisualStyleBackColor = true;
         // 
         // frameTechnicalCostLabel
         // 
         resources.ApplyResources(this.frameTechnicalCostLabel, "frameTechnicalCostLabel");
         this.frameTechnicalCostLabel.Name = "frameTechnicalCostLabel";
         // 
         // frameTechnicalCostTextBox
         // 
         resources.ApplyResources(this.frameTechnicalCostTextBox, "frameTechnicalCostTextBox");
         this.frameTechnicalCostTextBox.Name = "frameTechnicalCostTextBox";
         this.frameTechnicalCostTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateCurrency);
         // 
         // P29_3TextBox
         // 
         resources.ApplyResources(this.P29_3TextBox, "P29_3TextBox");
         this.P29_3TextBox.Name = "P29_3TextBox";
         this.P29_3TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberKeyPress);
         // 
         // P40_3TextBox
         // 
         resources.ApplyResources(this.P40_3TextBox, "P40_3TextBox");
         this.P40_3TextBox.Name = "P40_3TextBox";
         this.P40_3TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberKeyPress);
         // 
         // P29_3Label
         // 
         resources.ApplyResources(this.P29_3Label, "P29_3Label");
         this.P29_3Label.Name = "P29_3Label";
         // 
         // P40_3Label
         // 
         resources.ApplyResources(this.P40_3Label, "P40_3Label");
         this.P40_3Label.Name = "P40_3Label";
         // 
         // frameExtraGroupBox
         // 
         resources.ApplyResources(this.frameExtraGroupBox, "frameExtraGroupBox");
         this.frameExtraGroupBox.Controls.Add(this.P33);
         this.frameExtraGroupBox.Controls.Add(this.P32);
         this.frameExtraGroupBox.Controls.Add(this.P31);
         this.frameExtraGroupBox.Name = "frameExtraGroupBox";
         this.frameExtraGroupBox.TabStop = false;
         // 
         // P33
         // 
         resources.ApplyResources(this.P33, "P33");
         this.P33.Name = "P33";
         this.P33.UseVisualStyleBackColor = true;
         // 
         // P32
         // 
         resources.ApplyResources(this.P32, "P32");
         this.P32.Name = "P32";
         this.P32.UseVisualStyleBackColor = true;
         // 
         // P31
         // 
         resources.ApplyResources(this.P31, "P31");
         this.P31.Name = "P31";
         this.P31.UseVisualStyleBackColor = true;
         // 
         // frameElementSelection
         // 
         resources.ApplyResources(this.frameElementSelection, "frameElementSelection");
         this.frameElementSelection.BackColor = System.Drawing.SystemColors.Window;
         this.frameElementSelection.Mode = Dalritor.UI.SlElementSelectionMode.Permanent;
         this.frameElementSelection.Name = "frameElementSelection";
         // 
         // rebasingTabPage
         // 
         resources.ApplyResources(this.rebasingTabPage, "rebasingTabPage");
         this.rebasingTabPage.Controls.Add(this.C80);
         this.rebasingTabPage.Controls.Add(this.rebasingJawGroupBox);
         this.rebasingTabPage.Controls.Add(this.rebasingTechnicalCostLabel);
         this.rebasingTabPage.Controls.Add(this.rebasingTechnicalCostTextBox);
         this.rebasingTabPage.Controls.Add(this.P56);
         this.rebasingTabPage.Controls.Add(this.fullGroupBox);
         this.rebasingTabPage.Controls.Add(this.partialGroupBox);
         this.rebasingTabPage.Name = "rebasingTabPage";
         this.rebasingTabPage.UseVisualStyleBackColor = true;
         // 
         // C80
         // 
         resources.ApplyResources(this.C80, "C80");
         this.C80.Name = "C80";
         this.C80.UseVisualStyleBackColor = true;
         // 
         // rebasingJawGroupBox
         // 
         resources.ApplyResources(this.rebasingJawGroupBox, "rebasingJawGroupBox");
         this.rebasingJawGroupBox.Controls.Add(this.rebasingJawUpperCheckBox);
         this.rebasingJawGroupBox.Controls.Add(this.rebasingJawLowerCheckBox);
         this.rebasingJawGroupBox.Name = "rebasingJawGroupBox";
         this.rebasingJawGroupBox.TabStop = false;
         // 
         // rebasingJawUpperCheckBox
         // 
         resources.ApplyResources(this.rebasingJawUpperCheckBox, "rebasingJawUpperCheckBox");
         this.rebasingJawUpperCheckBox.Name = "rebasingJawUpperCheckBox";
         this.rebasingJawUpperCheckBox.UseVisualStyleBackColor = true;
         this.rebasingJawUpperCheckBox.CheckedChanged += new System.EventHandler(this.rebasingJawUpperCheckBox_CheckedChanged);
         // 
         // rebasingJawLowerCheckBox
         // 
         resources.ApplyResources(this.rebasingJawLowerCheckBox, "rebasingJawLowerCheckBox");
         this.rebasingJawLowerCheckBox.Name = "rebasingJawLowerCheckBox";
         this.rebasingJawLowerCheckBox.UseVisualStyleBackColor = true;
         this.rebasingJawLowerCheckBox.CheckedChanged += new System.EventHandler(this.rebasingJawLowerCheckBox_CheckedChanged);
         // 
         // rebasingTechnicalCostLabel
         // 
         resources.ApplyResources(this.rebasingTechnicalCostLabel, "rebasingTechnicalCostLabel");
         this.rebasingTechnicalCostLabel.Name = "rebasingTechnicalCostLabel";
         // 
         // rebasingTechnicalCostTextBox
         // 
         resources.ApplyResources(this.rebasingTechnicalCostTextBox, "rebasingTechnicalCostTextBox");
         this.rebasingTechnicalCostTextBox.Name = "rebasingTechnicalCostTextBox";
         this.rebasingTechnicalCostTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateCurrency);
         // 
         // P56
         // 
         resources.ApplyResources(this.P56, "P56");
         this.P56.Name = "P56";
         this.P56.UseVisualStyleBackColor = true;
         // 
         // fullGroupBox
         // 
         resources.ApplyResources(this.fullGroupBox, "fullGroupBox");
         this.fullGroupBox.Controls.Add(this.P004);
         this.fullGroupBox.Controls.Add(this.P001);
         this.fullGroupBox.Controls.Add(this.P002);
         this.fullGroupBox.Controls.Add(this.P003);
         this.fullGroupBox.Name = "fullGroupBox";
         this.fullGroupBox.TabStop = false;
         // 
         // P004
         // 
         resources.ApplyResources(this.P004, "P004");
         this.P004.Name = "P004";
         this.P004.UseVisualStyleBackColor = true;
         this.P004.CheckedChanged += new System.EventHandler(this.P04_CheckedChanged);
         // 
         // P001
         // 
         resources.ApplyResources(this.P001, "P001");
         this.P001.Name = "P001";
         this.P001.UseVisualStyleBackColor = true;
         this.P001.CheckedChanged += new System.EventHandler(this.P01_CheckedChanged);
         // 
         // P002
         // 
         resources.ApplyResources(this.P002, "P002");
         this.P002.Name = "P002";
         this.P002.UseVisualStyleBackColor = true;
         this.P002.CheckedChanged += new System.EventHandler(this.P02_CheckedChanged);
         // 
         // P003
         // 
         resources.ApplyResources(this.P003, "P003");
         this.P003.Name = "P003";
         this.P003.UseVisualStyleBackColor = true;
         this.P003.CheckedChanged += new System.EventHandler(this.P03_CheckedChanged);
         // 
         // partialGroupBox
         // 
         resources.ApplyResources(this.partialGroupBox, "partialGroupBox");
         this.partialGroupBox.Controls.Add(this.P54);
         this.partialGroupBox.Controls.Add(this.P52);
         this.partialGroupBox.Controls.Add(this.P53);
         this.partialGroupBox.Controls.Add(this.P51);
         this.partialGroupBox.Name = "partialGroupBox";
         this.partialGroupBox.TabStop = false;
         // 
         // P54
         // 
         resources.ApplyResources(this.P54, "P54");
         this.P54.Name = "P54";
         this.P54.UseVisualStyleBackColor = true;
         this.P54.CheckedChanged += new System.EventHandler(this.P54_CheckedChanged);
         // 
         // P52
         // 
         resources.ApplyResources(this.P52, "P52");
         this.P52.Name = "P52";
         this.P52.UseVisualStyleBackColor = true;
         this.P52.CheckedChanged += new System.EventHandler(this.P52_CheckedChanged);
         // 
         // P53
         // 
         resources.ApplyResources(this.P53, "P53");
         this.P53.Name = "P53";
         this.P53.UseVisualStyleBackColor = true;
         this.P53.CheckedChanged += new System.EventHandler(this.P53_CheckedChanged);
         // 
         // P51
         // 
         resources.ApplyResources(this.P51, "P51");
         this.P51.Name = "P51";
         this.P51.UseVisualStyleBackColor = true;
         this.P51.CheckedChanged += new System.EventHandler(this.P51_CheckedChanged);
         // 
         // repairTabPage
         // 
         resources.ApplyResources(this.repairTabPage, "repairTabPage");
         this.repairTabPage.Controls.Add(this.repairTechnicalCostLabel);
         this.repairTabPage.Controls.Add(this.P40_4Label);
         this.repairTabPage.Controls.Add(this.repairTechnicalCostTextBox);
         this.repairTabPage.Controls.Add(this.P40_4TextBox);
         this.repairTabPage.Controls.Add(this.C80_2);
         this.repairTabPage.Controls.Add(this.repairJawGroupBox);
         this.repairTabPage.Controls.Add(this.repairGroupBox);
         this.repairTabPage.Name = "repairTabPage";
         this.repairTabPage.UseVisualStyleBackColor = true;
         // 
         // repairTechnicalCostLabel
         // 
         resources.ApplyResources(this.repairTechnicalCostLabel, "repairTechnicalCostLabel");
         this.repairTechnicalCostLabel.Name = "repairTechnicalCostLabel";
         // 
         // P40_4Label
         // 
         resources.ApplyResources(this.P40_4Label, "P40_4Label");
         this.P40_4Label.Name = "P40_4Label";
         // 
         // repairTechnicalCostTextBox
         // 
         resources.ApplyResources(this.repairTechnicalCostTextBox, "repairTechnicalCostTextBox");
         this.repairTechnicalCostTextBox.Name = "repairTechnicalCostTextBox";
         this.repairTechnicalCostTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateCurrency);
         // 
         // P40_4TextBox
         // 
         resources.ApplyResources(this.P40_4TextBox, "P40_4TextBox");
         this.P40_4TextBox.Name = "P40_4TextBox";
         this.P40_4TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberKeyPress);
         // 
         // C80_2
         // 
         resources.ApplyResources(this.C80_2, "C80_2");
         this.C80_2.Name = "C80_2";
         this.C80_2.UseVisualStyleBackColor = true;
         // 
         // repairJawGroupBox
         // 
         resources.ApplyResources(this.repairJawGroupBox, "repairJawGroupBox");
         this.repairJawGroupBox.Controls.Add(this.repairJawUpperCheckBox);
         this.repairJawGroupBox.Controls.Add(this.repairJawLowerCheckBox);
         this.repairJawGroupBox.Name = "repairJawGroupBox";
         this.repairJawGroupBox.TabStop = false;
         // 
         // repairJawUpperCheckBox
         // 
         resources.ApplyResources(this.repairJawUpperCheckBox, "repairJawUpperCheckBox");
         this.repairJawUpperCheckBox.Name = "repairJawUpperCheckBox";
         this.repairJawUpperCheckBox.UseVisualStyleBackColor = true;
         this.repairJawUpperCheckBox.CheckedChanged += new System.EventHandler(this.repairJawUpperCheckBox_CheckedChanged);
         // 
         // repairJawLowerCheckBox
         // 
         resources.ApplyResources(this.repairJawLowerCheckBox, "repairJawLowerCheckBox");
         this.repairJawLowerCheckBox.Name = "repairJawLowerCheckBox";
         this.repairJawLowerCheckBox.UseVisualStyleBackColor = true;
         this.repairJawLowerCheckBox.CheckedChanged += new System.EventHandler(this.repairJawLowerCheckBox_CheckedChanged);
         // 
         // repairGroupBox
         // 
         resources.ApplyResources(this.repairGroupBox, "repairGroupBox");
         this.repairGroupBox.Controls.Add(this.P58);
         this.repairGroupBox.Controls.Add(this.P78);
         this.repairGroupBox.Controls.Add(this.P79);
         this.repairGroupBox.Controls.Add(this.P08);
         this.repairGroupBox.Controls.Add(this.P57);
         this.repairGroupBox.Controls.Add(this.P07);
         this.repairGroupBox.Name = "repairGroupBox";
         this.repairGroupBox.TabStop = false;
         // 
         // P58
         // 
         resources.ApplyResources(this.P58, "P58");
         this.P58.Name = "P58";
         this.P58.UseVisualStyleBackColor = true;
         // 
         // P78
         // 
         resources.ApplyResources(this.P78, "P78");
         this.P78.Name = "P78";
         this.P78.UseVisualStyleBackColor = true;
         // 
         // P79
         // 
         resources.ApplyResources(this.P79, "P79");
         this.P79.Name = "P79";
         this.P79.UseVisualStyleBackColor = true;
         // 
         // P08
         // 
         resources.ApplyResources(this.P08, "P08");
         this.P08.Name = "P08";
         this.P08.UseVisualStyleBackColor = true;
         // 
         // P57
         // 
         resources.ApplyResources(this.P57, "P57");
         this.P57.Name = "P57";
         this.P57.UseVisualStyleBackColor = true;
         // 
         // P07
         // 
         resources.ApplyResources(this.P07, "P07");
         this.P07.Name = "P07";
         this.P07.UseVisualStyleBackColor = true;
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
         // DialogTreatmentProsthetics
         // 
         this.AcceptButton = this.acceptButton;
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.CancelButton = this.cancelButton;
         this.Controls.Add(this.cancelButton);
         this.Controls.Add(this.acceptButton);
         this.Controls.Add(this.prostheticsTabControl);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "DialogTreatmentProsthetics";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.prostheticsTabControl.ResumeLayout(false);
         this.generalTabPage.ResumeLayout(false);
         this.generalExtraGroupBox.ResumeLayout(false);
         this.generalExtraGroupBox.PerformLayout();
         this.existingProstheticsGroupBox.ResumeLayout(false);
         this.existingProstheticsGroupBox.PerformLayout();
         this.fullTabPage.ResumeLayout(false);
         this.fullTabPage.PerformLayout();
         this.specialMethodsGroupBox.ResumeLayout(false);
         this.specialMethodsGroupBox.PerformLayout();
         this.fullExtraGroupBox.ResumeLayout(false);
         this.fullExtraGroupBox.PerformLayout();
         this.partialTabPage.ResumeLayout(false);
         this.partialTabPage.PerformLayout();
         this.partialExtraGroupBox.ResumeLayout(false);
         this.partialExtraGroupBox.PerformLayout();
         this.frameTabPage.ResumeLayout(false);
         this.frameTabPage.PerformLayout();
         this.frameExtraGroupBox.ResumeLayout(false);
         this.frameExtraGroupBox.PerformLayout();
         this.rebasingTabPage.ResumeLayout(false);
         this.rebasingTabPage.PerformLayout();
         this.rebasingJawGroupBox.ResumeLayout(false);
         this.rebasingJawGroupBox.PerformLayout();
         this.fullGroupBox.ResumeLayout(false);
         this.fullGroupBox.PerformLayout();
         this.partialGroupBox.ResumeLayout(false);
         this.partialGroupBox.PerformLayout();
         this.repairTabPage.ResumeLayout(false);
         this.repairTabPage.PerformLayout();
         this.repairJawGroupBox.ResumeLayout(false);
         this.repairJawGroupBox.PerformLayout();
         this.repairGroupBox.ResumeLayout(false);
         this.repairGroupBox.PerformLayout();
         this.ResumeLayout(false);

      }
   }
}
