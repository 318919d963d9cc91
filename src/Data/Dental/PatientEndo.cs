using System.Linq;
using MySql.Data.MySqlClient;

namespace Dalritor.Data.Dental
{
    public enum PatientEndoPulpa
    {
        Vital,
        AVital
    }

    public enum PatientEndoTreatmentType
    {
        None,
        Filed,
        Extracted,
        Filling
    }

    /// <summary>
    /// The root canal record of one patient's element, kept in `patient_endo`.
    /// </summary>
    public class PatientEndo
    {
        // The five canals' name, set-to, reference point, length and main file, canal by canal,
        // in the order of the canal columns.
        private static readonly string[] canalColumns =
            Enumerable.Range(1, 5).SelectMany(i => new[] { "name", "set_to", "reference_point", "length", "main_file" }.Select(f => $"canal{i}_{f}")).ToArray();
        private readonly string[] canals = Enumerable.Repeat("", 25).ToArray();

        public int PatientId { get; set; }
        public int Element { get; set; }
        public int CanalCount { get; set; }
        public PatientEndoPulpa Pulpa { get; set; }
        public PatientEndoTreatmentType Treatment { get; set; }
        public string Notes { get; set; } = "";

        public string Canal1Name { get => canals[0]; set => canals[0] = value ?? ""; }
        public string Canal1SetTo { get => canals[1]; set => canals[1] = value ?? ""; }
        public string Canal1ReferencePoint { get => canals[2]; set => canals[2] = value ?? ""; }
        public string Canal1Length { get => canals[3]; set => canals[3] = value ?? ""; }
        public string Canal1MainFile { get => canals[4]; set => canals[4] = value ?? ""; }
        public string Canal2Name { get => canals[5]; set => canals[5] = value ?? ""; }
        public string Canal2SetTo { get => canals[6]; set => canals[6] = value ?? ""; }
        public string Canal2ReferencePoint { get => canals[7]; set => canals[7] = value ?? ""; }
        public string Canal2Length { get => canals[8]; set => canals[8] = value ?? ""; }
        public string Canal2MainFile { get => canals[9]; set => canals[9] = value ?? ""; }
        public string Canal3Name { get => canals[10]; set => canals[10] = value ?? ""; }
        public string Canal3SetTo { get => canals[11]; set => canals[11] = value ?? ""; }
        public string Canal3ReferencePoint { get => canals[12]; set => canals[12] = value ?? ""; }
        public string Canal3Length { get => canals[13]; set => canals[13] = value ?? ""; }
        public string Canal3MainFile { get => canals[14]; set => canals[14] = value ?? ""; }
        public string Canal4Name { get => canals[15]; set => canals[15] = value ?? ""; }
        public string Canal4SetTo { get => canals[16]; set => canals[16] = value ?? ""; }
        public string Canal4ReferencePoint { get => canals[17]; set => canals[17] = value ?? ""; }
        public string Canal4Length { get => canals[18]; set => canals[18] = value ?? ""; }
        public string Canal4MainFile { get => canals[19]; set => canals[19] = value ?? ""; }
        public string Canal5Name { get => canals[20]; set => canals[20] = value ?? ""; }
        public string Canal5SetTo { get => canals[21]; set => canals[21] = value ?? ""; }
        public string Canal5ReferencePoint { get => canals[22]; set => canals[22] = value ?? ""; }
        public string Canal5Length { get => canals[23]; set => canals[23] = value ?? ""; }
        public string Canal5MainFile { get => canals[24]; set => canals[24] = value ?? ""; }

        /// <summary>
        /// The stored record of the patient's element, or a new one for them.
        /// </summary>
        public static PatientEndo Load(int patientId, int element)
        {
            var endo = new PatientEndo { PatientId = patientId, Element = element };
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM `patient_endo` WHERE `patient_id` = ?patientId AND `element` = ?element";
                command.Parameters.Add("?patientId", MySqlDbType.Int32).Value = patientId;
                command.Parameters.Add("?element", MySqlDbType.Int32).Value = element;
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        endo.CanalCount = (int)reader["canal_count"];
                        endo.Pulpa = (PatientEndoPulpa)(int)reader["pulpa"];
                        endo.Treatment = (PatientEndoTreatmentType)(int)reader["treatment"];
                        endo.Notes = (string)reader["notes"];
                        for (int i = 0; i < canalColumns.Length; i++)
                            endo.canals[i] = (string)reader[canalColumns[i]];
                    }
                }
            }
            return endo;
        }

        /// <summary>
        /// Inserts the record, or updates the one stored for the same patient and element.
        /// </summary>
        public void Save()
        {
            var columns = new[] { "patient_id", "element", "canal_count", "pulpa", "treatment", "notes" }.Concat(canalColumns).ToArray();
            var values = new object[] { PatientId, Element, CanalCount, (int)Pulpa, (int)Treatment, Notes }.Concat(canals).ToArray();
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "INSERT INTO `patient_endo` (" + string.Join(", ", columns.Select(c => $"`{c}`")) + ") VALUES ("
                    + string.Join(", ", columns.Select(c => "?" + c)) + ") ON DUPLICATE KEY UPDATE "
                    + string.Join(", ", columns.Skip(2).Select(c => $"`{c}` = VALUES(`{c}`)"));
                for (int i = 0; i < columns.Length; i++)
                    command.Parameters.AddWithValue("?" + columns[i], values[i]);
                command.ExecuteNonQuery();
            }
        }
    }
}
