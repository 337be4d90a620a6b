/*
 * Stores usage counters in today, week, month and total groups, plus overall counts of stored
 * items, and has no logic of its own. Each counter is a nullable int, so an unset counter reads as
 * null rather than zero. The today group has a date showing when it was last cleared, while the
 * week and month groups record this as plain integers.
 */
using Clutch.Diagnostics.EntityFramework;
using System;

namespace CaldaZa
{
    public class Statistic
    {
        /// <summary>
        /// Only this key carries the Ignore-flagged InterceptProperty attribute; none of the
        /// counters do.
        /// </summary>
        [InterceptProperty( Ignore = true )]
        public int StatisticID { get; set; }

        //YouTubeCounters
        //Today
        public int? YTAccessedTodayCounter { get; set; }

        //WebVideo Downloads
        public int? VDownloadedTodayCounter { get; set; }

        //MP3s Downloaded
        public int? MP3TodayCounter { get; set; }

        //Day we last cleared the today counters
        public DateTime? WhenTodayCountersWereLastCleared_Date { get; set; }

        //Week
        public int? YTAccessedThisWeekCounter { get; set; }

        public int? VDownloadedThisWeekCounter { get; set; }

        public int? MP3ThisWeekCounter { get; set; }

        /// <summary>
        /// Upload, download and export have only weekly counters, with no today, month or total
        /// fields.
        /// </summary>
        public int? UploadThisWeekCounter { get; set; }

        public int? DownloadThisWeekCounter { get; set; }

        public int? ExportThisWeekCounter { get; set; }

        //Week we last cleared the Week counters
        public int? WhenWeekCountersWereLastCleared_Int { get; set; }

        //Month
        public int? YTAccessedThisMonthCounter { get; set; }

        public int? VDownloadedThisMonthCounter { get; set; }

        public int? MP3ThisMonthCounter { get; set; }

        //Month we last cleared the Month counters
        public int? WhenMonthCountersWereLastCleared_Int { get; set; }

        //Total
        public int? YTAccessedTotalCounter { get; set; }

        public int? VDownloadedTotalCounter { get; set; }

        public int? MP3TotalCounter { get; set; }

        //Numerical Week of year
        public int? CurrentWeek { get; set; }

        /// <summary>
        /// These Total…Count fields hold overall item counts and are separate from the
        /// Total…Counter fields above.
        /// </summary>
        public int? TotalCatCount { get; set; }

        public int? TotalIndexItemCount { get; set; }

        public int? TotalOnlineVideoReferenceCount { get; set; }

        public int? TotalPlaylistReferenceCount { get; set; }

        public int? TotalWebVideoDownloadCount { get; set; }

        public int? TotalMP3DownloadCount { get; set; }

        public int? TotalImageCount { get; set; }

        public int? TotalAttachmentCount { get; set; }

        public int? TotalColoredTextItemCount { get; set; }
    }
}
