using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dalritor.Data;

namespace Dalritor
{
    /// <summary>
    /// The appointment book: one day at a time, in one agenda or, for DoubleAgendaForm, in two
    /// agendas side by side, each for the provider chosen above it.
    /// </summary>
    public class AppointmentBookForm : Form
    {
        private readonly ComboBox[] providerComboBoxes;
        private readonly ListView[] agendaListViews;
        private Button previousButton;
        private DateTimePicker dateTimePicker;
        private Button nextButton;
        private TableLayoutPanel agendasTableLayoutPanel;

        public AppointmentBookForm() : this(1)
        {
        }

        protected AppointmentBookForm(int agendaCount)
        {
            InitializeComponent();
            providerComboBoxes = new ComboBox[agendaCount];
            agendaListViews = new ListView[agendaCount];
            agendasTableLayoutPanel.ColumnCount = agendaCount;
            for (int i = 0; i < agendaCount; i++)
            {
                agendasTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / agendaCount));
                agendasTableLayoutPanel.Controls.Add(CreateAgenda(i, agendaCount > 1), i, 0);
            }
            LoadAppointments();
        }

        /// <summary>
        /// One agenda: a provider choice (in the double agenda), New, and the day's appointments.
        /// </summary>
        private Control CreateAgenda(int index, bool withProvider)
        {
            var panel = new Panel { Dock = DockStyle.Fill };
            var listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };
            listView.Columns.Add("Time", 60);
            listView.Columns.Add("Minutes", 60);
            listView.Columns.Add("Patient", 180);
            listView.Columns.Add("Provider", 130);
            listView.Columns.Add("Category", 110);
            listView.Columns.Add("Notes", 250);
            listView.DoubleClick += (s, e) => OpenAppointment(index);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            var newButton = new Button { Text = "New", Size = new Size(90, 28) };
            newButton.Click += (s, e) => NewAppointment(index);
            bar.Controls.Add(newButton);
            if (withProvider)
            {
                var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
                using (var connection = Database.Connection)
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT `id`, `name`, `username` FROM `users` WHERE `active` = 1 AND `provider` = 1 ORDER BY `name`";
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            comboBox.Items.Add(new User((int)reader["id"], (string)reader["name"], "", true, true, false, (string)reader["username"]));
                }
                if (comboBox.Items.Count > index)
                    comboBox.SelectedIndex = index;
                comboBox.SelectedIndexChanged += (s, e) => LoadAppointments();
                bar.Controls.Add(comboBox);
                providerComboBoxes[index] = comboBox;
            }
            agendaListViews[index] = listView;
            panel.Controls.Add(listView);
            panel.Controls.Add(bar);
            return panel;
        }

        private int ProviderId(int index) => (providerComboBoxes[index]?.SelectedItem as User)?.Id ?? 0;

        /// <summary>
        /// Fills each agenda with the shown day's appointments in time order; an agenda with a
        /// provider choice shows that provider's only, and none while no provider is chosen.
        /// </summary>
        private void LoadAppointments()
        {
            for (int i = 0; i < agendaListViews.Length; i++)
            {
                var listView = agendaListViews[i];
                listView.BeginUpdate();
                listView.Items.Clear();
                using (var connection = Database.Connection)
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = @"SELECT a.`id`, a.`start`, a.`duration`, a.`notes`, p.`display_name`, u.`name`, c.`description`, c.`color`
                        FROM `appointments` a
                        LEFT JOIN `patients` p ON p.`id` = a.`patient_id`
                        LEFT JOIN `users` u ON u.`id` = a.`user_id`
                        LEFT JOIN `appointment_categories` c ON c.`id` = a.`appointment_category_id`
                        WHERE a.`date` = ?date AND (?providerId IS NULL OR a.`user_id` = ?providerId)
                        ORDER BY a.`start`";
                    command.Parameters.Add("?date", MySqlDbType.Date).Value = dateTimePicker.Value.Date;
                    command.Parameters.Add("?providerId", MySqlDbType.Int32).Value = providerComboBoxes[i] == null ? (object)DBNull.Value : ProviderId(i);
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var item = new ListViewItem(new[]
                            {
                                TimeSpan.FromMinutes((int)reader["start"]).ToString(@"hh\:mm"),
                                reader["duration"].ToString(),
                                reader["display_name"] as string ?? "",
                                reader["name"] as string ?? "",
                                reader["description"] as string ?? "",
                                (string)reader["notes"],
                            }) { Tag = (int)reader["id"], UseItemStyleForSubItems = false };
                            if (reader["color"] is string color)
                                item.SubItems[4].BackColor = ColorTranslator.FromHtml(color);
                            listView.Items.Add(item);
                        }
                    }
                }
                listView.EndUpdate();
            }
        }

        /// <summary>
        /// Reloads the shown day's appointments and repaints.
        /// </summary>
        public override void Refresh()
        {
            LoadAppointments();
            base.Refresh();
        }

        /// <summary>
        /// Inserts the dialog's appointment, or updates the stored one with the id; returns its
        /// id. The start is kept as minutes since midnight.
        /// </summary>
        internal static int SaveAppointment(DialogAppointment dialog, int appointmentId)
        {
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = appointmentId == 0
                    ? "INSERT INTO `appointments` (`appointment_category_id`, `patient_id`, `user_id`, `date`, `start`, `duration`, `notes`) VALUES (?categoryId, ?patientId, ?userId, ?date, ?start, ?duration, ?notes)"
                    : "UPDATE `appointments` SET `appointment_category_id` = ?categoryId, `patient_id` = ?patientId, `user_id` = ?userId, `date` = ?date, `start` = ?start, `duration` = ?duration, `notes` = ?notes WHERE `id` = ?id";
                command.Parameters.AddWithValue("?categoryId", dialog.AppointmentCategoryId);
                command.Parameters.AddWithValue("?patientId", dialog.PatientId);
                command.Parameters.AddWithValue("?userId", dialog.UserId);
                command.Parameters.AddWithValue("?date", dialog.Date);
                command.Parameters.AddWithValue("?start", (int)dialog.Time.TotalMinutes);
                command.Parameters.AddWithValue("?duration", dialog.Duration);
                command.Parameters.AddWithValue("?notes", dialog.Notes);
                command.Parameters.AddWithValue("?id", appointmentId);
                command.ExecuteNonQuery();
                return appointmentId == 0 ? (int)command.LastInsertedId : appointmentId;
            }
        }

        private void NewAppointment(int index)
        {
            using (var dialog = new DialogAppointment())
            {
                dialog.Date = dateTimePicker.Value;
                if (ProviderId(index) != 0)
                    dialog.UserId = ProviderId(index);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                SaveAppointment(dialog, 0);
            }
            LoadAppointments();
        }

        private void OpenAppointment(int index)
        {
            if (agendaListViews[index].SelectedItems.Count == 0)
                return;
            int appointmentId = (int)agendaListViews[index].SelectedItems[0].Tag;
            using (var dialog = new DialogAppointment())
            {
                dialog.LoadAppointment(appointmentId);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                SaveAppointment(dialog, appointmentId);
            }
            LoadAppointments();
        }

        private void previousButton_Click(object sender, EventArgs e) => dateTimePicker.Value = dateTimePicker.Value.AddDays(-1);

        private void nextButton_Click(object sender, EventArgs e) => dateTimePicker.Value = dateTimePicker.Value.AddDays(1);

        private void dateTimePicker_ValueChanged(object sender, EventArgs e) => LoadAppointments();

        private void InitializeComponent()
        {
            this.previousButton = new System.Windows.Forms.Button();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nextButton = new System.Windows.Forms.Button();
            this.agendasTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // previousButton
            // 
            this.previousButton.Location = new System.Drawing.Point(12, 10);
            this.previousButton.Name = "previousButton";
            this.previousButton.Size = new System.Drawing.Size(40, 28);
            this.previousButton.TabIndex = 0;
            this.previousButton.Text = "<";
            this.previousButton.Click += new System.EventHandler(this.previousButton_Click);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.dateTimePicker.Location = new System.Drawing.Point(58, 12);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(240, 23);
            this.dateTimePicker.TabIndex = 1;
            this.dateTimePicker.Value = System.DateTime.Today;
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(304, 10);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(40, 28);
            this.nextButton.TabIndex = 2;
            this.nextButton.Text = ">";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // agendasTableLayoutPanel
            // 
            this.agendasTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.agendasTableLayoutPanel.Location = new System.Drawing.Point(12, 48);
            this.agendasTableLayoutPanel.Name = "agendasTableLayoutPanel";
            this.agendasTableLayoutPanel.RowCount = 1;
            this.agendasTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.agendasTableLayoutPanel.Size = new System.Drawing.Size(876, 440);
            this.agendasTableLayoutPanel.TabIndex = 3;
            // 
            // AppointmentBookForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.previousButton);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.agendasTableLayoutPanel);
            this.Name = "AppointmentBookForm";
            this.Text = "Agenda";
            this.ResumeLayout(false);
        }
    }
}
