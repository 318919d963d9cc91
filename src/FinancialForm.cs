/*
 * Lists every claim, newest id first, with its date, patient, amount and processor, and opens
 * FormClaimNew to create claims, reloading the list only when that form ends with OK.
 */
using System;
using System.Windows.Forms;
using Dalritor.Data;

namespace Dalritor
{
    /// <summary>
    /// The claims made so far, and the way to make new ones.
    /// </summary>
    public class FinancialForm : Form
    {
        private Button newClaimButton;
        private ListView claimsListView;

        public FinancialForm()
        {
            InitializeComponent();
            LoadClaims();
        }

        private void LoadClaims()
        {
            claimsListView.BeginUpdate();
            claimsListView.Items.Clear();
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                // The LEFT JOIN keeps claims whose patient row is missing; their NULL name becomes
                // an empty cell.
                command.CommandText = "SELECT c.`id`, c.`date`, p.`display_name`, c.`amount`, c.`processor` FROM `claims` c LEFT JOIN `patients` p ON p.`id` = c.`patient_id` ORDER BY c.`id` DESC";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        claimsListView.Items.Add(new ListViewItem(new[]
                        {
                            ((int)reader["id"]).ToString("D8"), ((DateTime)reader["date"]).ToString("g"), reader["display_name"] as string ?? "",
                            ((decimal)reader["amount"]).ToString("C"), (string)reader["processor"],
                        }));
                    }
                }
            }
            claimsListView.EndUpdate();
        }

        private void newClaimButton_Click(object sender, EventArgs e)
        {
            using (var form = new FormClaimNew())
            {
                // A cancelled form leaves the list as it was.
                if (form.ShowDialog(this) == DialogResult.OK)
                    LoadClaims();
            }
        }

        private void InitializeComponent()
        {
            this.newClaimButton = new System.Windows.Forms.Button();
            this.claimsListView = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // newClaimButton
            // 
            this.newClaimButton.Location = new System.Drawing.Point(12, 10);
            this.newClaimButton.Name = "newClaimButton";
            this.newClaimButton.Size = new System.Drawing.Size(130, 30);
            this.newClaimButton.TabIndex = 0;
            this.newClaimButton.Text = "New claim(s)";
            this.newClaimButton.Click += new System.EventHandler(this.newClaimButton_Click);
            // 
            // claimsListView
            // 
            this.claimsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.claimsListView.Columns.Add("Claim", 90);
            this.claimsListView.Columns.Add("Date", 130);
            this.claimsListView.Columns.Add("Patient", 220);
            this.claimsListView.Columns.Add("Amount", 100);
            this.claimsListView.Columns.Add("Processor", 160);
            this.claimsListView.FullRowSelect = true;
            this.claimsListView.Location = new System.Drawing.Point(12, 50);
            this.claimsListView.Name = "claimsListView";
            this.claimsListView.Size = new System.Drawing.Size(876, 438);
            this.claimsListView.TabIndex = 1;
            this.claimsListView.View = System.Windows.Forms.View.Details;
            // 
            // FinancialForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.newClaimButton);
            this.Controls.Add(this.claimsListView);
            this.Name = "FinancialForm";
            this.Text = "Financial";
            this.ResumeLayout(false);
        }
    }
}
