/*
 * Builds the dialog for recording a restoration on one tooth. Filling reasons, materials and
 * anesthesia types are loaded from MySQL into the form's controls. Choosing a material in the
 * list, or marking surfaces on the tooth drawing (which picks the surface count), fills the
 * read-only code box with that material's code for that count. On accept, one
 * CreatePatientProcedure call is made for each filled extra item and one for the filling code.
 * Procedures is then checked, and the dialog either shows an error and stays open or closes with
 * OK.
 */
using MySql.Data.MySqlClient;
using Dalritor.Data;
using Dalritor.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dalritor
{
    public partial class DialogTreatmentRestoration : DialogTreatmentBase
    {
        /// <summary>
        /// Gets the procedure code for the selected filling material and number of surfaces.
        /// </summary>
        public string Code { get { return codeTextBox.Text.Trim(); } }

        /// <summary>
        /// Item type for reasonComboBox; ToString supplies the shown text, and that text
        /// (reasonComboBox.Text), not Id, is what accept passes as the reason.
        /// </summary>
        private class RestorationReason
        {
            public int Id { get; }
            public string Description { get; }

            public RestorationReason(int id, string description)
            {
                Id = id;
                Description = description;
            }

            public override string ToString()
            {
                return Description;
            }
        }

        /// <summary>
        /// S1 to S4 hold the procedure codes for one to four surfaces, picked by surfacesComboBox's
        /// index. Color is an HTML color string used for the list swatch and the tooth drawing.
        /// Polish enables the polish checkbox.
        /// </summary>
        private class Material
        {
            public int Id { get; }
            public string Description { get; }
            public string Color { get; }
            public string S1 { get; }
            public string S2 { get; }
            public string S3 { get; }
            public string S4 { get; }
            public bool Polish { get; }

            public Material(int id, string description, string color, string s1, string s2, string s3, string s4, bool polish)
            {
                Id = id;
                Description = description;
                Color = color;
                S1 = s1;
                S2 = s2;
                S3 = s3;
                S4 = s4;
                Polish = polish;
            }

            public override string ToString()
            {
                return Description;
            }
        }

        /// <summary>
        /// Item type for anesthesiaComboBox; index 0 of that combo is a plain string, so casting
        /// the selection to Anesthesia there yields null.
        /// </summary>
        private class Anesthesia
        {
            public int Id { get; }
            public string Description { get; }

            public Anesthesia(int id, string description)
            {
                Id = id;
                Description = description;
            }

            public override string ToString()
            {
                return Description;
            }
        }

        public DialogTreatmentRestoration(int patientId, int? patientTreatmentPlanId, int element, bool history)
            : base(patientId, patientTreatmentPlanId, element, history)
        {
            InitializeComponent();

            // Replaces the designer's fixed, non-maximizable border so the dialog can be resized;
            // the minimum size keeps the controls from overlapping.
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;
            MinimumSize = new Size(920, 451);

            materialListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            polishCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            // Replaces the designer's default element 18 with the tooth this dialog was opened
            // for.
            dentalElement.Element = element;

            // LoadMaterials selects its first item, which fires
            // materialListBox_SelectedIndexChanged. No surface count is selected yet (index -1),
            // so the code box starts empty.
            LoadRestorationReasons();
            LoadMaterials();
            LoadAnesthesia();

            if (colorComboBox.Items.Count > 2) colorComboBox.SelectedIndex = 2;
            // Default picks depend on item count: with five or more reasons the fifth is chosen,
            // with fewer the first, and with none nothing is selected.
            if (reasonComboBox.Items.Count > 4) reasonComboBox.SelectedIndex = 4;
            else if (reasonComboBox.Items.Count > 0) reasonComboBox.SelectedIndex = 0;

            // With no materials the selection handler never runs, so polish would stay enabled
            // without this line.
            if (materialListBox.Items.Count == 0) polishCheckBox.Enabled = false;
        }

        private void LoadRestorationReasons()
        {
            reasonComboBox.Items.Clear();

            using (MySqlConnection connection = Database.Connection)

            using (MySqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT `id`, `description` FROM `restoration_reasons` ORDER BY `description`";

                using (MySqlDataReader dataReader = command.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        // Columns must be non-null; a DBNull value makes the cast throw
                        // InvalidCastException and aborts the constructor.
                        reasonComboBox.Items.Add(new RestorationReason((int)dataReader["id"], (string)dataReader["description"]));
                    }
                }
            }
        }

        private void LoadMaterials()
        {
            materialListBox.Items.Clear();

            using (MySqlConnection connection = Database.Connection)

            using (MySqlCommand command = connection.CreateCommand())
            {
                // Sorted by the `order` column, so the material selected by default is the first
                // in configured order, not alphabetical.
                command.CommandText = "SELECT `id`, `description`, `color`, `s1`, `s2`, `s3`, `s4`, `has_polish` FROM `materials` ORDER BY `order`";

                using (MySqlDataReader dataReader = command.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        materialListBox.Items.Add(new Material((int)dataReader["id"], (string)dataReader["description"], (string)dataReader["color"], (string)dataReader["s1"], (string)dataReader["s2"], (string)dataReader["s3"], (string)dataReader["s4"], (bool)dataReader["has_polish"]));
                    }
                }
            }

            if (materialListBox.Items.Count > 0) materialListBox.SelectedIndex = 0;
        }

        private void LoadAnesthesia()
        {
            anesthesiaComboBox.Items.Clear();

            // Placeholder entry kept at index 0 and selected by default; it maps to no anesthesia
            // id on accept.
            anesthesiaComboBox.Items.Add(Properties.Resources.not_applicable);

            using (MySqlConnection connection = Database.Connection)

            using (MySqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT `id`, `description` FROM `anesthesia` ORDER BY `description`";

                using (MySqlDataReader dataReader = command.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        anesthesiaComboBox.Items.Add(new Anesthesia((int)dataReader["id"], (string)dataReader["description"]));
                    }
                }
            }

            anesthesiaComboBox.SelectedIndex = 0;
        }

        private void materialListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when the list is empty or being cleared; there is no item to draw.
            if (e.Index == -1) return;

            e.DrawBackground();

            Material material = materialListBox.Items[e.Index] as Material;

            if (material != null)
            {
                // Draws a 16×16 swatch inset 3 px, with the description 22 px from the left. For
                // example, "#FF0000" gives a red square.
                using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml(material.Color)))
                {
                    e.Graphics.FillRectangle(brush, new RectangleF(e.Bounds.X + 3, e.Bounds.Y + 3, 16, 16));

                    // Selected rows use highlight text color so the text stays readable on the
                    // highlight background.
                    Color color = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : SystemColors.ControlText;

                    TextRenderer.DrawText(e.Graphics, material.Description, Font, new Point(e.Bounds.X + 22, e.Bounds.Y + 2), color);
                }

                e.DrawFocusRectangle();
            }
        }

        private void materialListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Material material = materialListBox.SelectedItem as Material;

            if (material != null)
            {
                polishCheckBox.Enabled = material.Polish;

                // The tooth drawing takes the material's color, and Invalidate forces it to
                // repaint.
                dentalElement.Color = ColorTranslator.FromHtml(material.Color);
                dentalElement.Invalidate();

                // Codes differ per material, so the code box is recomputed for the current surface
                // count.
                surfacesComboBox_SelectedIndexChanged(sender, e);
            }
        }

        private void surfacesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Material material = materialListBox.SelectedItem as Material;

            if (material != null)
            {
                string code = "";

                // Index 0 to 3 maps to S1 to S4; for example, index 2 gives S3. Index -1 leaves
                // the code empty.
                if      (surfacesComboBox.SelectedIndex == 0) code = material.S1;
                else if (surfacesComboBox.SelectedIndex == 1) code = material.S2;
                else if (surfacesComboBox.SelectedIndex == 2) code = material.S3;
                else if (surfacesComboBox.SelectedIndex == 3) code = material.S4;

                codeTextBox.Text = code;
            }
        }

        private void dentalElement_SurfacesChanged(object sender, EventArgs e)
        {
            // Maps the marked surface count to the combo: 0 clears it, 1 to 3 selects index 0 to
            // 2, and 4 or more selects index 3. Setting the index fires
            // surfacesComboBox_SelectedIndexChanged, which refreshes the code.
            if (dentalElement.Surfaces == 0) surfacesComboBox.SelectedIndex = -1;
            else if (dentalElement.Surfaces <= 3) surfacesComboBox.SelectedIndex = dentalElement.Surfaces - 1;
            else surfacesComboBox.SelectedIndex = 3;
        }

        private void acceptButton_Click(object sender, EventArgs e)
        {
            int quantity;

            // Empty or non-numeric text is skipped, as is zero or a negative number; "2" records
            // X10 with quantity 2.
            if (int.TryParse(xrayTextBox.Text, out quantity))
            {
                if (quantity > 0)
                {
                    CreatePatientProcedure("X10", Element, quantity);
                }
            }

            int? anesthesiaId = null;
            Anesthesia anesthesia = anesthesiaComboBox.SelectedItem as Anesthesia;

            // The placeholder entry leaves anesthesiaId null, so a checked anesthesia box with no
            // type chosen records no anesthesia item.
            if (anesthesia != null) anesthesiaId = anesthesia.Id;

            if (anesthesiaCheckBox.Checked && anesthesiaId.HasValue)
            {
                // The surface-anesthesia checkbox chooses surface anesthesia (A15) over A10.
                CreatePatientProcedure(surfaceAnesthesiaCheckBox.Checked ? "A15" : "A10", Element, 1, anesthesiaId: anesthesiaId);
            }
            // Each checked box adds one item with quantity 1.
            if (polishCheckBox.Checked)
            {
                CreatePatientProcedure("V40", Element, 1);
            }
            if (cofferdamCheckBox.Checked)
            {
                CreatePatientProcedure("V50", Element, 1);
            }
            // Same parsing rule as the X-ray field: only positive whole numbers add an item.
            if (int.TryParse(V70TextBox.Text, out quantity))
            {
                if (quantity > 0)
                {
                    CreatePatientProcedure("V70", Element, quantity);
                }
            }
            if (int.TryParse(V80TextBox.Text, out quantity))
            {
                if (quantity > 0)
                {
                    CreatePatientProcedure("V80", Element, quantity);
                }
            }
            if (R31CheckBox.Checked)
            {
                CreatePatientProcedure("R31", Element, 1);
            }
            if (T82CheckBox.Checked)
            {
                CreatePatientProcedure("T82", Element, 1);
            }

            // The filling is recorded only when a code was resolved. Its anesthesia id and flag
            // follow the anesthesia checkbox, and the surface colors and code come from the tooth
            // drawing.
            if (!(string.IsNullOrWhiteSpace(Code)))
            {
                int? materialId = null;
                Material material = materialListBox.SelectedItem as Material;

                if (material != null) materialId = material.Id;

                CreatePatientProcedure(Code, Element, 1, materialId: materialId, anesthesiaId: (anesthesiaCheckBox.Checked ? anesthesiaId : null), surfaces: 0, surfaceColors: dentalElement.SurfaceColors, description: "", color: colorComboBox.Text, reason: reasonComboBox.Text, percentage: 0, price: 0, anesthesia: (anesthesiaCheckBox.Checked ? 1 : 0), surface: dentalElement.SurfaceCode, inDepartment: 0);
            }

            // With an empty Procedures, the message explains why. First case: no surfaces and
            // either no material or no surface count. Second: no material. Otherwise: the material
            // has no code for the chosen count. Returning keeps the dialog open because the accept
            // button's DialogResult is None.
            if (Procedures.Count == 0)
            {
                if (dentalElement.Surfaces == 0 && (materialListBox.SelectedItem == null || surfacesComboBox.SelectedIndex == -1))
                {
                    Error(Properties.Resources.restoration_no_surfaces_selected);
                }
                else if (materialListBox.SelectedItem == null)
                {
                    Error("Select a filling material, or add an X-ray/anesthesia. If the material list is empty, configure restoration materials under Settings.");
                }
                else
                {
                    Error("The selected material has no procedure code for this number of surfaces. Configure its surface codes (1-4 surfaces) under Settings.");
                }
                return;
            }

            // Other items exist but surfaces were marked without a resolved code; the user is
            // warned, and the dialog still closes with OK.
            if ((string.IsNullOrWhiteSpace(Code)) && dentalElement.Surfaces > 0)
            {
                Error("The filling was not registered (no filling material / surface code selected). The X-ray / anesthesia / other items were saved.");
            }

            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
