/*
 * Lists every active user by name and, on OK or a double-click, makes the selected one
 * Program.User. The chosen user carries forward whether the previous user was an administrator or
 * had already been switched into by one, so the right to switch survives several hops.
 */
using System;
using System.Windows.Forms;
using Dalritor.Data;

namespace Dalritor.Forms
{
    /// <summary>
    /// Lets an administrator continue as another active user.
    /// </summary>
    public class DialogSelectUser : FormBase
    {
        private ListBox usersListBox;
        private Button acceptButton;
        private Button cancelButton;

        public DialogSelectUser()
        {
            InitializeComponent();
            LoadUsers();
        }

        private void LoadUsers()
        {
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT `id`, `name`, `username`, `provider`, `administrator` FROM `users` WHERE `active` = 1 ORDER BY `name`";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        usersListBox.Items.Add(new User((int)reader["id"], (string)reader["name"], "", true, (bool)reader["provider"], (bool)reader["administrator"], (string)reader["username"]));
                }
            }
        }

        /// <summary>
        /// The chosen user becomes Program.User, marked as reached by an administrator so that the
        /// switch can be made again.
        /// </summary>
        private void acceptButton_Click(object sender, EventArgs e)
        {
            if (!(usersListBox.SelectedItem is User user))
            {
                Error("Select a user.", usersListBox);
                return;
            }
            // Example: administrator A switches to B, so B's flag is true; from B, switching to C
            // keeps C's flag true though B is no administrator. With no current user the flag is
            // false.
            user.IsAdminLoggedAsUser = Program.User != null && (Program.User.Administrator || Program.User.IsAdminLoggedAsUser);
            Program.User = user;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.usersListBox = new System.Windows.Forms.ListBox();
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // usersListBox
            // 
            this.usersListBox.Location = new System.Drawing.Point(15, 25);
            this.usersListBox.Name = "usersListBox";
            this.usersListBox.Size = new System.Drawing.Size(290, 220);
            this.usersListBox.TabIndex = 0;
            this.usersListBox.DoubleClick += new System.EventHandler(this.acceptButton_Click);
            // 
            // acceptButton
            // 
            this.acceptButton.Location = new System.Drawing.Point(110, 260);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(95, 30);
            this.acceptButton.TabIndex = 1;
            this.acceptButton.Text = "OK";
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(210, 260);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 30);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // DialogSelectUser
            // 
            this.AcceptButton = this.acceptButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(320, 305);
            this.Controls.Add(this.usersListBox);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogSelectUser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Switch user";
            this.ResumeLayout(false);
        }
    }
}
