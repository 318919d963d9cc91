/*
 * Carries the patient id that a claim builder writes into each claim.
 */
namespace Dalritor.Plugins.Claims
{
    public class ClaimPatient
    {
        public int Id { get; set; }
    }
}
