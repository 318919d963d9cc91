using System.Linq;
using System.Windows.Forms;
using Dalritor.Theme.Controls;
using Xunit;

namespace Dalritor.Tests
{
    public class ChartTests
    {
        private static int BookDone(int patientId, string code) =>
            (int)Db.Scalar("INSERT INTO `patient_procedures` (`patient_id`, `user_id`, `procedure_id`, `quantity`, `total_price`, `status`, `date_performed`) SELECT ?p0, 1, `id`, 1, `tariff`, 1, CURDATE() FROM `procedures` WHERE `code` = ?p1", patientId, code);

        private static ListView Procedures(FormTreatment chart) => Ui.Get<ListView>(chart, "proceduresListView");

        [Fact]
        public void SearchFindsPatientsByPartOfTheNameAndGivesTheChosenId()
        {
            int id = Db.Patient("Cornelia Zwanenburg");
            using (var dialog = new DialogPatientSearch())
            {
                dialog.Show();
                var list = Ui.Get<ListView>(dialog, "patientsListView");
                var accept = Ui.Get<Button>(dialog, "acceptButton");
                Ui.Set(dialog, "nameTextBox", "nobody-by-this-name");
                Assert.Empty(list.Items);
                Assert.False(accept.Enabled);

                Ui.Set(dialog, "nameTextBox", "zwanen");
                Assert.Single(list.Items);
                list.Items[0].Selected = true;
                Assert.True(accept.Enabled);
                Assert.Equal(id, dialog.PatientId);
            }
            Db.SignInAdministrator();
            using (var main = MainWindowTests.ShowMain())
            {
                main.Controls.OfType<TopContextBar>().Single().Controls.OfType<TextBox>().Single().Text = "zwanen";
                var listed = Ui.WithForms(() => Ui.Click(main, "RunGlobalSearch", new object[0]), f => f is DialogPatientSearch, f => Ui.Get<ListView>(f, "patientsListView").Items.Count);
                Assert.Equal(new[] { 1 }, listed);
            }
        }

        [Fact]
        public void ChartListsThePatientsProceduresAndShowsNewOnesAfterRefresh()
        {
            int patientId = Db.Patient("Chart Patient");
            BookDone(patientId, "X10");
            using (var chart = new FormTreatment(patientId))
            {
                Assert.Equal("Chart Patient", chart.Text);
                Assert.Equal(new[] { "X10" }, Procedures(chart).Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                BookDone(patientId, "V92");
                chart.RefreshChart();
                Assert.Equal(new[] { "X10", "V92" }, Procedures(chart).Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
            }
        }

        [Fact]
        public void RefreshChartActionRefreshesOnlyTheOpenPatientsChart()
        {
            Db.SignInAdministrator();
            int patientId = Db.Patient("Refresh Patient");
            using (var main = MainWindowTests.ShowMain())
            {
                Program.DisplayTreatment(patientId);
                var chart = Application.OpenForms.OfType<FormTreatment>().Single();
                BookDone(patientId, "X10");

                Plugin.DoAction("refresh_chart", patientId + 1);
                Assert.Empty(Procedures(chart).Items);
                Plugin.DoAction("refresh_chart", patientId);
                Assert.Single(Procedures(chart).Items);
            }
        }

        [Fact]
        public void DisplayTreatmentReplacesThePreviousChart()
        {
            Db.SignInAdministrator();
            int first = Db.Patient("First Chart");
            int second = Db.Patient("Second Chart");
            using (var main = MainWindowTests.ShowMain())
            {
                main.DisplayTreatment(first);
                var firstChart = Application.OpenForms.OfType<FormTreatment>().Single();
                main.DisplayTreatment(second);
                Assert.True(firstChart.IsDisposed);
                Assert.Equal(second, Application.OpenForms.OfType<FormTreatment>().Single().PatientId);
            }
        }
    }
}
