using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dalritor.Plugins.Claims;
using Xunit;

namespace Dalritor.Tests
{
    public class ClaimTests
    {
        private int first, second, firstDone, firstOpen, secondDone;

        /// <summary>
        /// Two patients: a finished X10 and an open V92 for the first, a finished E13 for the
        /// second; a planned, a history and an earlier claimed row that never list.
        /// </summary>
        public ClaimTests()
        {
            Db.SignInAdministrator();
            Db.Scalar("DELETE FROM `patient_procedures`");
            first = Db.Patient("Claim First");
            second = Db.Patient("Claim Second");
            firstDone = Book(first, "X10", 1, "NULL");
            firstOpen = Book(first, "V92", 0, "NULL");
            secondDone = Book(second, "E13", 1, "NULL");
            Book(second, "E14", 0, "3");
            Db.Scalar("UPDATE `patient_procedures` SET `history` = 1 WHERE `id` = ?p0", Book(second, "E16", 1, "NULL"));
            Book(second, "E17", 2, "NULL");
        }

        private static int Book(int patientId, string code, int status, string plan) =>
            (int)Db.Scalar("INSERT INTO `patient_procedures` (`patient_id`, `user_id`, `procedure_id`, `patient_treatment_plan_id`, `quantity`, `total_price`, `status`, `date_performed`) " +
                           $"SELECT ?p0, 1, `id`, {plan}, 1, `tariff`, ?p1, IF(?p1 = 0, NULL, CURDATE()) FROM `procedures` WHERE `code` = ?p2", patientId, status, code);

        private static FormClaimNew Listed()
        {
            var form = new FormClaimNew();
            Ui.Await((Task)Ui.Click(form, "Search", new object[0]));
            return form;
        }

        private static List<int> Ids(FormClaimNew form) => Ui.Get<DataTable>(form, "proceduresTable").Rows.Cast<DataRow>().Select(r => (int)r["id"]).ToList();

        private static string Total(FormClaimNew form) => Ui.Get<Label>(form, "totalLabel").Text;

        private static List<int> Claimed(FormClaimNew form) =>
            ((Dictionary<ClaimPatient, List<ClaimPatientProcedure>>)Ui.Click(form, "PrepareClaims", new object[0])).Values.SelectMany(p => p).Select(p => p.Id).ToList();

        [Fact]
        public void ListTotalAndClaimsTakeOpenTreatmentsOnlyWhenAsked()
        {
            Db.Scalar("UPDATE `patient_procedures` SET `date_performed` = CURDATE() WHERE `id` = ?p0", firstOpen);
            using (var form = Listed())
            {
                Assert.Equal(new[] { firstDone, firstOpen, secondDone }, Ids(form));
                Assert.Equal((16.50m + 180m).ToString("C"), Total(form));
                Assert.Equal(new[] { firstDone, secondDone }, Claimed(form));
                Ui.Check(form, "unfinishedCheckBox");
                Assert.Equal((16.50m + 70m + 180m).ToString("C"), Total(form));
                Assert.Equal(new[] { firstDone, firstOpen, secondDone }, Claimed(form));
            }
        }

        [Fact]
        public void BuilderMakesOneClaimPerPatientFromTheTickedRowsWhichThenLeaveTheList()
        {
            using (var form = Listed())
            {
                Ui.Check(form, "unfinishedCheckBox");
                var rows = Ui.Get<BindingSource>(form, "proceduresBindingSource");
                ((DataRowView)rows[rows.Find("id", firstOpen)])["checked"] = false;

                // What the accept button does once the licence gate lets it through.
                var claims = (Dictionary<ClaimPatient, List<ClaimPatientProcedure>>)Ui.Click(form, "PrepareClaims", new object[0]);
                var builder = ClaimProcessors.List.Single().CreateClaimBuilder();
                builder.Begin();
                foreach (var claim in claims)
                    builder.Add(claim.Key, claim.Value.ToArray());
                builder.Build();

                var made = builder.Claims.ToList();
                Assert.Equal(2, made.Count);
                Assert.Equal(16.50m, Db.Scalar("SELECT `amount` FROM `claims` WHERE `id` = ?p0", made[0]));
                Assert.Equal(first, Db.Scalar("SELECT `patient_id` FROM `claims` WHERE `id` = ?p0", made[0]));
                Assert.Equal(180m, Db.Scalar("SELECT `amount` FROM `claims` WHERE `id` = ?p0", made[1]));
            }
            using (var form = Listed())
                Assert.Equal(new[] { firstOpen }, Ids(form));
        }

        [Fact]
        public void EditedProcedureShowsInItsRowAndTheTotal()
        {
            using (var form = Listed())
            {
                var rows = Ui.Get<BindingSource>(form, "proceduresBindingSource");
                int row = rows.Find("id", firstDone);
                var rowView = (DataRowView)rows[row];
                using (var dialog = new DialogPatientProcedure())
                {
                    dialog.PatientProcedureId = firstDone;
                    Ui.Set(dialog, "amountTextBox", "abc");
                    Assert.Equal(new[] { "Error" }, Ui.WithMessageBoxes(() => Ui.Click(dialog, "acceptButton_Click")));
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                    Assert.Equal(16.50m, Db.Scalar("SELECT `total_price` FROM `patient_procedures` WHERE `id` = ?p0", firstDone));
                    Ui.Set(dialog, "amountTextBox", "20.00");
                    Ui.Set(dialog, "descriptionTextBox", "Bitewing");
                    Ui.Click(dialog, "acceptButton_Click");
                }
                Ui.Click(form, "UpdateRow", row, rowView);
                Assert.Equal(20m, rowView["amount"]);
                Assert.Equal("Bitewing", rowView["description"]);
                Assert.Equal((20m + 180m).ToString("C"), Total(form));
            }
        }

        [Fact]
        public void CreateIsRefusedWithoutALicenceAndMakesNothing()
        {
            using (var form = Listed())
            {
                var captions = Ui.WithMessageBoxes(() => Ui.Click(form, "acceptButton_Click"));
                Assert.Equal(new[] { "Licence" }, captions);
                Assert.Empty(form.Claims);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM `patient_procedures` WHERE `claim_id` IS NOT NULL"));
        }
    }
}
