/*
 * Carries one record as public read-write properties with no behavior of its own, so any checks or
 * meaning for these values live in the code that fills and reads it. Only the three leading
 * properties are non-nullable; every other one starts as null.
 */
using Clutch.Diagnostics.EntityFramework;
using System;
using System.Data.Entity;

namespace CaldaZa
{
    public class DocumentParagraph_Lall_TEMP
    {
        /// <summary>
        /// Being non-nullable, this and the next two properties read 0 on a fresh instance, so an
        /// unset value cannot be told apart from a real 0.
        /// </summary>
        public long TempID { get; set; }  // TempID
        public short UserFID { get; set; }  // UserFID
        public int DocumentFID { get; set; }  // DocumentFID
        public System.Guid? DocumentParagraph_Lnn_GUID { get; set; }  // DocumentParagraph_Lnn_GUID
        /// <summary>
        /// The ten DHL slots share one nullable short type, so an empty slot reads null rather than
        /// 0.
        /// </summary>
        public short? DHL_01_TID { get; set; }  // DHL_01_TID
        public short? DHL_02_TID { get; set; }  // DHL_02_TID
        public short? DHL_03_TID { get; set; }  // DHL_03_TID
        public short? DHL_04_TID { get; set; }  // DHL_04_TID
        public short? DHL_05_TID { get; set; }  // DHL_05_TID
        public short? DHL_06_TID { get; set; }  // DHL_06_TID
        public short? DHL_07_TID { get; set; }  // DHL_07_TID
        public short? DHL_08_TID { get; set; }  // DHL_08_TID
        public short? DHL_09_TID { get; set; }  // DHL_09_TID
        public short? DHL_10_TID { get; set; }  // DHL_10_TID
        public short? ParagraphID { get; set; }  // ParagraphID
        public string DParagraph01 { get; set; }  // DParagraph01
        public string DParagraph02 { get; set; }  // DParagraph02
        public System.DateTime? DPDate { get; set; }  // DPDate
        public int? OrganizationExecutiveFID { get; set; }  // OrganizationExecutiveFID
        public short? Classification01FID { get; set; }  // Classification01FID
        public int? Classification02FID { get; set; }  // Classification02FID
        public short? Classification03FID { get; set; }  // Classification03FID
        public short? Classification04FID { get; set; }  // Classification04FID
        public short? Classification05FID { get; set; }  // Classification05FID
        /// <summary>
        /// Holds three states: true, false, or null when never set.
        /// </summary>
        public bool? NotifyManagementYN { get; set; }  // NotifyManagementYN
        public System.DateTime? NotificationDate { get; set; }  // NotificationDate
        public System.DateTime? CreateDateTime { get; set; }  // CreateDateTime
        public System.DateTime? ModificiationDateTime { get; set; }  // ModificiationDateTime
    }
}
