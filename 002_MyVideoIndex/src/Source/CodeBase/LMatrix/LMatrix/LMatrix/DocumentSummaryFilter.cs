/*
 * Holds document summary filter values as plain settable properties with no logic; UserID defaults
 * to 0 and all other fields to null. Its first ten fields match DocumentPointSummaryFilter by name
 * and type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace CaldaZa
{
    /// <summary>
    /// campos do documento
    /// </summary>
    public class DocumentSummaryFilter
    {
        public short UserID { get; set; }
        public Nullable<short> FGUnitFID { get; set; }
        public Nullable<int> FFacilityFID { get; set; }
        public Nullable<short> FDocumentTypeFID { get; set; }
        public string FDocName { get; set; }
        public Nullable<short> FDocCreatorFID { get; set; }
        public Nullable<System.DateTime> FPrintedDateStart { get; set; }
        public Nullable<System.DateTime> FPrintedDateEnd { get; set; }
        public Nullable<short> FDocEvaluation { get; set; }
        public Nullable<short> FProgressStatus { get; set; }
        /// <summary>
        /// This is the only field not found in DocumentPointSummaryFilter.
        /// </summary>
        public Nullable<int> FDocumentFID { get; set; }
    }
}
