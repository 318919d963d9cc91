using System.Windows.Forms;

namespace Dalritor
{
    /// <summary>
    /// The tab control of the treatment dialogs; it draws its tab headers through DrawItem.
    /// </summary>
    public class SlTabControl : TabControl
    {
    }
}
