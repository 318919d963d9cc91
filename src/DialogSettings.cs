/*
 * Edits two clinic preferences and manages the user accounts. The constructor fills the clinic
 * fields from Preferences and the list through LoadUsers. New and Edit, or a double click on a
 * row, open a DialogUser, which LoadUser fills when editing; on OK it is written back with
 * SaveUser, and the list is reloaded. User changes reach the database at once, but the preferences
 * are stored only by the OK button, so Cancel discards just the clinic fields. LoadUser and
 * SaveUser are internal static and take the DialogUser to fill or read.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dalritor.Data;

namespace Dalritor
{
    /// <summary>
    /// The clinic preferences and the users, for administrators.
    /// </summary>
    public class DialogSettings : FormBase
    {
        private Label clinicNameLabel;
        private TextBox clinicNameTextBox;
        private CheckBox multipleAgendaCheckBox;
        private ListView usersListView;
        private Button newUserButton;
        private Button editUserButton;
        private Button acceptButton;
        private Button cancelButton;

        public DialogSettings()
        {
            InitializeComponent();
            // Missing keys fall back to an empty clinic name and an unchecked double agenda.
            clinicNameTextBox.Text = Preferences.GetString("clinic.name", "");
            multipleAgendaCheckBox.Checked = Preferences.GetBool("clinic.multiple.agenda", false);
            LoadUsers();
        }

        private void LoadUsers()
        {
            usersListView.BeginUpdate();
            usersListView.Items.Clear();
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                // The LEFT JOIN keeps users with no matching group; their description is NULL and
                // shows as an empty Group cell.
                command.CommandText = "SELECT u.`id`, u.`name`, u.`username`, g.`description`, u.`active`, u.`administrator`, u.`provider` FROM `users` u LEFT JOIN `user_groups` g ON g.`id` = u.`user_group_id` ORDER BY u.`name`";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row keeps the user id in its Tag for editUserButton_Click; the
                        // three flags show "Yes" or nothing.
                        usersListView.Items.Add(new ListViewItem(new[]
                        {
                            (string)reader["name"], (string)reader["username"], reader["description"] as string ?? "",
                            (bool)reader["active"] ? "Yes" : "", (bool)reader["administrator"] ? "Yes" : "", (bool)reader["provider"] ? "Yes" : "",
                        }) { Tag = (int)reader["id"] });
                    }
                }
            }
            usersListView.EndUpdate();
        }

        /// <summary>
        /// Fills the dialog with the stored user; UserId is set first, so the dialog's checks know
        /// which user it edits.
        /// </summary>
        internal static void LoadUser(DialogUser dialog, int userId)
        {
            // UserId is set before the query, so it stays set even when no row is found and the
            // method returns early with the other fields unchanged.
            dialog.UserId = userId;
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM `users` WHERE `id` = ?id";
                command.Parameters.Add("?id", MySqlDbType.Int32).Value = userId;
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        return;
                    dialog.FullName = (string)reader["name"];
                    dialog.UserName = (string)reader["username"];
                    dialog.Password = (string)reader["password"];
                    dialog.UserGroupId = (int)reader["user_group_id"];
                    dialog.Code = (string)reader["code"];
                    dialog.Specialization = (string)reader["specialization"];
                    dialog.Phone = (string)reader["phone"];
                    dialog.Email = (string)reader["email"];
                    dialog.Address = (string)reader["address"];
                    dialog.Provider = (bool)reader["provider"];
                    dialog.Active = (bool)reader["active"];
                    dialog.Administrator = (bool)reader["administrator"];
                }
            }
        }

        /// <summary>
        /// Inserts the dialog's user when its UserId is 0, else updates that user; returns the id.
        /// </summary>
        internal static int SaveUser(DialogUser dialog)
        {
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                // UserId 0 selects the INSERT, and any other value selects the UPDATE of that row.
                command.CommandText = dialog.UserId == 0
                    ? @"INSERT INTO `users` (`name`, `username`, `password`, `user_group_id`, `code`, `specialization`, `phone`, `email`, `address`, `provider`, `active`, `administrator`)
                        VALUES (?name, ?username, ?password, ?groupId, ?code, ?specialization, ?phone, ?email, ?address, ?provider, ?active, ?administrator)"
                    : @"UPDATE `users` SET `name` = ?name, `username` = ?username, `password` = ?password, `user_group_id` = ?groupId, `code` = ?code,
                        `specialization` = ?specialization, `phone` = ?phone, `email` = ?email, `address` = ?address, `provider` = ?provider,
                        `active` = ?active, `administrator` = ?administrator WHERE `id` = ?id";
                command.Parameters.AddWithValue("?name", dialog.FullName);
                command.Parameters.AddWithValue("?username", dialog.UserName);
                command.Parameters.AddWithValue("?password", dialog.Password);
                command.Parameters.AddWithValue("?groupId", dialog.UserGroupId);
                command.Parameters.AddWithValue("?code", dialog.Code);
                command.Parameters.AddWithValue("?specialization", dialog.Specialization);
                command.Parameters.AddWithValue("?phone", dialog.Phone);
                command.Parameters.AddWithValue("?email", dialog.Email);
                command.Parameters.AddWithValue("?address", dialog.Address);
                command.Parameters.AddWithValue("?provider", dialog.Provider);
                command.Parameters.AddWithValue("?active", dialog.Active);
                command.Parameters.AddWithValue("?administrator", dialog.Administrator);
                // Added in both cases; only the UPDATE text uses ?id.
                command.Parameters.AddWithValue("?id", dialog.UserId);
                command.ExecuteNonQuery();
                // An insert returns the row's new auto-increment id (UserId 0 in, say 17 back),
                // and an update returns the id it was given (5 in, 5 back).
                return dialog.UserId == 0 ? (int)command.LastInsertedId : dialog.UserId;
            }
        }

        private void newUserButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new DialogUser())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SaveUser(dialog);
            }
            // The list is reloaded whether the dialog ended with OK or not.
            LoadUsers();
        }

        private void editUserButton_Click(object sender, EventArgs e)
        {
            // Also handles the list's double click, which can come with nothing selected.
            if (usersListView.SelectedItems.Count == 0)
                return;
            using (var dialog = new DialogUser())
            {
                // Filling happens before ShowDialog, so the dialog opens with the stored values
                // and SaveUser sees a non-zero UserId and updates instead of inserting.
                LoadUser(dialog, (int)usersListView.SelectedItems[0].Tag);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SaveUser(dialog);
            }
            LoadUsers();
        }

        private void acceptButton_Click(object sender, EventArgs e)
        {
            // The preferences are saved only here, with the clinic name trimmed first.
            Preferences.Set("clinic.name", clinicNameTextBox.Text.Trim());
            Preferences.Set("clinic.multiple.agenda", multipleAgendaCheckBox.Checked);
            // The OK button has no DialogResult of its own, so the form closes here after saving.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel closes the form through its DialogResult and OK through acceptButton_Click; a
        /// double click on the users list goes to the same handler as the Edit button.
        /// </summary>
        private void InitializeComponent()
        {
            this.clinicNameLabel = new System.Windows.Forms.Label();
            this.clinicNameTextBox = new System.Windows.Forms.TextBox();
            this.multipleAgendaCheckBox = new System.Windows.Forms.CheckBox();
            this.usersListView = new System.Windows.Forms.ListView();
            this.newUserButton = new System.Windows.Forms.Button();
            this.editUserButton = new System.Windows.Forms.Button();
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clinicNameLabel
            // 
            this.clinicNameLabel.AutoSize = true;
            this.clinicNameLabel.Location = new System.Drawing.Point(15, 28);
            this.clinicNameLabel.Name = "clinicNameLabel";
            this.clinicNameLabel.Text = "Clinic name";
            // 
            // clinicNameTextBox
            // 
            this.clinicNameTextBox.Location = new System.Drawing.Point(110, 25);
            this.clinicNameTextBox.Name = "clinicNameTextBox";
            this.clinicNameTextBox.Size = new System.Drawing.Size(300, 23);
            this.clinicNameTextBox.TabIndex = 1;
            // 
            // multipleAgendaCheckBox
            // 
            this.multipleAgendaCheckBox.AutoSize = true;
            this.multipleAgendaCheckBox.Location = new System.Drawing.Point(110, 57);
            this.multipleAgendaCheckBox.Name = "multipleAgendaCheckBox";
            this.multipleAgendaCheckBox.TabIndex = 2;
            this.multipleAgendaCheckBox.Text = "Show two agendas side by side (double agenda)";
            // 
            // usersListView
            // 
            this.usersListView.Columns.Add("Name", 160);
            this.usersListView.Columns.Add("Login", 100);
            this.usersListView.Columns.Add("Group", 110);
            this.usersListView.Columns.Add("Active", 60);
            this.usersListView.Columns.Add("Administrator", 90);
            this.usersListView.Columns.Add("Provider", 70);
            this.usersListView.FullRowSelect = true;
            this.usersListView.HideSelection = false;
            this.usersListView.Location = new System.Drawing.Point(15, 95);
            this.usersListView.MultiSelect = false;
            this.usersListView.Name = "usersListView";
            this.usersListView.Size = new System.Drawing.Size(610, 250);
            this.usersListView.TabIndex = 3;
            this.usersListView.View = System.Windows.Forms.View.Details;
            this.usersListView.DoubleClick += new System.EventHandler(this.editUserButton_Click);
            // 
            // newUserButton
            // 
            this.newUserButton.Location = new System.Drawing.Point(15, 355);
            this.newUserButton.Name = "newUserButton";
            this.newUserButton.Size = new System.Drawing.Size(95, 30);
            this.newUserButton.TabIndex = 4;
            this.newUserButton.Text = "New user";
            this.newUserButton.Click += new System.EventHandler(this.newUserButton_Click);
            // 
            // editUserButton
            // 
            this.editUserButton.Location = new System.Drawing.Point(115, 355);
            this.editUserButton.Name = "editUserButton";
            this.editUserButton.Size = new System.Drawing.Size(95, 30);
            this.editUserButton.TabIndex = 5;
            this.editUserButton.Text = "Edit";
            this.editUserButton.Click += new System.EventHandler(this.editUserButton_Click);
            // 
            // acceptButton
            // 
            this.acceptButton.Location = new System.Drawing.Point(430, 355);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(95, 30);
            this.acceptButton.TabIndex = 6;
            this.acceptButton.Text = "OK";
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(530, 355);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 30);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Cancel";
            // 
            // DialogSettings
            // 
            this.AcceptButton = this.acceptButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.clinicNameLabel);
            this.Controls.Add(this.clinicNameTextBox);
            this.Controls.Add(this.multipleAgendaCheckBox);
            this.Controls.Add(this.usersListView);
            this.Controls.Add(this.newUserButton);
            this.Controls.Add(this.editUserButton);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
