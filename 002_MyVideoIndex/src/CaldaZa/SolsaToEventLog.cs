/*
 * Holds one event record: a 64-bit id, two text fields, and an optional number and timestamp.
 */
using System;

namespace CaldaZa
{
    public class SolsaToEventLog
    {
        public long SolsaToEventLogID { get; set; }
        public string EventType { get; set; }
        public string AffectedData { get; set; }
        public int? AffectedRecordNumber { get; set; }
        public DateTime? EventDateTime { get; set; }
    }
}
