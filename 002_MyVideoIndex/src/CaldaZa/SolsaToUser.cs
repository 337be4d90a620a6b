/*
 * Holds one user record as settable properties with no logic. Most fields are nullable, so callers
 * must allow for missing values. The count fields are separate values that no code here updates or
 * keeps in step.
 */
using System;

namespace CaldaZa
{
    public class SolsaToUser
    {
        /// <summary>
        /// A 16-bit id, so its values stay within -32768 to 32767.
        /// </summary>
        public short UserID { get; set; }
        public Guid? GUUserID { get; set; }
        public string UserName { get; set; }
        public string LoginName { get; set; }
        public string PublicName { get; set; }
        public string Password { get; set; }
        public string UserCountry { get; set; }
        public string UserEmail { get; set; }
        public short? GroupFID { get; set; }
        public short? GUnitFID { get; set; }
        public string UserPhone { get; set; }
        public string UserLandline { get; set; }
        public string CurrentStoragePath { get; set; }
        public string NewStoragePath { get; set; }
        public string DefaultVideoExportPath { get; set; }
        public byte? DefaultListViewType { get; set; }
        public bool? ShowIndexElementEditorFieldYN { get; set; }
        public decimal? LastRefreshedCreditBalance { get; set; }
        /// <summary>
        /// A nullable byte rather than a bool, so it can hold 0 to 255 or no value; no code here
        /// gives each value a meaning.
        /// </summary>
        public byte? ActiveUserYN { get; set; }
        public int? TotalVideoDownloads { get; set; }
        public int? VideoDownloadsToday { get; set; }
        public int? VideoDownloadsThisWeek { get; set; }
        public int? VideoDownloadsThisMonth { get; set; }
        public int? TotalAccessCounter { get; set; }
        public int? AccessCounterToday { get; set; }
        public int? AccessCounterThisWeek { get; set; }
        public int? AccessCounterThisMonth { get; set; }
    }
}
