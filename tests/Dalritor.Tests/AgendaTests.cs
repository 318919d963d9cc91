using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dalritor.Tests
{
    public class AgendaTests
    {
        private class Booking : DialogAppointment
        {
            public string Message;
            protected override void Error(string message, Control control = null) => Message = message;
        }

        [Fact]
        public void BookingIsStoredReadBackAndEditedInPlace()
        {
            int patientId = Db.Patient("Agenda Patient");
            var day = new DateTime(2027, 3, 15);
            int appointmentId;
            using (var dialog = new Booking())
            {
                dialog.Date = day;
                dialog.PatientId = patientId;
                dialog.UserId = Db.AdministratorId;
                dialog.Time = new TimeSpan(9, 30, 0);
                dialog.Duration = 20;
                dialog.Notes = "  Check the crown ";
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                appointmentId = AppointmentBookForm.SaveAppointment(dialog, 0);
            }
            Assert.Equal(570, Db.Scalar("SELECT `start` FROM `appointments` WHERE `id` = ?p0", appointmentId));

            using (var dialog = new Booking())
            {
                dialog.LoadAppointment(appointmentId);
                Assert.Equal(day, dialog.Date);
                Assert.Equal(new TimeSpan(9, 30, 0), dialog.Time);
                Assert.Equal(20, dialog.Duration);
                Assert.Equal(patientId, dialog.PatientId);
                Assert.Equal(Db.AdministratorId, dialog.UserId);
                Assert.Equal("Check the crown", dialog.Notes);
                Assert.Contains("Agenda Patient", Ui.Get<TextBox>(dialog, "addressLabel").Text);

                dialog.Time = new TimeSpan(10, 0, 0);
                Assert.Equal(appointmentId, AppointmentBookForm.SaveAppointment(dialog, appointmentId));

                // A patient that can't be read leaves none of the previous patient shown.
                dialog.PatientId = (int)Db.Scalar("INSERT INTO `patients` (`display_name`, `country_id`) VALUES ('No Country', 0)");
                Assert.Equal("", Ui.Get<TextBox>(dialog, "addressLabel").Text);
                Assert.Null(Ui.Get<PictureBox>(dialog, "genderPictureBox").Image);
            }
            Assert.Equal(600, Db.Scalar("SELECT `start` FROM `appointments` WHERE `id` = ?p0", appointmentId));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM `appointments` WHERE `patient_id` = ?p0", patientId));
        }

        [Fact]
        public void AcceptRefusesWithoutProviderOrCategory()
        {
            using (var dialog = new Booking())
            {
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(Strings.no_provider_selected, dialog.Message);

                dialog.UserId = Db.AdministratorId;
                Ui.Get<ComboBox>(dialog, "categoryComboBox").SelectedIndex = -1;
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(Strings.no_appointment_category_selected, dialog.Message);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }
        }

        [Fact]
        public void AgendaShowsTheDaysAppointmentsAndTheDoubleAgendaFollowsThePreference()
        {
            Db.SignInAdministrator();
            int patientId = Db.Patient("Today Patient");
            Db.Scalar("INSERT INTO `appointments` (`appointment_category_id`, `patient_id`, `user_id`, `date`, `start`, `duration`, `notes`) VALUES (1, ?p0, 1, CURDATE(), 555, 15, '')", patientId);
            try
            {
                Preferences.Set("clinic.multiple.agenda", false);
                using (var main = MainWindowTests.ShowMain())
                {
                    var agenda = Application.OpenForms.OfType<AppointmentBookForm>().Single();
                    Assert.IsNotType<DoubleAgendaForm>(agenda);
                    var rows = Ui.Get<ListView[]>(agenda, "agendaListViews")[0].Items.Cast<ListViewItem>();
                    Assert.Contains(rows, row => row.SubItems[0].Text == "09:15" && row.SubItems[2].Text == "Today Patient");
                    Db.Scalar("INSERT INTO `appointments` (`appointment_category_id`, `patient_id`, `user_id`, `date`, `start`, `duration`, `notes`) VALUES (1, ?p0, 1, CURDATE(), 1000, 15, '')", patientId);
                    Ui.Click(main, "OpenAgenda", new object[0]);
                    Assert.Contains(Ui.Get<ListView[]>(agenda, "agendaListViews")[0].Items.Cast<ListViewItem>(), row => row.SubItems[0].Text == "16:40");
                }
                Preferences.Set("clinic.multiple.agenda", true);
                using (var main = MainWindowTests.ShowMain())
                {
                    var agenda = Application.OpenForms.OfType<DoubleAgendaForm>().Single();
                    Ui.Get<ComboBox[]>(agenda, "providerComboBoxes")[1].SelectedIndex = -1;
                    var agendas = Ui.Get<ListView[]>(agenda, "agendaListViews");
                    Assert.NotEmpty(agendas[0].Items);
                    Assert.Empty(agendas[1].Items);
                }
            }
            finally
            {
                Preferences.Set("clinic.multiple.agenda", false);
            }
        }
    }
}
