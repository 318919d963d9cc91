/*
 * Books treatments through the restoration, endodontic and prosthetics dialogs and the shared
 * DialogTreatmentBase, setting their controls and calling their handlers through Ui, then reads
 * back what was stored. Each test makes its own patient, so Db.Codes and the patient_procedures
 * queries see only that test's bookings, in insertion order. Teeth and surfaces are chosen by
 * synthesized mouse clicks at computed points on the custom element controls. Several tests open a
 * dialog more than once for the same patient to compare how different inputs change the booked
 * code.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Dalritor.Data.Dental;
using Dalritor.UI;
using Xunit;

namespace Dalritor.Tests
{
    public class TreatmentTests
    {
        /// <summary>
        /// Opens the restoration dialog for element 16 and keeps the last Error message in a field
        /// instead of passing it on.
        /// </summary>
        private class Restoration : DialogTreatmentRestoration
        {
            public string Message;
            public Restoration(int patientId) : base(patientId, null, 16, false) { }
            protected override void Error(string message, Control control = null) => Message = message;
        }

        /// <summary>
        /// Calls the control's protected OnMouseClick directly with a single left click at the
        /// given client point.
        /// </summary>
        private static void ClickAt(Control control, int x, int y) =>
            Ui.Click(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

        /// <summary>
        /// Clicks the given teeth of the selection, by their place in FDI order (0 = 18, 16 = 48).
        /// </summary>
        private static void SelectTeeth(SlElementSelection selection, params int[] places)
        {
            // Treats the control as a 16 by 2 grid and clicks the centre of each cell. With a 321
            // by 101 client area, width is 20 and height is 50, so place 17 is clicked at (30,
            // 75), which is column 1 of the lower row.
            int width = (selection.ClientSize.Width - 1) / 16, height = (selection.ClientSize.Height - 1) / 2;
            foreach (int place in places)
                ClickAt(selection, place % 16 * width + width / 2, place / 16 * height + height / 2);
        }

        /// <summary>
        /// Signs in the administrator before creating the patient and returns the new patient's id
        /// from the insert.
        /// </summary>
        private static int NewPatient()
        {
            Db.SignInAdministrator();
            return Db.Patient("Treatment Patient");
        }

        [Fact]
        public void RestorationBooksTheMaterialsCodeForTheClickedSurfacesWithXraysAndAnesthesia()
        {
            int patientId = NewPatient();
            using (var dialog = new Restoration(patientId))
            {
                var tooth = Ui.Get<SlDentalElement>(dialog, "dentalElement");
                // Clicks the middle of the tooth, then a point 12 pixels in from its left edge at
                // the same height; together these give the surface OD checked at the end.
                ClickAt(tooth, tooth.Width / 2, (tooth.Height - 26) / 2);
                ClickAt(tooth, 12, (tooth.Height - 26) / 2);
                Ui.Set(dialog, "xrayTextBox", "1");
                Ui.Check(dialog, "anesthesiaCheckBox");
                Ui.Get<ComboBox>(dialog, "anesthesiaComboBox").SelectedIndex = 1;
                Ui.Check(dialog, "surfaceAnesthesiaCheckBox");
                Ui.Click(dialog, "acceptButton_Click");

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(3, dialog.Procedures.Count);
            }
            // Db.Codes lists rows by id, so this also fixes the booking order.
            Assert.Equal(new[] { "X10", "A15", "V92" }, Db.Codes(patientId));
            // Takes the newest row for element 16 to read the stored surface letters.
            Assert.Equal("OD", Db.Scalar("SELECT `surface` FROM `patient_procedures` WHERE `patient_id` = ?p0 AND `element` = 16 ORDER BY `id` DESC LIMIT 1", patientId));
        }

        [Fact]
        public void RestorationWithoutAFillingCodeExplainsWhatIsMissing()
        {
            int patientId = NewPatient();
            // Adds a material with empty s1 to s4 columns and order 99. The test later selects the
            // last list entry, expecting it to be this material.
            Db.Scalar("INSERT INTO `materials` (`description`, `color`, `s1`, `s2`, `s3`, `s4`, `has_polish`, `order`) VALUES ('Temporary', '#FFFFFF', '', '', '', '', 0, 99)");
            using (var dialog = new Restoration(patientId))
            {
                var materials = Ui.Get<ListBox>(dialog, "materialListBox");
                // Three accepts walk through the checks in turn: first no surface clicked, then a
                // surface with a material that lacks a code, then no material selected at all.
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(Properties.Resources.restoration_no_surfaces_selected, dialog.Message);

                var tooth = Ui.Get<SlDentalElement>(dialog, "dentalElement");
                ClickAt(tooth, tooth.Width / 2, (tooth.Height - 26) / 2);
                materials.SelectedIndex = materials.Items.Count - 1;
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Contains("no procedure code", dialog.Message);

                materials.SelectedIndex = -1;
                Ui.Click(dialog, "acceptButton_Click");
                Assert.StartsWith("Select a filling material", dialog.Message);
                // None of the failed accepts closes the dialog.
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }
            // No failed accept leaves a procedure row behind.
            Assert.Empty(Db.Codes(patientId));
        }

        [Fact]
        public void EndoBooksTheInitialTreatmentAndSavesTheCanals()
        {
            int patientId = NewPatient();
            // Loads the stored endo data for element 36 of a patient who has none yet, and passes
            // it in as the dialog's existing record.
            using (var dialog = new DialogTreatmentEndo(patientId, PatientEndo.Load(patientId, 36), null, 36, false))
            {
                // Index 2 stands for three canals, as the stored CanalCount shows after saving.
                Ui.Get<ComboBox>(dialog, "canalsComboBox").SelectedIndex = 2;
                Ui.Set(dialog, "canal1NameTextBox", "mb");
                Ui.Set(dialog, "canal2NameTextBox", "ml");
                Ui.Set(dialog, "canal3NameTextBox", "d");
                // The second set of canal name boxes follows the first, so typing into one updates
                // its twin.
                Assert.Equal("ml", Ui.Get<TextBox>(dialog, "canal2NameTextBox2").Text);
                Ui.Set(dialog, "notesTextBox", "Calcified");
                Ui.Get<RadioButton>(dialog, "pulpaVitalRadioButton").Checked = true;
                Ui.Check(dialog, "initialTreatmentCheckBox");
                Ui.Check(dialog, "E53");
                Ui.Set(dialog, "E53TextBox", "2");
                Ui.Check(dialog, "chkE40");
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // E77 and E78x2 are booked without a check box of their own, ahead of the explicitly
            // checked E53 and E40.
            Assert.Equal(new[] { "E77", "E78x2", "E53x2", "E40" }, Db.Codes(patientId));

            var endo = PatientEndo.Load(patientId, 36);
            // Reloading from the database confirms that the canal count, pulp state, names and
            // notes were saved.
            Assert.Equal(3, endo.CanalCount);
            Assert.Equal(PatientEndoPulpa.Vital, endo.Pulpa);
            Assert.Equal("ml", endo.Canal2Name);
            Assert.Equal("Calcified", endo.Notes);
            // Reopening with the loaded record fills both copies of the canal name boxes.
            using (var dialog = new DialogTreatmentEndo(patientId, endo, null, 36, false))
            {
                Assert.Equal("d", Ui.Get<TextBox>(dialog, "canal3NameTextBox").Text);
                Assert.Equal("d", Ui.Get<TextBox>(dialog, "canal3NameTextBox2").Text);
            }
        }

        [Fact]
        public void EndoRootCanalTreatmentCodeFollowsTheCanalCount()
        {
            int patientId = NewPatient();
            // Each pass opens a new dialog for element 21 and picks the next canal count entry;
            // the fourth and fifth entries both map to E17.
            for (int index = 0; index < 5; index++)
            {
                using (var dialog = new DialogTreatmentEndo(patientId, null, null, 21, false))
                {
                    Ui.Check(dialog, "fullEndoCheckBox");
                    Ui.Get<ComboBox>(dialog, "canalsComboBox2").SelectedIndex = index;
                    Ui.Click(dialog, "acceptButton_Click");
                }
            }
            Assert.Equal(new[] { "E13", "E14", "E16", "E17", "E17" }, Db.Codes(patientId));
        }

        [Fact]
        public void EndoBleachingBooksE90InsteadOfE95NothingForE90AloneAndE97PerJaw()
        {
            int patientId = NewPatient();
            // Three runs: E95 alone books E95, E95 with E90 books only E90, and E90 alone books
            // nothing.
            foreach (var (e95, e90) in new[] { (true, false), (true, true), (false, true) })
            {
                using (var dialog = new DialogTreatmentEndo(patientId, null, null, 11, false))
                {
                    Ui.Check(dialog, "chkE95", e95);
                    Ui.Check(dialog, "chkE90", e90);
                    Ui.Click(dialog, "acceptButton_Click");
                }
            }
            // A fourth dialog books E97 with quantity 2 and a cost of 15.00; it is the newest row,
            // whose total is checked.
            using (var dialog = new DialogTreatmentEndo(patientId, null, null, 11, false))
            {
                Ui.Check(dialog, "chkE97");
                Ui.Set(dialog, "txtE97", "2");
                Ui.Set(dialog, "txtE97Cost", "15.00");
                Ui.Click(dialog, "acceptButton_Click");
            }
            Assert.Equal(new[] { "E95", "E90", "E97x2" }, Db.Codes(patientId));
            Assert.Equal(195m, Db.Scalar("SELECT `total_price` FROM `patient_procedures` WHERE `patient_id` = ?p0 ORDER BY `id` DESC LIMIT 1", patientId));
        }

        [Fact]
        public void FullDentureForBothJawsCarriesAllElementsAndTheTechnicalCost()
        {
            int patientId = NewPatient();
            using (var dialog = new DialogTreatmentProsthetics(patientId, null, false))
            {
                // Index 1 of the location list is the choice that covers both jaws, as the 32
                // stored elements confirm.
                Ui.Get<ComboBox>(dialog, "locationComboBox").SelectedIndex = 1;
                Ui.Set(dialog, "fullTechnicalCostTextBox", "100");
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            Assert.Equal(new[] { "P30" }, Db.Codes(patientId));
            // The description holds one comma-terminated entry per element, from 18 through 38.
            string elements = (string)Db.Scalar("SELECT `description` FROM `patient_procedures` WHERE `patient_id` = ?p0", patientId);
            Assert.StartsWith("18:17,17:17,", elements);
            Assert.EndsWith("37:17,38:17,", elements);
            // RemoveEmptyEntries drops the empty piece after the trailing comma.
            Assert.Equal(32, elements.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.Equal(550m, Db.Scalar("SELECT `total_price` FROM `patient_procedures` WHERE `patient_id` = ?p0", patientId));
        }

        [Fact]
        public void PartialAndFrameDenturesChangeCodeAboveFourElements()
        {
            int patientId = NewPatient();
            // Each pass selects the same teeth in both the partial and the frame selection, so one
            // dialog books two codes. Four teeth give P10 and P34, and five teeth give P15 and
            // P35.
            foreach (var count in new[] { 4, 5 })
            {
                using (var dialog = new DialogTreatmentProsthetics(patientId, null, false))
                {
                    // Places 0 to 3 are elements 18 to 15, and place 17 is element 47, as the
                    // stored description shows.
                    var places = new[] { 0, 1, 2, 3, 17 };
                    SelectTeeth(Ui.Get<SlElementSelection>(dialog, "partialElementSelection"), places.Take(count).ToArray());
                    SelectTeeth(Ui.Get<SlElementSelection>(dialog, "frameElementSelection"), places.Take(count).ToArray());
                    Ui.Click(dialog, "acceptButton_Click");
                }
            }
            Assert.Equal(new[] { "P10", "P34", "P15", "P35" }, Db.Codes(patientId));
            // The newest row is the five-element booking, P35.
            Assert.Equal("18:17,17:17,16:17,15:17,47:17,", Db.Scalar("SELECT `description` FROM `patient_procedures` WHERE `patient_id` = ?p0 ORDER BY `id` DESC LIMIT 1", patientId));
        }

        [Fact]
        public void OnlyOneRebasingIsBookedAndItsExtrasNeedIt()
        {
            int patientId = NewPatient();
            using (var dialog = new DialogTreatmentProsthetics(patientId, null, false))
            {
                // P56 checked on its own books nothing.
                Ui.Check(dialog, "P56");
                Ui.Click(dialog, "acceptButton_Click");
            }
            Assert.Empty(Db.Codes(patientId));

            using (var dialog = new DialogTreatmentProsthetics(patientId, null, false))
            {
                // Checking P52 unchecks P001, so only one of the two can stay selected.
                Ui.Check(dialog, "P001");
                Ui.Check(dialog, "P52");
                Assert.False(Ui.Get<CheckBox>(dialog, "P001").Checked);
                Ui.Check(dialog, "rebasingJawLowerCheckBox");
                Ui.Set(dialog, "rebasingTechnicalCostTextBox", "25");
                Ui.Check(dialog, "P56");
                Ui.Click(dialog, "acceptButton_Click");
            }
            // With P52 chosen, the lower jaw checked and a technical cost set, P56 is booked after
            // it.
            Assert.Equal(new[] { "P52", "P56" }, Db.Codes(patientId));
            // Reads in_department from the first row, P52.
            Assert.Equal(2, Db.Scalar("SELECT `in_department` FROM `patient_procedures` WHERE `patient_id` = ?p0 ORDER BY `id` LIMIT 1", patientId));
        }

        [Fact]
        public void CreatePatientProcedureOpensPlannedRowsAndFinishesOthersToday()
        {
            int patientId = NewPatient();
            // A non-null second argument makes rows planned: status 0, no performed date, and the
            // id added to Procedures.
            using (var planned = new DialogTreatmentBase(patientId, 7, 11, false))
            {
                int id = planned.CreatePatientProcedure("X10", 11, 2, price: 3.5m);
                Assert.Equal(new[] { id }, planned.Procedures);
                Assert.Equal(0, Db.Scalar("SELECT `status` FROM `patient_procedures` WHERE `id` = ?p0", id));
                Assert.Equal(DBNull.Value, Db.Scalar("SELECT `date_performed` FROM `patient_procedures` WHERE `id` = ?p0", id));
                Assert.Equal(36.5m, Db.Scalar("SELECT `total_price` FROM `patient_procedures` WHERE `id` = ?p0", id));
            }
            // With a null second argument and true as the last one, the row is finished: status 1,
            // performed today and flagged as history.
            using (var done = new DialogTreatmentBase(patientId, null, 11, true))
            {
                int id = done.CreatePatientProcedure("X10", 11, 1);
                Assert.Equal(1, Db.Scalar("SELECT `status` FROM `patient_procedures` WHERE `id` = ?p0", id));
                Assert.Equal(DateTime.Today, Db.Scalar("SELECT `date_performed` FROM `patient_procedures` WHERE `id` = ?p0", id));
                Assert.Equal(true, Db.Scalar("SELECT `history` FROM `patient_procedures` WHERE `id` = ?p0", id));
            }
        }
    }
}
