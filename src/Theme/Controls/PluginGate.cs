using System.Windows.Forms;

namespace Dalritor.Theme.Controls
{
    public static class PluginGate
    {
        /// <summary>
        /// True only when the installed licence holds the module; otherwise tells the user that
        /// the module needs a licence and returns false.
        /// </summary>
        public static bool Ensure(IWin32Window owner, string module, string title)
        {
            if (LicenseManager.HasModule(module))
                return true;
            MessageBox.Show(owner, $"\"{title}\" needs a licence that includes this module.", "Licence", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
    }
}
