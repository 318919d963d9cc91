/*
 * Answers permission checks for the signed-in user by joining the user's row to its group's
 * permissions in the database.
 */
using System;
using MySql.Data.MySqlClient;
using Dalritor.Data;

namespace Dalritor
{
    public static class Security
    {
        /// <summary>
        /// True when the signed-in user's group holds the permission.
        /// </summary>
        public static bool HasPermission(string permission)
        {
            // With no one signed in, every permission is refused and no query runs.
            if (Program.User == null)
                return false;
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT COUNT(*) FROM `users` u JOIN `user_group_permissions` p ON p.`user_group_id` = u.`user_group_id` WHERE u.`id` = ?userId AND p.`permission` = ?permission";
                command.Parameters.Add("?userId", MySqlDbType.Int32).Value = Program.User.Id;
                command.Parameters.Add("?permission", MySqlDbType.VarChar).Value = permission;
                // MySQL returns COUNT(*) as a 64-bit number, so Convert is used rather than a
                // cast; one matching row is enough.
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }
    }
}
