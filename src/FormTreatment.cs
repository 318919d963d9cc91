/*
 * Shows one patient's chart: the name as header and window title, and every procedure booked for
 * that patient. The element box lists 32 codes built from quadrants 1 to 4 and positions 1 to 8.
 * The chosen code and the History box go to the restoration and endo dialogs, while the
 * prosthetics dialog takes only the History flag. Each dialog is modal, and the chart reloads from
 * the database only when the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dalritor.Data;
using Dalritor.Data.Dental;

namespace Dalritor
{
    /// <summary>
    /// A patient's chart: the booked procedures and the commands that book new ones for the
    /// chosen element.
    /// </summary>
    public class FormTreatment : Form
    {
        /// <summary>
        /// Texts for status values 0, 1 and 2 by index; any other value is shown as its number.
        /// </summary>
        private static readonly string[] statusTexts = { "Open", "Done", "Claimed" };

        private Label patientLabel;
        private Label elementLabel;
        private ComboBox elementComboBox;
        private CheckBox historyCheckBox;
        private Button restorationButton;
        private Button endoButton;
        private Button prostheticsButton;
        private ListView proceduresListView;

        public int PatientId { get; }

        public FormTreatment(int patientId)
        {
            PatientId = patientId;
            InitializeComponent();
            // Codes are quadrant * 10 + tooth, e.g. quadrant 3, tooth 6 gives 36, so the list runs
            // 11–18, 21–28, 31–38, 41–48.
            for (int quadrant = 1; quadrant <= 4; quadrant++)
                for (int tooth = 1; tooth <= 8; tooth++)
                    elementComboBox.Items.Add(quadrant * 10 + tooth);
            // Element casts SelectedItem to int and would throw on null, so an item must be
            // selected before any button can be used.
            elementComboBox.SelectedIndex = 0;
            RefreshChart();
        }

        private int Element => (int)elementComboBox.SelectedItem;

        /// <summary>
        /// Reloads the patient's name and procedures.
        /// </summary>
        public void RefreshChart()
        {
            using (var connection = Database.Connection)
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT `display_name` FROM `patients` WHERE `id` = ?patientId";
                    command.Parameters.Add("?patientId", MySqlDbType.Int32).Value = PatientId;
                    // A missing patient row or a NULL name yields an empty header and title.
                    patientLabel.Text = command.ExecuteScalar() as string ?? "";
                    Text = patientLabel.Text;
                }

                // Redrawing is suspended while the list is refilled, and the old rows are cleared
                // first so a reload does not duplicate them.
                proceduresListView.BeginUpdate();
                proceduresListView.Items.Clear();
                using (var command = connection.CreateCommand())
                {
                    // Rows follow pp.id order, not date_performed.
                    command.CommandText = @"SELECT pp.`date_performed`, pp.`element`, pr.`code`, pr.`description`, pp.`quantity`, pp.`total_price`, pp.`status`, pp.`history`
                        FROM `patient_procedures` pp JOIN `procedures` pr ON pr.`id` = pp.`procedure_id`
                        WHERE pp.`patient_id` = ?patientId ORDER BY pp.`id`";
                    command.Parameters.Add("?patientId", MySqlDbType.Int32).Value = PatientId;
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A date_performed that is not a DateTime (such as NULL) shows as
                            // empty; the total uses N2, e.g. 1234.5 becomes 1,234.50 under an
                            // English culture.
                            int status = (int)reader["status"];
                            proceduresListView.Items.Add(new ListViewItem(new[]
                            {
                                reader["date_performed"] is DateTime date ? date.ToShortDateString() : "",
                                reader["element"].ToString(),
                                (string)reader["code"],
                                (string)reader["description"],
                                reader["quantity"].ToString(),
                                ((decimal)reader["total_price"]).ToString("N2"),
                                status >= 0 && status < statusTexts.Length ? statusTexts[status] : status.ToString(),
                                (bool)reader["history"] ? "Yes" : "",
                            }));
                        }
                    }
                }
                proceduresListView.EndUpdate();
            }
        }

        /// <summary>
        /// Disposes the dialog after it closes, whatever the result, so callers pass a new dialog
        /// each time.
        /// </summary>
        private void ShowTreatmentDialog(Form dialog)
        {
            using (dialog)
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    RefreshChart();
            }
        }

        private void restorationButton_Click(object sender, EventArgs e)
        {
            ShowTreatmentDialog(new DialogTreatmentRestoration(PatientId, null, Element, historyCheckBox.Checked));
        }

        private void endoButton_Click(object sender, EventArgs e)
        {
            // The endo dialog also receives what PatientEndo.Load returns for this patient and the
            // chosen element.
            ShowTreatmentDialog(new DialogTreatmentEndo(PatientId, PatientEndo.Load(PatientId, Element), null, Element, historyCheckBox.Checked));
        }

        private void prostheticsButton_Click(object sender, EventArgs e)
        {
            // Unlike the other two, the prosthetics dialog is not given the chosen element.
            ShowTreatmentDialog(new DialogTreatmentProsthetics(PatientId, null, historyCheckBox.Checked));
        }

        private void InitializeComponent()
        {
            this.patientLabel = new System.Windows.Forms.Label();
            this.elementLabel = new System.Windows.Forms.Label();
            this.elementComboBox = new System.Windows.Forms.ComboBox();
            this.historyCheckBox = new System.Windows.Forms.CheckBox();
            this.restorationButton = new System.Windows.Forms.Button();
            this.endoButton = new System.Windows.Forms.Button();
            this.prostheticsButton = new System.Windows.Forms.Button();
            this.proceduresListView = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // patientLabel
            // 
            this.patientLabel.AutoSize = true;
            this.patientLabel.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.patientLabel.Location = new System.Drawing.Point(15, 12);
            this.patientLabel.Name = "patientLabel";
            // 
            // elementLabel
            // 
            this.elementLabel.AutoSize = true;
            this.elementLabel.Location = new System.Drawing.Point(15, 58);
            this.elementLabel.Name = "elementLabel";
            this.elementLabel.Text = "Element";
            // 
            // elementComboBox
            // 
            this.elementComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.elementComboBox.Location = new System.Drawing.Point(75, 55);
            this.elementComboBox.Name = "elementComboBox";
            this.elementComboBox.Size = new System.Drawing.Size(70, 23);
            this.elementComboBox.TabIndex = 1;
            // 
            // historyCheckBox
            // 
            this.historyCheckBox.AutoSize = true;
            this.historyCheckBox.Location = new System.Drawing.Point(160, 57);
            this.historyCheckBox.Name = "historyCheckBox";
            this.historyCheckBox.TabIndex = 2;
            this.historyCheckBox.Text = "History";
            // 
            // restorationButton
            // 
            this.restorationButton.Location = new System.Drawing.Point(250, 51);
            this.restorationButton.Name = "restorationButton";
            this.restorationButton.Size = new System.Drawing.Size(110, 30);
            this.restorationButton.TabIndex = 3;
            this.restorationButton.Text = "Restoration";
            this.restorationButton.Click += new System.EventHandler(this.restorationButton_Click);
            // 
            // endoButton
            // 
            this.endoButton.Location = new System.Drawing.Point(365, 51);
            this.endoButton.Name = "endoButton";
            this.endoButton.Size = new System.Drawing.Size(110, 30);
            this.endoButton.TabIndex = 4;
            this.endoButton.Text = "Endo";
            this.endoButton.Click += new System.EventHandler(this.endoButton_Click);
            // 
            // prostheticsButton
            // 
            this.prostheticsButton.Location = new System.Drawing.Point(480, 51);
            this.prostheticsButton.Name = "prostheticsButton";
            this.prostheticsButton.Size = new System.Drawing.Size(110, 30);
            this.prostheticsButton.TabIndex = 5;
            this.prostheticsButton.Text = "Prosthetics";
            this.prostheticsButton.Click += new System.EventHandler(this.prostheticsButton_Click);
            // 
            // proceduresListView
            // 
            this.proceduresListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.proceduresListView.Columns.Add("Date", 90);
            this.proceduresListView.Columns.Add("Element", 60);
            this.proceduresListView.Columns.Add("Code", 60);
            this.proceduresListView.Columns.Add("Description", 320);
            this.proceduresListView.Columns.Add("Quantity", 60);
            this.proceduresListView.Columns.Add("Total", 80);
            this.proceduresListView.Columns.Add("Status", 70);
            this.proceduresListView.Columns.Add("History", 60);
            this.proceduresListView.FullRowSelect = true;
            this.proceduresListView.Location = new System.Drawing.Point(15, 95);
            this.proceduresListView.Name = "proceduresListView";
            this.proceduresListView.Size = new System.Drawing.Size(870, 390);
            this.proceduresListView.TabIndex = 6;
            this.proceduresListView.View = System.Windows.Forms.View.Details;
            // 
            // FormTreatment
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.patientLabel);
            this.Controls.Add(this.elementLabel);
            this.Controls.Add(this.elementComboBox);
            this.Controls.Add(this.historyCheckBox);
            this.Controls.Add(this.restorationButton);
            this.Controls.Add(this.endoButton);
            this.Controls.Add(this.prostheticsButton);
            this.Controls.Add(this.proceduresListView);
            this.Name = "FormTreatment";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
