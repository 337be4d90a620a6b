/*
 * Holds one video record's identifiers, file locations, playback settings and view counters as
 * public auto-properties, with no logic, validation or defaults beyond each type's default.
 */
namespace CaldaZa
{
    using System;

    public class DocumentVideo_L09
    {
        // Class properties:
        public Guid DocumentVideo_L09_ID { get; set; }
        public Guid DocumentFID { get; set; }
        /// <summary>
        /// These ten int references are non-nullable, so an unset one reads as 0, the same as an
        /// explicit zero.
        /// </summary>
        public int DHL_01_FID { get; set; }
        public int DHL_02_FID { get; set; }
        public int DHL_03_FID { get; set; }
        public int DHL_04_FID { get; set; }
        public int DHL_05_FID { get; set; }
        public int DHL_06_FID { get; set; }
        public int DHL_07_FID { get; set; }
        public int DHL_08_FID { get; set; }
        public int DHL_09_FID { get; set; }
        public int ParagraphFID { get; set; }
        public string OriginalVideoPath { get; set; }
        public string OriginalVideoFileName { get; set; }
        /// <summary>
        /// Nullable bools have three states, so null can mean "not recorded" as well as true or
        /// false.
        /// </summary>
        public bool? ShowOriginalVideoFilePathYN { get; set; }
        public string VideoPath { get; set; }
        public string VideoFileName { get; set; }
        public bool? ShowVideoFilePathYN { get; set; }
        public string VideoTitle { get; set; }
        public string VideoDescription { get; set; }
        public decimal? LastViewedPosition { get; set; }
        public byte? LastVoiceValue { get; set; }
        public decimal? LastPlaySpeedValue { get; set; }
        public string OnlineVideoID { get; set; }
        public string OnlineVideoSearchExpression { get; set; }
        public string OnlineVideoPlaylistID { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public bool? DuplicateInCatalogYN { get; set; }
        public bool? DuplicateInDBYN { get; set; }
        /// <summary>
        /// These counters are nullable, so increment them only after replacing null: in C#, null
        /// plus 1 stays null.
        /// </summary>
        public int? CountNofOnlineVideoViews { get; set; }
        public int? CountNofOfflineVideoViews { get; set; }
        public long? CountOnlineVideoViewTimeInSeconds { get; set; }
        public long? CountOfflineVideoViewTimeInSeconds { get; set; }
    }
}
