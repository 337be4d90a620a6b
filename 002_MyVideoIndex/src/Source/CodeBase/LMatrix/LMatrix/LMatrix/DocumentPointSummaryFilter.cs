/*
 * Holds filter values for a document point summary as plain settable properties with no logic.
 * UserID is a non-nullable short and reads 0 when never assigned; every other field, including the
 * FDocName string, is null until set.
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
    public class DocumentPointSummaryFilter
    {
        public short UserID { get; set; }
        public Nullable<short> FGUnitFID { get; set; }
        public Nullable<int> FFacilityFID { get; set; }
        public Nullable<short> FDocumentTypeFID { get; set; }
        public string FDocName { get; set; }
        public Nullable<short> FDocCreatorFID { get; set; }
        /// <summary>
        /// The printed date bounds are two independent nullable values, so either, both or neither
        /// may be set.
        /// </summary>
        public Nullable<DateTime> FPrintedDateStart { get; set; }
        public Nullable<DateTime> FPrintedDateEnd { get; set; }
        public Nullable<short> FDocEvaluation { get; set; }
        public Nullable<short> FProgressStatus { get; set; }
        /// <summary>
        /// Both paragraph flags are nullable bytes, so unlike the bool FNotifyManagementYN they can
        /// hold any value from 0 to 255.
        /// </summary>
        public Nullable<byte> FDParagraph01YN { get; set; }
        public Nullable<byte> FDParagraph02YN { get; set; }
        public Nullable<DateTime> FDPDateStart { get; set; }
        public Nullable<DateTime> FDPDateEnd { get; set; }
        public Nullable<int> FOrganizationExecutiveFID { get; set; }
        public Nullable<short> FClassification01FID { get; set; }
        public Nullable<int> FClassification02FID { get; set; }
        public Nullable<short> FClassification03FID { get; set; }
        public Nullable<short> FClassification04FID { get; set; }
        public Nullable<short> FClassification05FID { get; set; }
        public Nullable<bool> FNotifyManagementYN { get; set; }
    }
}
