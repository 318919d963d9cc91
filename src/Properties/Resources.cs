/*
 * Typed access to the Dalritor.Properties.Resources set: each property looks up its own name in
 * one shared ResourceManager on every read, following the current UI culture.
 */
using System.Drawing;
using System.Resources;

namespace Dalritor.Properties
{
    /// <summary>
    /// The texts and images of Properties/Resources.resx.
    /// </summary>
    public static class Resources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("Dalritor.Properties.Resources", typeof(Resources).Assembly);

        public static string not_applicable => resourceManager.GetString(nameof(not_applicable));
        public static string restoration_no_surfaces_selected => resourceManager.GetString(nameof(restoration_no_surfaces_selected));
        /// <summary>
        /// GetObject returns null for a missing name, and the cast then passes that null on.
        /// </summary>
        public static Bitmap check_box => (Bitmap)resourceManager.GetObject(nameof(check_box));
        public static Bitmap check_box_uncheck => (Bitmap)resourceManager.GetObject(nameof(check_box_uncheck));
    }
}
