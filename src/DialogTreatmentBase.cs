using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dalritor.Data;

namespace Dalritor
{
    /// <summary>
    /// Base of the treatment dialogs: books patient procedures for one patient, optionally on a
    /// treatment plan and for one element.
    /// </summary>
    public class DialogTreatmentBase : FormBase
    {
        private readonly int patientId;
        private readonly int? patientTreatmentPlanId;
        private readonly bool history;

        public int? Element { get; }

        /// <summary>
        /// The ids of the patient procedures this dialog created.
        /// </summary>
        public List<int> Procedures { get; } = new List<int>();

        public DialogTreatmentBase(int patientId, int? patientTreatmentPlanId, int? element, bool history)
        {
            this.patientId = patientId;
            this.patientTreatmentPlanId = patientTreatmentPlanId;
            this.history = history;
            Element = element;
        }

        /// <summary>
        /// With a tab control as the dialog's content, the dialog's own padding is dropped and the
        /// tab pages take the plain control colour.
        /// </summary>
        protected void SetTabContainer(bool tabContainer)
        {
            if (!tabContainer)
                return;
            foreach (Control control in Controls)
                if (control is TabControl tabControl)
                    foreach (TabPage page in tabControl.TabPages)
                        page.UseVisualStyleBackColor = false;
        }

        /// <summary>
        /// Books the procedure with the code for this patient and the signed-in user. On a
        /// treatment plan the row is open (status 0, no date performed); otherwise it is done
        /// today (status 1). The total is the procedure's tariff times the quantity, plus price.
        /// Returns the new row's id, which is also added to Procedures.
        /// </summary>
        public int CreatePatientProcedure(string code, int? element, int quantity, int? materialId = null, int? anesthesiaId = null, int surfaces = 0, string surfaceColors = "", string description = "", string color = "", string reason = "", decimal percentage = 0, decimal price = 0, int anesthesia = 0, string surface = "", int inDepartment = 0)
        {
            using (var connection = Database.Connection)
            {
                int procedureId;
                decimal tariff;
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT `id`, `tariff` FROM `procedures` WHERE `code` = ?code";
                    command.Parameters.Add("?code", MySqlDbType.VarChar).Value = code;
                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                            throw new InvalidOperationException($"Procedure code {code} is not defined.");
                        procedureId = (int)reader["id"];
                        tariff = (decimal)reader["tariff"];
                    }
                }

                using (var command = connection.CreateCommand())
                {
                    command.CommandText = @"INSERT INTO `patient_procedures`
                        (`patient_id`, `user_id`, `procedure_id`, `patient_treatment_plan_id`, `element`, `quantity`, `material_id`, `anesthesia_id`,
                         `surfaces`, `surface_colors`, `description`, `color`, `reason`, `percentage`, `price`, `total_price`, `anesthesia`,
                         `surface`, `in_department`, `history`, `status`, `date_performed`)
                        VALUES (?patientId, ?userId, ?procedureId, ?planId, ?element, ?quantity, ?materialId, ?anesthesiaId,
                         ?surfaces, ?surfaceColors, ?description, ?color, ?reason, ?percentage, ?price, ?totalPrice, ?anesthesia,
                         ?surface, ?inDepartment, ?history, ?status, ?datePerformed)";
                    command.Parameters.AddWithValue("?patientId", patientId);
                    command.Parameters.AddWithValue("?userId", Program.User.Id);
                    command.Parameters.AddWithValue("?procedureId", procedureId);
                    command.Parameters.AddWithValue("?planId", patientTreatmentPlanId);
                    command.Parameters.AddWithValue("?element", element);
                    command.Parameters.AddWithValue("?quantity", quantity);
                    command.Parameters.AddWithValue("?materialId", materialId);
                    command.Parameters.AddWithValue("?anesthesiaId", anesthesiaId);
                    command.Parameters.AddWithValue("?surfaces", surfaces);
                    command.Parameters.AddWithValue("?surfaceColors", surfaceColors);
                    command.Parameters.AddWithValue("?description", description);
                    command.Parameters.AddWithValue("?color", color);
                    command.Parameters.AddWithValue("?reason", reason);
                    command.Parameters.AddWithValue("?percentage", percentage);
                    command.Parameters.AddWithValue("?price", price);
                    command.Parameters.AddWithValue("?totalPrice", tariff * quantity + price);
                    command.Parameters.AddWithValue("?anesthesia", anesthesia);
                    command.Parameters.AddWithValue("?surface", surface);
                    command.Parameters.AddWithValue("?inDepartment", inDepartment);
                    command.Parameters.AddWithValue("?history", history);
                    command.Parameters.AddWithValue("?status", patientTreatmentPlanId.HasValue ? 0 : 1);
                    command.Parameters.AddWithValue("?datePerformed", patientTreatmentPlanId.HasValue ? (object)null : DateTime.Today);
                    command.ExecuteNonQuery();
                    int id = (int)command.LastInsertedId;
                    Procedures.Add(id);
                    return id;
                }
            }
        }
    }
}
