/*
 * Exposes the user texts of the Dalritor.Strings resources as static properties. Each property
 * reads its own name through one shared ResourceManager, so the text is fetched on every access
 * and follows the current UI culture.
 */
using System.Resources;

namespace Dalritor
{
    /// <summary>
    /// The user texts of Strings.resx.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// The base name must match the embedded resource's namespace-qualified name; otherwise
        /// every lookup throws MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager("Dalritor.Strings", typeof(Strings).Assembly);

        /// <summary>
        /// nameof ties each property to the key of the same name, so renaming a property also
        /// changes the key it reads.
        /// </summary>
        public static string appointment_duration => resourceManager.GetString(nameof(appointment_duration));
        public static string claims_no_plugins_available => resourceManager.GetString(nameof(claims_no_plugins_available));
        public static string logged_in_as_user => resourceManager.GetString(nameof(logged_in_as_user));
        public static string no_appointment_categories_defined => resourceManager.GetString(nameof(no_appointment_categories_defined));
        public static string no_appointment_category_selected => resourceManager.GetString(nameof(no_appointment_category_selected));
        public static string no_provider_selected => resourceManager.GetString(nameof(no_provider_selected));
        /// <summary>
        /// A key missing from the resources gives null here rather than an exception.
        /// </summary>
        public static string unknown => resourceManager.GetString(nameof(unknown));
        public static string user => resourceManager.GetString(nameof(user));
        public static string user_group_not_specified => resourceManager.GetString(nameof(user_group_not_specified));
        public static string user_name_not_specified => resourceManager.GetString(nameof(user_name_not_specified));
        public static string user_no_password_confirmation => resourceManager.GetString(nameof(user_no_password_confirmation));
        public static string user_unable_to_deactivate => resourceManager.GetString(nameof(user_unable_to_deactivate));
        public static string user_unable_to_deactivate_self => resourceManager.GetString(nameof(user_unable_to_deactivate_self));
        public static string user_unable_to_demote => resourceManager.GetString(nameof(user_unable_to_demote));
        public static string user_unable_to_demote_self => resourceManager.GetString(nameof(user_unable_to_demote_self));
        public static string user_username_not_specified => resourceManager.GetString(nameof(user_username_not_specified));
        public static string user_username_taken => resourceManager.GetString(nameof(user_username_taken));
    }
}
