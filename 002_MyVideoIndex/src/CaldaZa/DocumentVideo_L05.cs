/*
 * A stored video entry with no behaviour. It holds its document key, five DHL keys and a paragraph
 * key, original and current path and file name, title and description, playback state,
 * online-video identifiers, view counters, flags, an order and a deleted flag, plus an optional
 * link to a DocumentParagraph_L05. LMatrixEntities.AttachedVideoStrings lists the rows that are
 * not deleted and have a non-empty VideoFileName.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;


namespace CaldaZa
{
    public class DocumentVideo_L05
    {        
        public Guid DocumentVideo_L05_ID { get; set; }

        public Guid DocumentFID { get; set; }

        public int DHL_01_FID { get; set; }

        public int DHL_02_FID { get; set; }

        public int DHL_03_FID { get; set; }

        public int DHL_04_FID { get; set; }

        public int DHL_05_FID { get; set; }

        public int ParagraphFID { get; set; }

        /// <summary>
        /// The original path and file name are kept apart from VideoPath and VideoFileName. Only
        /// the latter pair feeds VideoFullFilePath and AttachedVideoStrings.
        /// </summary>
        public string OriginalVideoPath { get; set; }

        public string OriginalVideoFileName { get; set; }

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

        public int? CountNofOnlineVideoViews { get; set; }

        public int? CountNofOfflineVideoViews { get; set; }

        public long? CountOnlineVideoViewTimeInSeconds { get; set; }

        public long? CountOfflineVideoViewTimeInSeconds { get; set; }

        public bool? MutedYN { get; set; }

        public bool IsDeletedYN { get; set; }

        public short OrderID { get; set; }

        public Guid ObjectGuid { get; set; }
        /// <summary>
        /// A nullable key next to a virtual navigation property, so a video need not point to a
        /// paragraph.
        /// </summary>
        public Guid? DocumentParagraphID_Ref { get; set; }
        public virtual DocumentParagraph_L05 DocumentParagraph { get; set; }

        /// <summary>
        /// As stored: it may still name %VARIABLES%.
        /// </summary>
        [NotMapped]
        public string VideoFullFilePath { get { return per.IO.VideoFilePaths.JoinPathAndFileName(VideoPath, VideoFileName); } }
    }
}
