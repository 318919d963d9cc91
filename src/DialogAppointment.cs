/*
 * A Windows Forms dialog for editing one appointment's category, provider, patient, date, start
 * time, duration and notes against the MySQL database. The constructor styles the form and fills
 * the category and provider lists. Callers then either set the properties or call LoadAppointment,
 * show the dialog, and read the properties back after OK. LoadAppointment must run after
 * construction because the AppointmentCategoryId and UserId setters can only select items that are
 * already in the lists. Setting PatientId fetches that patient's address and gender glyph.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dalritor.Data;
using Dalritor.Theme;

namespace Dalritor
{
    public class DialogAppointment : FormBase
    {
        /// <summary>
        /// Starts at 0, so assigning PatientId = 0 on a fresh dialog never triggers LoadPatient.
        /// </summary>
        private int patientId;
        private IContainer? components;
        private GroupBox patientGroupBox;
        private TextBox notesTextBox;
        private ComboBox categoryComboBox;
        private ComboBox userComboBox;
        private PictureBox genderPictureBox;
        /// <summary>
        /// Despite the name, this is a read-only, borderless TextBox (see InitializeComponent),
        /// which lets the multi-line address be selected and copied.
        /// </summary>
        private TextBox addressLabel;
        private ComboBox durationComboBox;
        private Label categoryLabel;
        private Label noteLabel;
        private Label userLabel;
        private Label dateLabel;
        private Label durationLabel;
        private Button acceptButton;
        private Button cancelButton;
        private DateTimePicker dateDateTimePicker;
        private Label minutesLabel;
        private DateTimePicker timeDateTimePicker;
        private LinkLabel editPatientLinkLabel;

        /// <summary>
        /// The patient is reloaded only when the id changes. Picking the same patient again does
        /// not refresh the address or glyph.
        /// </summary>
        public int PatientId
        {
            get => patientId;
            set
            {
                if (patientId != value)
                {
                    patientId = value;
                    LoadPatient(patientId);
                }
            }
        }

        /// <summary>
        /// The getter drops any time part. The setter compares against the date-only value, so a
        /// picker that still holds a time of day is always reassigned.
        /// </summary>
        public DateTime Date
        {
            get => dateDateTimePicker.Value.Date;
            set
            {
                var date = value.Date;
                if (dateDateTimePicker.Value != date)
                    dateDateTimePicker.Value = date;
            }
        }

        /// <summary>
        /// The getter keeps only the hour, minute and second of the picker. The setter anchors the
        /// span to today. For example, 8:30 becomes today at 08:30, and a span of 24 hours or more
        /// rolls onto a later day but still reads back as its time of day.
        /// </summary>
        public TimeSpan Time
        {
            get
            {
                var val = timeDateTimePicker.Value;
                return new(val.Hour, val.Minute, val.Second);
            }
            set => timeDateTimePicker.Value = DateTime.Today + value;
        }

        /// <summary>
        /// Category items are anonymous objects, so their id is reached through dynamic. The getter
        /// gives 0 with no selection, and the setter leaves the selection unchanged when no item
        /// has the requested id.
        /// </summary>
        public int AppointmentCategoryId
        {
            get => categoryComboBox.SelectedItem != null ? (int) ((dynamic) categoryComboBox.SelectedItem).id : 0;
            set
            {
                foreach (dynamic category in categoryComboBox.Items)
                {
                    if (category.id == value)
                    {
                        categoryComboBox.SelectedItem = category;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The getter accepts any positive number, so "2" reads as 2, while empty, non-numeric or
        /// non-positive text reads as 5. The setter writes "5" for anything below 5; for example,
        /// setting 3 shows "5".
        /// </summary>
        public int Duration
        {
            get => int.TryParse(durationComboBox.Text, out var duration) && duration > 0 ? duration : 5;
            set => durationComboBox.Text = value >= 5 ? value.ToString() : "5";
        }

        /// <summary>
        /// Reads 0 with no selection. The setter casts every item to User, which holds because
        /// LoadUsers adds only User objects.
        /// </summary>
        public int UserId
        {
            get => userComboBox.SelectedItem is User user ? user.Id : 0;
            set
            {
                foreach (User user in userComboBox.Items)
                {
                    if (user.Id == value)
                    {
                        userComboBox.SelectedItem = user;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Whitespace is trimmed on read only, so the box keeps whatever was assigned.
        /// </summary>
        public string Notes
        {
            get => notesTextBox.Text.Trim();
            set => notesTextBox.Text = value;
        }

        /// <summary>
        /// The border and maximize settings must come after InitializeComponent, which sets a fixed
        /// dialog without a maximize box. The anchors keep the duration controls pinned to the
        /// right edge while the category box stretches. If the database calls throw, the lists stay
        /// empty and the accept button later reports that no categories exist.
        /// </summary>
        public DialogAppointment()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;
            MinimumSize = new Size(780, 440);

            categoryComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            durationLabel.Anchor    = AnchorStyles.Top | AnchorStyles.Right;
            durationComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            minutesLabel.Anchor     = AnchorStyles.Top | AnchorStyles.Right;
            durationLabel.AutoEllipsis = true;
            minutesLabel.AutoEllipsis  = true;
            userLabel.AutoEllipsis     = true;

            ThemeManager.PrimaryButton(acceptButton);
            ThemeManager.SecondaryButton(cancelButton);

            AgendaLayout.ReplaceWithPill(acceptButton, true);
            AgendaLayout.ReplaceWithPill(cancelButton, false);
            AgendaLayout.CardifyGroup(patientGroupBox, "Patient");

            // gender picture box, drawn as a glyph
            genderPictureBox.Image = RenderGenderGlyph(0);

            try
            {
                LoadCategories();
                LoadUsers();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Gender 1 and 2 get their own symbols and any other value gets a dot. Each call creates a
        /// new bitmap that the picture box then owns; LoadPatient and Dispose release it.
        /// </summary>
        private static Image RenderGenderGlyph(int gender)
        {
            var bmp = new Bitmap(32, 32);
            using var g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            var glyph = gender switch { 1 => "♂", 2 => "♀", _ => "•" };
            using var font = new Font("Segoe UI", 18f, FontStyle.Bold);
            TextRenderer.DrawText(g, glyph, font, new Rectangle(0,0,32,32), ThemeManager.Petrol, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            return bmp;
        }

        /// <summary>
        /// Each row becomes an anonymous object whose color is parsed from an HTML color string.
        /// Rows arrive in description order, so if several are marked default the last one read
        /// stays selected. If none is marked, the first item is selected.
        /// </summary>
        private void LoadCategories()
        {
            using (var conn = Database.Connection)
            using (var command = conn.CreateCommand())
            {
                command.CommandText = @"
                    SELECT `id`, `description`, `color`, `default`, `duration`
                    FROM `appointment_categories`
                    ORDER BY `description`";

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        dynamic category = new
                        {
                            id = (int) reader["id"],
                            description = (string) reader["description"],
                            color = ColorTranslator.FromHtml((string) reader["color"]),
                            is_default = (bool) reader["default"],
                            duration = (int) reader["duration"]
                        };
                        categoryComboBox.Items.Add(category);
                        if (category.is_default)
                            categoryComboBox.SelectedItem = category;
                    }
                }
            }
            if (categoryComboBox.SelectedItem == null && categoryComboBox.Items.Count > 0)
                categoryComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Only active users with provider = 1 are listed. No item is preselected, so UserId reads
        /// 0 until it is set or the user picks one.
        /// </summary>
        private void LoadUsers()
        {
            userComboBox.Items.Clear();
            using (var conn = Database.Connection)
            using (var command = conn.CreateCommand())
            {
                command.CommandText = @"
                    SELECT `id`, `name`, `username`
                    FROM `users`
                    WHERE `active` = 1
                    AND `provider` = 1
                    ORDER BY `name`";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        userComboBox.Items.Add(new User((int) reader["id"], (string) reader["name"],
                            "", true, true, false, (string) reader["username"]));
                    }
                }
            }
        }

        /// <summary>
        /// When no row matches, including a patient whose country id finds no country, the method
        /// returns with the address and glyph left empty. Any database or cast error is shown
        /// through Error instead of being thrown.
        /// </summary>
        private void LoadPatient(int patientId)
        {
            try
            {
                // The previous patient's glyph and address are cleared first, so a patient that
                // can't be read shows none of them.
                addressLabel.Text = string.Empty;
                genderPictureBox.Image?.Dispose();
                genderPictureBox.Image = null;

                using var conn = Database.Connection;
                using var command = conn.CreateCommand();
                command.CommandText = @"
                    SELECT `gender`, `display_name`, `address_line1`, `postal_code`, `city`, c.`description` AS `country`
                    FROM `patients` p
                    JOIN `countries` c ON c.`id` = p.`country_id`
                    WHERE p.`id` = ?patientId";
                // The id is sent as a typed parameter rather than spliced into the SQL text.
                command.Parameters.Add("?patientId", MySqlDbType.Int32).Value = patientId;

                using var reader = command.ExecuteReader();
                if (!reader.Read()) return;

                genderPictureBox.Image = RenderGenderGlyph((int)reader["gender"]);

                // This produces four lines: the display name, the street line, the postal code and
                // city separated by two spaces, then the country name.
                addressLabel.Text = (string)reader["display_name"] + "\r\n" +
                                    (string)reader["address_line1"] + "\r\n" +
                                    (string)reader["postal_code"] + "  " +
                                    (string)reader["city"] + "\r\n" +
                                    (string)reader["country"];
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// No exception handling is done here, so database errors reach the caller. If the id
        /// matches no row, every field keeps its current value.
        /// </summary>
        public void LoadAppointment(int appointmentId)
        {
            using (var conn = Database.Connection)
            using (var command = conn.CreateCommand())
            {
                command.CommandText = @"
                    SELECT *
                    FROM `appointments`
                    WHERE `id` = ?appointmentId";
                command.Parameters.Add("?appointmentId", MySqlDbType.Int32).Value = appointmentId;

                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        AppointmentCategoryId = (int) reader["appointment_category_id"];
                        PatientId = (int) reader["patient_id"];
                        UserId = (int) reader["user_id"];
                        Date = (DateTime) reader["date"];
                        // The start column holds minutes since midnight; for example, 510 becomes
                        // 08:30.
                        Time = TimeSpan.FromMinutes((int) reader["start"]);
                        Duration = (int) reader["duration"];
                        Notes = (string) reader["notes"];
                    }
                }
            }
        }

        /// <summary>
        /// Draws the category color, the name of the category and, right-aligned, its duration.
        /// </summary>
        private void categoryComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index of -1 is drawn for the edit portion when nothing is selected, so there is
            // no item to paint.
            if (e.Index == -1)
                return;

            dynamic category = categoryComboBox.Items[e.Index];
            if (category == null)
                return;

            e.DrawBackground();
            // The color swatch is a square inset 2 pixels from the item's top-left corner, with a
            // side equal to the item height minus 4.
            var rectangleColor = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, e.Bounds.Height - 4,
                e.Bounds.Height - 4);
            using (var brush = new SolidBrush(category.color))
            {
                e.Graphics.FillRectangle(brush, rectangleColor);
            }

            var color = SystemColors.ControlText;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                color = SystemColors.HighlightText;

            // The text starts 20 pixels in to clear the swatch. The duration below reuses this
            // rectangle, right-aligned.
            var rectangleCategory = new Rectangle(e.Bounds.X + 20, e.Bounds.Y, e.Bounds.Width - 20, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, category.description, categoryComboBox.Font, rectangleCategory, color,
                TextFormatFlags.VerticalCenter);

            // duration
            using var font = new Font(categoryComboBox.Font.FontFamily, 7);
            {
                // Unselected rows show the duration in a dimmer gray. Selected rows keep the
                // highlight text color.
                if ((e.State & DrawItemState.Selected) != DrawItemState.Selected)
                    color = SystemColors.ControlDarkDark;

                TextRenderer.DrawText(e.Graphics, string.Format(Strings.appointment_duration, category.duration), font,
                    rectangleCategory, color, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Only digits and control keys such as Backspace get through. Pasted text bypasses this
        /// filter, which is why the Duration getter still falls back to 5.
        /// </summary>
        private void durationComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// An empty category list gets a different message than an unselected category. Only when
        /// both a category and a provider are selected does setting DialogResult close the modal
        /// dialog.
        /// </summary>
        private void acceptButton_Click(object sender, EventArgs e)
        {
            if (categoryComboBox.SelectedItem == null)
            {
                Error(categoryComboBox.Items.Count == 0
                    ? Strings.no_appointment_categories_defined
                    : Strings.no_appointment_category_selected);
            }
            else if (userComboBox.SelectedItem == null)
            {
                Error(Strings.no_provider_selected);
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The patient search dialog is modal and disposed afterwards. Only its OK result changes
        /// the patient.
        /// </summary>
        private void editPatientLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using var form = new DialogPatientSearch();
            if (form.ShowDialog(this) == DialogResult.OK)
                PatientId = form.PatientId;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The glyph bitmap is created in code and is not part of components, so it is disposed
        /// here as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                genderPictureBox?.Image?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is the designer layout. Its fixed border and disabled maximize box are overridden
        /// by the constructor. Enter and Escape map to the accept and cancel buttons, and cancel
        /// closes the dialog without validation. The duration box keeps the default editable style,
        /// so typed values are allowed alongside its preset items. The category box is owner-drawn
        /// through categoryComboBox_DrawItem.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogAppointment));
            this.categoryLabel = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.userLabel = new System.Windows.Forms.Label();
            this.dateLabel = new System.Windows.Forms.Label();
            this.durationLabel = new System.Windows.Forms.Label();
            this.patientGroupBox = new System.Windows.Forms.GroupBox();
            this.editPatientLinkLabel = new System.Windows.Forms.LinkLabel();
            this.addressLabel = new System.Windows.Forms.TextBox();
            this.genderPictureBox = new System.Windows.Forms.PictureBox();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.categoryComboBox = new System.Windows.Forms.ComboBox();
            this.userComboBox = new System.Windows.Forms.ComboBox();
            this.durationComboBox = new System.Windows.Forms.ComboBox();
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.dateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.minutesLabel = new System.Windows.Forms.Label();
            this.timeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.patientGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.genderPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // categoryLabel
            // 
            resources.ApplyResources(this.categoryLabel, "categoryLabel");
            this.categoryLabel.Name = "categoryLabel";
            // 
            // noteLabel
            // 
            resources.ApplyResources(this.noteLabel, "noteLabel");
            this.noteLabel.Name = "noteLabel";
            // 
            // userLabel
            // 
            resources.ApplyResources(this.userLabel, "userLabel");
            this.userLabel.Name = "userLabel";
            // 
            // dateLabel
            // 
            resources.ApplyResources(this.dateLabel, "dateLabel");
            this.dateLabel.Name = "dateLabel";
            // 
            // durationLabel
            // 
            resources.ApplyResources(this.durationLabel, "durationLabel");
            this.durationLabel.Name = "durationLabel";
            // 
            // patientGroupBox
            // 
            resources.ApplyResources(this.patientGroupBox, "patientGroupBox");
            this.patientGroupBox.Controls.Add(this.editPatientLinkLabel);
            this.patientGroupBox.Controls.Add(this.addressLabel);
            this.patientGroupBox.Controls.Add(this.genderPictureBox);
            this.patientGroupBox.Name = "patientGroupBox";
            this.patientGroupBox.TabStop = false;
            // 
            // editPatientLinkLabel
            // 
            resources.ApplyResources(this.editPatientLinkLabel, "editPatientLinkLabel");
            this.editPatientLinkLabel.Name = "editPatientLinkLabel";
            this.editPatientLinkLabel.TabStop = true;
            this.editPatientLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.editPatientLinkLabel_LinkClicked);
            // 
            // addressLabel
            // 
            resources.ApplyResources(this.addressLabel, "addressLabel");
            this.addressLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addressLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.ReadOnly = true;
            this.addressLabel.TabStop = false;
            // 
            // genderPictureBox
            // 
            resources.ApplyResources(this.genderPictureBox, "genderPictureBox");
            this.genderPictureBox.Name = "genderPictureBox";
            this.genderPictureBox.TabStop = false;
            // 
            // notesTextBox
            // 
            resources.ApplyResources(this.notesTextBox, "notesTextBox");
            this.notesTextBox.AcceptsReturn = true;
            this.notesTextBox.Name = "notesTextBox";
            // 
            // categoryComboBox
            // 
            this.categoryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.categoryComboBox, "categoryComboBox");
            this.categoryComboBox.FormattingEnabled = true;
            this.categoryComboBox.Name = "categoryComboBox";
            this.categoryComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.categoryComboBox_DrawItem);
            // 
            // userComboBox
            // 
            resources.ApplyResources(this.userComboBox, "userComboBox");
            this.userComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.userComboBox.FormattingEnabled = true;
            this.userComboBox.Name = "userComboBox";
            // 
            // durationComboBox
            // 
            this.durationComboBox.FormattingEnabled = true;
            this.durationComboBox.Items.AddRange(new object[] {
            resources.GetString("durationComboBox.Items"),
            resources.GetString("durationComboBox.Items1"),
            resources.GetString("durationComboBox.Items2"),
            resources.GetString("durationComboBox.Items3"),
            resources.GetString("durationComboBox.Items4"),
            resources.GetString("durationComboBox.Items5"),
            resources.GetString("durationComboBox.Items6"),
            resources.GetString("durationComboBox.Items7"),
            resources.GetString("durationComboBox.Items8"),
            resources.GetString("durationComboBox.Items9"),
            resources.GetString("durationComboBox.Items10"),
            resources.GetString("durationComboBox.Items11"),
            resources.GetString("durationComboBox.Items12"),
            resources.GetString("durationComboBox.Items13"),
            resources.GetString("durationComboBox.Items14"),
            resources.GetString("durationComboBox.Items15"),
            resources.GetString("durationComboBox.Items16"),
            resources.GetString("durationComboBox.Items17"),
            resources.GetString("durationComboBox.Items18"),
            resources.GetString("durationComboBox.Items19"),
            resources.GetString("durationComboBox.Items20"),
            resources.GetString("durationComboBox.Items21"),
            resources.GetString("durationComboBox.Items22"),
            resources.GetString("durationComboBox.Items23")});
            resources.ApplyResources(this.durationComboBox, "durationComboBox");
            this.durationComboBox.Name = "durationComboBox";
            this.durationComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.durationComboBox_KeyPress);
            // 
            // acceptButton
            // 
            resources.ApplyResources(this.acceptButton, "acceptButton");
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            // 
            // dateDateTimePicker
            // 
            resources.ApplyResources(this.dateDateTimePicker, "dateDateTimePicker");
            this.dateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateDateTimePicker.Name = "dateDateTimePicker";
            // 
            // minutesLabel
            // 
            resources.ApplyResources(this.minutesLabel, "minutesLabel");
            this.minutesLabel.Name = "minutesLabel";
            // 
            // timeDateTimePicker
            // 
            resources.ApplyResources(this.timeDateTimePicker, "timeDateTimePicker");
            this.timeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeDateTimePicker.Name = "timeDateTimePicker";
            this.timeDateTimePicker.ShowUpDown = true;
            // 
            // DialogAppointment
            // 
            this.AcceptButton = this.acceptButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.timeDateTimePicker);
            this.Controls.Add(this.minutesLabel);
            this.Controls.Add(this.dateDateTimePicker);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.durationComboBox);
            this.Controls.Add(this.durationLabel);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.userComboBox);
            this.Controls.Add(this.userLabel);
            this.Controls.Add(this.categoryComboBox);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.notesTextBox);
            this.Controls.Add(this.patientGroupBox);
            this.Controls.Add(this.categoryLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogAppointment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.patientGroupBox.ResumeLayout(false);
            this.patientGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.genderPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
