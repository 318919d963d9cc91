/*
 * Records practice claims in the program's own database. CreateClaimBuilder hands out a fresh
 * Builder carrying the processor's Name, and the caller drives it as Begin, one Add per patient,
 * then Build. Add only queues the patient and procedures in memory. Build opens a connection and
 * one transaction, inserts a claim row for each patient that has procedures, points those
 * procedure rows at it, commits, and collects the new ids in Claims. Begin clears both the queue
 * and earlier ids, so one builder can be reused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dalritor.Data;

namespace Dalritor.Plugins.Claims
{
    /// <summary>
    /// Keeps claims in the practice's own database: one claim per patient, holding that patient's
    /// procedures, which are then marked claimed (status 2) and no longer billable.
    /// </summary>
    public class PracticeClaimProcessor : IClaimProcessor
    {
        public string Name => "Practice claims";
        /// <summary>
        /// Each read converts the icon anew, so every caller gets a new bitmap.
        /// </summary>
        public Image Image => SystemIcons.Application.ToBitmap();
        public string Description => "Records one claim per patient in the practice's claim list.";

        /// <summary>
        /// Each call gives a new builder, so separate claim runs never share queued patients.
        /// </summary>
        public IClaimBuilder CreateClaimBuilder() => new Builder(Name);

        private class Builder : IClaimBuilder
        {
            private readonly string processor;
            /// <summary>
            /// A list of pairs rather than a dictionary keeps Add order, and a patient added twice
            /// is queued twice.
            /// </summary>
            private readonly List<KeyValuePair<ClaimPatient, ClaimPatientProcedure[]>> patients = new List<KeyValuePair<ClaimPatient, ClaimPatientProcedure[]>>();
            private readonly List<int> claims = new List<int>();

            public Builder(string processor)
            {
                this.processor = processor;
            }

            public IEnumerable<int> Claims => claims;

            public void Begin()
            {
                patients.Clear();
                claims.Clear();
            }

            public void Add(ClaimPatient patient, ClaimPatientProcedure[] procedures)
            {
                patients.Add(new KeyValuePair<ClaimPatient, ClaimPatientProcedure[]>(patient, procedures));
            }

            /// <summary>
            /// Makes the claims in one transaction; a patient without procedures gets none.
            /// </summary>
            public void Build()
            {
                using (var connection = Database.Connection)
                using (var transaction = connection.BeginTransaction())
                {
                    // This filter keeps a patient with an empty procedure array from getting a
                    // zero-amount claim row.
                    foreach (var patient in patients.Where(p => p.Value.Length > 0))
                    {
                        int claimId;
                        using (var command = connection.CreateCommand())
                        {
                            command.Transaction = transaction;
                            command.CommandText = "INSERT INTO `claims` (`patient_id`, `date`, `amount`, `processor`) VALUES (?patientId, ?date, ?amount, ?processor)";
                            command.Parameters.AddWithValue("?patientId", patient.Key.Id);
                            command.Parameters.AddWithValue("?date", DateTime.Now);
                            // Example: procedures of 40.00 and 25.50 give a claim amount of 65.50.
                            command.Parameters.AddWithValue("?amount", patient.Value.Sum(p => p.Amount));
                            command.Parameters.AddWithValue("?processor", processor);
                            command.ExecuteNonQuery();
                            // The procedure updates below need the new claim's auto-increment id
                            // before they can reference it.
                            claimId = (int)command.LastInsertedId;
                        }
                        foreach (var procedure in patient.Value)
                        {
                            using (var command = connection.CreateCommand())
                            {
                                command.Transaction = transaction;
                                command.CommandText = "UPDATE `patient_procedures` SET `status` = 2, `claim_id` = ?claimId WHERE `id` = ?id";
                                command.Parameters.AddWithValue("?claimId", claimId);
                                command.Parameters.AddWithValue("?id", procedure.Id);
                                command.ExecuteNonQuery();
                            }
                        }
                        // Ids are collected before Commit; if a later step throws, the transaction
                        // is disposed uncommitted and its rows are rolled back, yet ids already
                        // added here stay in Claims.
                        claims.Add(claimId);
                    }
                    // A single commit after the last patient means either all claims and procedure
                    // updates are kept or none are.
                    transaction.Commit();
                }
            }
        }
    }
}
