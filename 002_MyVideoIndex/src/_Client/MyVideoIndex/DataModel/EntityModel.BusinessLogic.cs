/*
 * Represents one stored video record tied to a document header, holding its stored and original
 * file locations, online video identifiers, playback state and view counters. Three [NotMapped]
 * properties derive values from the stored path and file-name pairs through per.IO.VideoFilePaths
 * and are recomputed on every read. LocalVideoFileExistsYN builds on VideoFullPathAndName.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace CaldaZa {
    public partial class DocumentVideo_L01 {

        public Guid DocumentVideo_L01_ID { get; set; }
        public Guid DocumentFID { get; set; }
        public int DhlFid { get; set; }
        public int ParagraphFID { get; set; }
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
        public bool MutedYN { get; set; }

        /// <summary>
        /// Built from OriginalVideoPath and OriginalVideoFileName on each read and never written to
        /// the database.
        /// </summary>
        [NotMapped]
        public string OriginalVideoFilePathAndName { get { return per.IO.VideoFilePaths.OriginalVideoFullFilePath(OriginalVideoPath, OriginalVideoFileName); } }
        /// <summary>
        /// The path and file name are joined first, then environment variables are expanded, so the
        /// result resolves on the machine reading it.
        /// </summary>
        [NotMapped]
        public string VideoFullPathAndName { get { return per.IO.VideoFilePaths.ExpandEnvironmentVariables(per.IO.VideoFilePaths.JoinPathAndFileName(VideoPath, VideoFileName)); } }
        /// <summary>
        /// Each access recomputes VideoFullPathAndName and passes it to LocalVideoFileExists;
        /// nothing is cached.
        /// </summary>
        [NotMapped]
        public bool LocalVideoFileExistsYN { get { return per.IO.VideoFilePaths.LocalVideoFileExists(VideoFullPathAndName); } }

        /// <summary>
        /// Only DocumentFID gets a fresh Guid here; DocumentVideo_L01_ID and ObjectGuid stay
        /// Guid.Empty until assigned.
        /// </summary>
        public DocumentVideo_L01() {
            DocumentFID = Guid.NewGuid();
        }

        public bool IsDeletedYN { get; set; }

        public short OrderID { get; set; }

        public Guid ObjectGuid { get; set; }
        public virtual DocumentHeader_L01 DocumentHeader_L01 { get; set; }
    }
}
