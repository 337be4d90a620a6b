/*
 * Records deletions as rows in the event-log table through one shared instance. Each call builds
 * one entry and opens its own database context. It adds and saves the entry, then disposes the
 * context. A failure while saving is written to the trace output instead of being thrown, so the
 * caller carries on.
 */
using System;
using System.Diagnostics;
using CaldaZa;

namespace MyVideoIndex.UtilityLibrary.Helpers
{
    public sealed class EventLogger
    {
        /// <summary>
        /// Created once when the class is first used; the private constructor keeps it the only
        /// instance.
        /// </summary>
        private static readonly EventLogger _Instance = new EventLogger();

        private EventLogger()
        {
        }

        public static EventLogger Instance()
        {
            return _Instance;
        }

        /// <summary>
        /// A log that cannot be written does not stop the deletion; it is traced.
        /// </summary>
        public void DeleteOne(string database, string table, string affectedRecordNumber)
        {
            // A record number that does not parse as an int, such as "12a" or an empty string, is
            // stored as null instead of failing.
            int number;
            var entry = new SolsaToEventLog
            {
                EventType = "Delete",
                AffectedData = database + "." + table,
                AffectedRecordNumber = int.TryParse(affectedRecordNumber, out number) ? number : (int?)null,
                EventDateTime = DateTime.Now
            };

            try
            {
                // Each call uses a fresh context that is disposed before returning, so no tracked
                // entries carry over between deletions.
                using (var context = new LMatrixEntities())
                {
                    context.LMatrixEventLogs.Add(entry);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Event log: " + entry.EventType + " " + entry.AffectedData + ": " + ex.Message);
            }
        }
    }
}
