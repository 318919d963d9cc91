using System;
using System.IO;

namespace Dalritor
{
    /// <summary>
    /// Remembers on this machine whether the main window was left full screen.
    /// </summary>
    public static class FullScreen
    {
        private static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VelviRel", "fullscreen");

        public static void Persist(bool fullScreen)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, fullScreen.ToString());
        }

        public static bool IsPersisted()
        {
            return File.Exists(FilePath) && bool.TryParse(File.ReadAllText(FilePath), out var fullScreen) && fullScreen;
        }
    }
}
