/*
 * Lets the user pick one patient by searching on the name: each change of the name box runs
 * Search, which refills the list from the patients table and then updates the OK button, and
 * PatientId reads the id that Search stored in the selected row's Tag. The dialog closes with OK
 * through the accept button or a double click on a row, and both need a selected row.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dalritor.Data;

namespace Dalritor
{
    /// <summary>
    /// Finds a patient by (part of) the name. PatientId is the chosen patient after OK.
    /// </summary>
    public class DialogPatientSearch : FormBase
    {
        private Label nameLabel;
        private TextBox nameTextBox;
        /// <summary>
        /// MultiSelect is off, so SelectedItems[0] is the only selected row.
        /// </summary>
        private ListView patientsListView;
        private ColumnHeader nameColumnHeader;
        private ColumnHeader addressColumnHeader;
        private ColumnHeader postalCodeColumnHeader;
        private ColumnHeader cityColumnHeader;
        private Button acceptButton;
        private Button cancelButton;

        /// <summary>
        /// Returns the id that Search put in the row's Tag, or 0 when no row is selected.
        /// </summary>
        public int PatientId => patientsListView.SelectedItems.Count > 0 ? (int)patientsListView.SelectedItems[0].Tag : 0;

        /// <summary>
        /// A name given here is searched for at once.
        /// </summary>
        public DialogPatientSearch(string name = "")
        {
            InitializeComponent();
            // Setting Text raises TextChanged, and so runs Search, only when the value changes;
            // with the default empty name the list stays empty until the user types.
            nameTextBox.Text = name;
        }

        private void Search()
        {
            patientsListView.BeginUpdate();
            patientsListView.Items.Clear();
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT `id`, `display_name`, `address_line1`, `postal_code`, `city` FROM `patients` WHERE `display_name` LIKE ?name ORDER BY `display_name` LIMIT 200";
                // The trimmed text is wrapped in wildcards, so " smi " becomes %smi% and matches
                // that fragment anywhere in the name; empty text gives %%, which matches every
                // patient, up to the 200-row limit.
                command.Parameters.Add("?name", MySqlDbType.VarChar).Value = "%" + nameTextBox.Text.Trim() + "%";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var item = new ListViewItem(new[] { (string)reader["display_name"], (string)reader["address_line1"], (string)reader["postal_code"], (string)reader["city"] });
                        item.Tag = (int)reader["id"];
                        patientsListView.Items.Add(item);
                    }
                }
            }
            patientsListView.EndUpdate();
            // The list was cleared and refilled, so the OK button is set again from the now empty
            // selection.
            UpdateAcceptButton(this, EventArgs.Empty);
        }

        private void nameTextBox_TextChanged(object sender, EventArgs e) => Search();

        private void UpdateAcceptButton(object sender, EventArgs e)
        {
            acceptButton.Enabled = patientsListView.SelectedItems.Count > 0;
        }

        private void patientsListView_DoubleClick(object sender, EventArgs e)
        {
            // Closes only when a row is selected, so an OK result always has a row for PatientId
            // to read.
            if (patientsListView.SelectedItems.Count > 0)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The accept button starts disabled and closes with OK through its DialogResult;
        /// SelectedIndexChanged keeps its Enabled state in step with the selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.patientsListView = new System.Windows.Forms.ListView();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.addressColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.postalCodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.cityColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(15, 28);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "&Name";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.Location = new System.Drawing.Point(70, 25);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(515, 23);
            this.nameTextBox.TabIndex = 1;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // patientsListView
            // 
            this.patientsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.patientsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumnHeader,
            this.addressColumnHeader,
            this.postalCodeColumnHeader,
            this.cityColumnHeader});
            this.patientsListView.FullRowSelect = true;
            this.patientsListView.HideSelection = false;
            this.patientsListView.Location = new System.Drawing.Point(15, 60);
            this.patientsListView.MultiSelect = false;
            this.patientsListView.Name = "patientsListView";
            this.patientsListView.Size = new System.Drawing.Size(570, 280);
            this.patientsListView.TabIndex = 2;
            this.patientsListView.View = System.Windows.Forms.View.Details;
            this.patientsListView.SelectedIndexChanged += new System.EventHandler(this.UpdateAcceptButton);
            this.patientsListView.DoubleClick += new System.EventHandler(this.patientsListView_DoubleClick);
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "Name";
            this.nameColumnHeader.Width = 180;
            // 
            // addressColumnHeader
            // 
            this.addressColumnHeader.Text = "Address";
            this.addressColumnHeader.Width = 180;
            // 
            // postalCodeColumnHeader
            // 
            this.postalCodeColumnHeader.Text = "Postal code";
            this.postalCodeColumnHeader.Width = 80;
            // 
            // cityColumnHeader
            // 
            this.cityColumnHeader.Text = "City";
            this.cityColumnHeader.Width = 120;
            // 
            // acceptButton
            // 
            this.acceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.acceptButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.acceptButton.Enabled = false;
            this.acceptButton.Location = new System.Drawing.Point(390, 352);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(95, 30);
            this.acceptButton.TabIndex = 3;
            this.acceptButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(490, 352);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 30);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            // 
            // DialogPatientSearch
            // 
            this.AcceptButton = this.acceptButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(600, 395);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.patientsListView);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.cancelButton);
            this.MinimizeBox = false;
            this.Name = "DialogPatientSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Find patient";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
