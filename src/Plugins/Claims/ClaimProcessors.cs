using System.Collections.Generic;

namespace Dalritor.Plugins.Claims
{
    public static class ClaimProcessors
    {
        /// <summary>
        /// The claim processors the program offers.
        /// </summary>
        public static List<IClaimProcessor> List { get; } = new List<IClaimProcessor> { new PracticeClaimProcessor() };
    }
}
