using System.Collections.Generic;

namespace Dalritor.Plugins.Claims
{
    /// <summary>
    /// Driven as Begin, one Add per patient, Build; Claims then holds the made claims' ids.
    /// </summary>
    public interface IClaimBuilder
    {
        void Begin();
        void Add(ClaimPatient patient, ClaimPatientProcedure[] procedures);
        void Build();
        IEnumerable<int> Claims { get; }
    }
}
