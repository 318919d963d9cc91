/*
 * Reads and writes name-value settings in the preferences table, opening a fresh connection from
 * Database.Connection for each call. Values are stored as text: Set writes value.ToString(),
 * GetString returns the stored text or the default, and GetBool parses that text, so true and
 * false survive a round trip.
 */
using MySql.Data.MySqlClient;
using Dalritor.Data;

namespace Dalritor
{
    /// <summary>
    /// Clinic-level settings, kept in the `preferences` table.
    /// </summary>
    public static class Preferences
    {
        public static string GetString(string name, string defaultValue)
        {
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT `value` FROM `preferences` WHERE `name` = ?name";
                command.Parameters.Add("?name", MySqlDbType.VarChar).Value = name;
                // A missing row gives null and a NULL column gives DBNull; neither is a string, so
                // both fall back to defaultValue.
                return command.ExecuteScalar() is string value ? value : defaultValue;
            }
        }

        public static bool GetBool(string name, bool defaultValue)
        {
            // The empty default cannot parse, so a missing or non-boolean value yields
            // defaultValue.
            return bool.TryParse(GetString(name, ""), out var value) ? value : defaultValue;
        }

        public static void Set(string name, object value)
        {
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "REPLACE INTO `preferences` (`name`, `value`) VALUES (?name, ?value)";
                command.Parameters.Add("?name", MySqlDbType.VarChar).Value = name;
                command.Parameters.Add("?value", MySqlDbType.Text).Value = value.ToString();
                command.ExecuteNonQuery();
            }
        }
    }
}
