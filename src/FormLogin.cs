/*
 * Signs a user in by matching the typed user name and password against the active rows of the
 * users table. A match becomes Program.User and closes the dialog with OK. A miss shows an error
 * and keeps the dialog open with the password selected for retyping.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dalritor.Data;

namespace Dalritor
{
    /// <summary>
    /// Sign-in: the user name and password of an active user; OK sets Program.User.
    /// </summary>
    public class FormLogin : FormBase
    {
        private Label userNameLabel;
        private TextBox userNameTextBox;
        private Label passwordLabel;
        private TextBox passwordTextBox;
        private Button acceptButton;
        private Button cancelButton;

        public FormLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the active user with this user name and password, or null.
        /// </summary>
        private static User FindUser(string userName, string password)
        {
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                // BINARY makes the password comparison byte for byte, so letter case must match
                // exactly; the user name comparison follows the column's collation.
                command.CommandText = "SELECT `id`, `name`, `username`, `provider`, `administrator` FROM `users` WHERE `username` = ?username AND BINARY `password` = ?password AND `active` = 1";
                command.Parameters.Add("?username", MySqlDbType.VarChar).Value = userName;
                command.Parameters.Add("?password", MySqlDbType.VarChar).Value = password;
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;
                    // Only the first matching row is used; the empty string and true are fixed
                    // values, not read from the row.
                    return new User((int)reader["id"], (string)reader["name"], "", true, (bool)reader["provider"], (bool)reader["administrator"], (string)reader["username"]);
                }
            }
        }

        private void acceptButton_Click(object sender, EventArgs e)
        {
            // The user name is trimmed but the password is passed exactly as typed, so surrounding
            // spaces count.
            var user = FindUser(userNameTextBox.Text.Trim(), passwordTextBox.Text);
            if (user == null)
            {
                Error("The user name or password is incorrect.", passwordTextBox);
                // Selecting the text lets the next keystrokes replace the rejected password.
                passwordTextBox.SelectAll();
                return;
            }
            Program.User = user;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.userNameLabel = new System.Windows.Forms.Label();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // userNameLabel
            // 
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new System.Drawing.Point(20, 32);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Text = "&User name";
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Location = new System.Drawing.Point(110, 29);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(200, 23);
            this.userNameTextBox.TabIndex = 1;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(20, 66);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Text = "&Password";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(110, 63);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(200, 23);
            this.passwordTextBox.TabIndex = 3;
            this.passwordTextBox.UseSystemPasswordChar = true;
            // 
            // acceptButton
            // 
            this.acceptButton.Location = new System.Drawing.Point(110, 105);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(95, 30);
            this.acceptButton.TabIndex = 4;
            this.acceptButton.Text = "Sign in";
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(215, 105);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 30);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // FormLogin
            // 
            this.AcceptButton = this.acceptButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(340, 155);
            this.Controls.Add(this.userNameLabel);
            this.Controls.Add(this.userNameTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelviRel - Sign in";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
