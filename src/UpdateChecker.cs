using System;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dalritor
{
    /// <summary>
    /// Compares the running version with the one published at the "UpdateAddress" of the app's
    /// config (a relative address is read beside the program): the first version number there.
    /// </summary>
    public static class UpdateChecker
    {
        public static string Address { get; set; } = ConfigurationManager.AppSettings["UpdateAddress"];

        /// <summary>
        /// The published version when it is newer than the running one, else null.
        /// </summary>
        public static Version NewerVersion()
        {
            var address = new Uri(new Uri(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/"), Address);
            using (var client = new WebClient())
            {
                var published = Version.Parse(Regex.Match(client.DownloadString(address), @"\d+(\.\d+)+").Value);
                return published > Assembly.GetExecutingAssembly().GetName().Version ? published : null;
            }
        }

        public static void CheckNow()
        {
            var newer = NewerVersion();
            MessageBox.Show(newer != null
                ? $"VelviRel {newer} is available."
                : "VelviRel is up to date.", "Updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Speaks only when a newer version is published; a failed check stays silent.
        /// </summary>
        public static void CheckOnStartup()
        {
            try
            {
                var newer = NewerVersion();
                if (newer != null)
                    MessageBox.Show($"VelviRel {newer} is available.", "Updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
            }
        }
    }
}
