using System.Drawing;

namespace Dalritor.Plugins.Claims
{
    /// <summary>
    /// A way of turning billable procedures into claims.
    /// </summary>
    public interface IClaimProcessor
    {
        string Name { get; }
        Image Image { get; }
        string Description { get; }
        IClaimBuilder CreateClaimBuilder();
    }
}
