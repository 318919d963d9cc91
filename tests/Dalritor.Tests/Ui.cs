using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dalritor.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalritor.Tests
{
    /// <summary>
    /// Reaches a form's designer fields and handlers, as the user does through its controls.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object form, string field)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, Flags);
                if (info != null)
                    return (T)info.GetValue(form);
            }
            throw new ArgumentException(field);
        }

        public static void Set(object form, string field, string text) => Get<Control>(form, field).Text = text;

        public static void Check(object form, string field, bool value = true) => Get<CheckBox>(form, field).Checked = value;

        /// <summary>
        /// Runs a handler or method; an event handler without arguments gets (form, EventArgs.Empty).
        /// </summary>
        public static object Click(object form, string handler, params object[] args)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(handler, Flags);
                if (method != null)
                    return method.Invoke(form, method.GetParameters().Length == 2 && args.Length == 0 ? new object[] { form, EventArgs.Empty } : args);
            }
            throw new ArgumentException(handler);
        }

        public static void Await(Task task)
        {
            while (!task.IsCompleted)
                Application.DoEvents();
            task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Runs the action while closing every message box it opens; returns their captions.
        /// </summary>
        public static List<string> WithMessageBoxes(Action action) => WithForms(action, f => f.GetType().Name == "MessageBoxForm", f => f.Text);

        /// <summary>
        /// Runs the action while closing every form it opens that matches; returns what was read
        /// of each before it closed.
        /// </summary>
        public static List<T> WithForms<T>(Action action, Func<Form, bool> match, Func<Form, T> read)
        {
            var results = new List<T>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(match).ToList())
                    {
                        results.Add(read(form));
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return results;
        }
    }

    /// <summary>
    /// The test database, made from the schema by test.sh.
    /// </summary>
    internal static class Db
    {
        public const int AdministratorId = 1;

        public static User SignInAdministrator() => Program.User = new User(AdministratorId, "Administrator", "", true, true, true, "admin");

        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("?p" + i, values[i]);
                var result = command.ExecuteScalar();
                return command.LastInsertedId > 0 ? (int)command.LastInsertedId : result;
            }
        }

        public static int Patient(string name) =>
            (int)Scalar("INSERT INTO `patients` (`gender`, `display_name`, `address_line1`, `postal_code`, `city`, `country_id`) VALUES (1, ?p0, 'Kerkstraat 1', '1011 AB', 'Amsterdam', 1)", name);

        /// <summary>
        /// The codes booked for the patient, in booking order, with each quantity as "E78x2".
        /// </summary>
        public static List<string> Codes(int patientId)
        {
            var codes = new List<string>();
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT pr.`code`, pp.`quantity` FROM `patient_procedures` pp JOIN `procedures` pr ON pr.`id` = pp.`procedure_id` WHERE pp.`patient_id` = ?p ORDER BY pp.`id`";
                command.Parameters.AddWithValue("?p", patientId);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        codes.Add((string)reader["code"] + ((int)reader["quantity"] > 1 ? "x" + reader["quantity"] : ""));
            }
            return codes;
        }
    }
}
