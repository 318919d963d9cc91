/*
 * Keeps the practice's task list in the tasks table: shows the rows not yet done, adds new ones
 * and marks selected ones done. Each row's Tag holds the task id, which the done handler reads
 * back. After each add or mark, the list is reloaded from the database rather than edited in
 * place.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dalritor.Data;

namespace Dalritor.Forms
{
    /// <summary>
    /// The practice's open tasks; a task marked done leaves the list.
    /// </summary>
    public class FormTaskList : FormBase
    {
        private ListView tasksListView;
        private TextBox descriptionTextBox;
        private DateTimePicker dueDateTimePicker;
        private Button addButton;
        private Button doneButton;
        private Button closeButton;

        public FormTaskList()
        {
            InitializeComponent();
            LoadTasks();
        }

        private void LoadTasks()
        {
            tasksListView.BeginUpdate();
            tasksListView.Items.Clear();
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                // Tasks sharing a due date fall back to id order.
                command.CommandText = "SELECT `id`, `description`, `due_date` FROM `tasks` WHERE `done` = 0 ORDER BY `due_date`, `id`";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        tasksListView.Items.Add(new ListViewItem(new[] { (string)reader["description"], ((DateTime)reader["due_date"]).ToShortDateString() }) { Tag = (int)reader["id"] });
                }
            }
            tasksListView.EndUpdate();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only descriptions are rejected; the stored text is trimmed the
            // same way.
            if (descriptionTextBox.Text.Trim().Length == 0)
            {
                Error("Describe the task.", descriptionTextBox);
                return;
            }
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "INSERT INTO `tasks` (`description`, `due_date`) VALUES (?description, ?dueDate)";
                command.Parameters.Add("?description", MySqlDbType.VarChar).Value = descriptionTextBox.Text.Trim();
                // .Date drops the time the picker carries, so only the day is stored.
                command.Parameters.Add("?dueDate", MySqlDbType.Date).Value = dueDateTimePicker.Value.Date;
                command.ExecuteNonQuery();
            }
            descriptionTextBox.Clear();
            LoadTasks();
        }

        private void doneButton_Click(object sender, EventArgs e)
        {
            // Each selected task gets its own connection and UPDATE with no transaction around
            // them, so if one fails the earlier ones stay done; with nothing selected no query
            // runs.
            foreach (ListViewItem item in tasksListView.SelectedItems)
            {
                using (var connection = Database.Connection)
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "UPDATE `tasks` SET `done` = 1 WHERE `id` = ?id";
                    command.Parameters.Add("?id", MySqlDbType.Int32).Value = (int)item.Tag;
                    command.ExecuteNonQuery();
                }
            }
            // Marked rows drop out on reload because the query keeps only done = 0.
            LoadTasks();
        }

        private void InitializeComponent()
        {
            this.tasksListView = new System.Windows.Forms.ListView();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.dueDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.addButton = new System.Windows.Forms.Button();
            this.doneButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tasksListView
            // 
            this.tasksListView.Columns.Add("Task", 330);
            this.tasksListView.Columns.Add("Due", 100);
            this.tasksListView.FullRowSelect = true;
            this.tasksListView.HideSelection = false;
            this.tasksListView.Location = new System.Drawing.Point(15, 25);
            this.tasksListView.Name = "tasksListView";
            this.tasksListView.Size = new System.Drawing.Size(460, 250);
            this.tasksListView.TabIndex = 0;
            this.tasksListView.View = System.Windows.Forms.View.Details;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(15, 287);
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(230, 23);
            this.descriptionTextBox.TabIndex = 1;
            // 
            // dueDateTimePicker
            // 
            this.dueDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dueDateTimePicker.Location = new System.Drawing.Point(255, 287);
            this.dueDateTimePicker.Name = "dueDateTimePicker";
            this.dueDateTimePicker.Size = new System.Drawing.Size(120, 23);
            this.dueDateTimePicker.TabIndex = 2;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(380, 284);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(95, 30);
            this.addButton.TabIndex = 3;
            this.addButton.Text = "Add";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // doneButton
            // 
            this.doneButton.Location = new System.Drawing.Point(15, 325);
            this.doneButton.Name = "doneButton";
            this.doneButton.Size = new System.Drawing.Size(120, 30);
            this.doneButton.TabIndex = 4;
            this.doneButton.Text = "Mark done";
            this.doneButton.Click += new System.EventHandler(this.doneButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(380, 325);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(95, 30);
            this.closeButton.TabIndex = 5;
            this.closeButton.Text = "Close";
            // 
            // FormTaskList
            // 
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(490, 370);
            this.Controls.Add(this.tasksListView);
            this.Controls.Add(this.descriptionTextBox);
            this.Controls.Add(this.dueDateTimePicker);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.doneButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTaskList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tasks";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
