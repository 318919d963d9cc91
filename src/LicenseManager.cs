using System;
using System.Globalization;

namespace Dalritor
{
    /// <summary>
    /// The installed licence. A licence only comes from the maker's licence service, which is not
    /// part of this program, so none is installed: the text stays empty and the program runs on
    /// its trial.
    /// </summary>
    public static class LicenseManager
    {
        private const int TrialDays = 30;

        /// <summary>
        /// The text of the installed licence; empty when there is none.
        /// </summary>
        public static string LicenseInfoText { get; private set; } = "";

        /// <summary>
        /// True when the installed licence holds the module. There is no installed licence here.
        /// </summary>
        public static bool HasModule(string module)
        {
            return false;
        }

        /// <summary>
        /// Days left of the 30-day trial, counted from the first start (kept in the preferences);
        /// from 0 to 30. Only a missing first start starts the trial; one that cannot be read
        /// counts as an ended trial.
        /// </summary>
        public static int TrialDaysRemaining()
        {
            string stored = Preferences.GetString("license.first_start", null);
            if (stored == null)
            {
                stored = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                Preferences.Set("license.first_start", stored);
            }
            if (!DateTime.TryParseExact(stored, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var firstStart))
                return 0;
            return Math.Max(0, Math.Min(TrialDays, TrialDays - (DateTime.Today - firstStart).Days));
        }
    }
}
