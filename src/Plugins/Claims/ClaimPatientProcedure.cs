/*
 * One billable procedure handed to a claim builder; PracticeClaimProcessor sums Amount per patient
 * and marks the row with this Id.
 */
using System;

namespace Dalritor.Plugins.Claims
{
    public class ClaimPatientProcedure
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public DateTime Date { get; set; }
        public int PatientId { get; set; }
        public int Quantity { get; set; }
        public decimal Amount { get; set; }
    }
}
