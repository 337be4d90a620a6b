/*
 * Holds one record of video data as plain mutable state: a Guid key, a Guid document reference,
 * ten DhlNo ints and a paragraph int, paths and file names for an original and a current video,
 * title and description, playback settings, online identifiers, duplicate flags and view counters.
 * Each public property wraps one private field, and its setter assigns only when the incoming
 * value compares unequal to the stored one. Nothing is raised or validated, so callers may set
 * properties in any order and any combination. Guid and int fields start at Guid.Empty and 0, and
 * every nullable field and string starts at null.
 */
using System;

namespace CaldaZa
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// No constructor is declared, so the implicit parameterless one leaves every field at its
    /// default, and nothing in the class keeps fields consistent with each other.
    /// </summary>
    public class DocumentVideo_L10
    {
        /// <summary>
        /// Stays Guid.Empty until a caller assigns it, because the class never generates a Guid
        /// itself.
        /// </summary>
        private System.Guid documentVideoL10Id;
        private System.Guid documentFid;

        /// <summary>
        /// These ten fields and paragraphFid are non-nullable ints, so an unassigned one reads 0
        /// and cannot be told apart from an explicit 0.
        /// </summary>
        private int dhlNo01Fid;
        private int dhlNo02Fid;
        private int dhlNo03Fid;
        private int dhlNo04Fid;
        private int dhlNo05Fid;
        private int dhlNo06Fid;
        private int dhlNo07Fid;
        private int dhlNo08Fid;
        private int dhlNo09Fid;
        private int dhlNo10Fid;
        private int paragraphFid;

        /// <summary>
        /// Path and file name are stored separately for both the original and the current video,
        /// and the class never joins, trims or checks them.
        /// </summary>
        private string originalVideoPath;
        private string originalVideoFileName;
        /// <summary>
        /// Nullable flags have three states, and null (never set) is distinct from false.
        /// </summary>
        private Nullable<bool> showOriginalVideoFilePathYN;
        private string videoPath;
        private string videoFileName;
        private Nullable<bool> showVideoFilePathYN;

        private string videoTitle;
        private string videoDescription;

        /// <summary>
        /// The position is nullable, so null (no position stored) differs from 0, and no range is
        /// enforced.
        /// </summary>
        private Nullable<decimal> lastViewedPosition;

        /// <summary>
        /// The byte type limits the stored value to 0–255, and an unchecked cast of a larger int
        /// wraps, so (byte)300 stores 44.
        /// </summary>
        private Nullable<byte> lastVoiceValue;
        private Nullable<decimal> lastPlaySpeedValue;

        private string onlineVideoID;
        private string onlineVideoSearchExpression;
        private string onlineVideoPlaylistID;
        /// <summary>
        /// The value is kept as given, with no conversion between local time and UTC.
        /// </summary>
        private Nullable<DateTime> creationDateTime;

        /// <summary>
        /// The two duplicate flags are independent, so both, either or neither may be true.
        /// </summary>
        private Nullable<bool> duplicateInCatalogYN;
        private Nullable<bool> duplicateInDBYN;

        /// <summary>
        /// An int counter tops out at 2,147,483,647 and the second counters are long, and no field
        /// here rejects negative values.
        /// </summary>
        private Nullable<int> countNofOnlineVideoViews;
        private Nullable<int> countNofOfflineVideoViews;
        private Nullable<long> countOnlineVideoViewTimeInSeconds;
        private Nullable<long> countOfflineVideoViewTimeInSeconds;

        public System.Guid DocumentVideo_L10_ID
        {
            get
            {
                return this.documentVideoL10Id;
            }
            set
            {
                // Guid inequality compares the full value, so assigning the same Guid skips the
                // write, which has the same result as assigning it, since no event follows either
                // way.
                if ((this.documentVideoL10Id != value))
                {
                    this.documentVideoL10Id = value;
                }
            }
        }

        public System.Guid DocumentFID
        {
            get
            {
                return this.documentFid;
            }
            set
            {
                if ((this.documentFid != value))
                {
                    this.documentFid = value;
                }
            }
        }

        /// <summary>
        /// Each DhlNo property maps one-to-one to its own field with no cross-checks, so DhlNo03Fid
        /// may hold a value while DhlNo02Fid is still 0.
        /// </summary>
        public int DhlNo01Fid
        {
            get
            {
                return this.dhlNo01Fid;
            }
            set
            {
                if ((this.dhlNo01Fid != value))
                {
                    this.dhlNo01Fid = value;
                }
            }
        }

        public int DhlNo02Fid
        {
            get
            {
                return this.dhlNo02Fid;
            }
            set
            {
                if ((this.dhlNo02Fid != value))
                {
                    this.dhlNo02Fid = value;
                }
            }
        }

        public int DhlNo03Fid
        {
            get
            {
                return this.dhlNo03Fid;
            }
            set
            {
                if ((this.dhlNo03Fid != value))
                {
                    this.dhlNo03Fid = value;
                }
            }
        }

        public int DhlNo04Fid
        {
            get
            {
                return this.dhlNo04Fid;
            }
            set
            {
                if ((this.dhlNo04Fid != value))
                {
                    this.dhlNo04Fid = value;
                }
            }
        }

        public int DhlNo05Fid
        {
            get
            {
                return this.dhlNo05Fid;
            }
            set
            {
                if ((this.dhlNo05Fid != value))
                {
                    this.dhlNo05Fid = value;
                }
            }
        }

        public int DhlNo06Fid
        {
            get
            {
                return this.dhlNo06Fid;
            }
            set
            {
                if ((this.dhlNo06Fid != value))
                {
                    this.dhlNo06Fid = value;
                }
            }
        }

        public int DhlNo07Fid
        {
            get
            {
                return this.dhlNo07Fid;
            }
            set
            {
                if ((this.dhlNo07Fid != value))
                {
                    this.dhlNo07Fid = value;
                }
            }
        }

        public int DhlNo08Fid
        {
            get
            {
                return this.dhlNo08Fid;
            }
            set
            {
                if ((this.dhlNo08Fid != value))
                {
                    this.dhlNo08Fid = value;
                }
            }
        }

        public int DhlNo09Fid
        {
            get
            {
                return this.dhlNo09Fid;
            }
            set
            {
                if ((this.dhlNo09Fid != value))
                {
                    this.dhlNo09Fid = value;
                }
            }
        }

        public int DhlNo10Fid
        {
            get
            {
                return this.dhlNo10Fid;
            }
            set
            {
                if ((this.dhlNo10Fid != value))
                {
                    this.dhlNo10Fid = value;
                }
            }
        }

        public int ParagraphFID
        {
            get
            {
                return this.paragraphFid;
            }
            set
            {
                // Int comparison makes re-assigning the same number a skipped write with no other
                // effect.
                if ((this.paragraphFid != value))
                {
                    this.paragraphFid = value;
                }
            }
        }

        public string OriginalVideoPath
        {
            get
            {
                return this.originalVideoPath;
            }
            set
            {
                // String inequality compares content ordinally and case-sensitively, so "Video"
                // replaces "video", while an equal string from another instance keeps the stored
                // reference.
                if ((this.originalVideoPath != value))
                {
                    this.originalVideoPath = value;
                }
            }
        }

        public string OriginalVideoFileName
        {
            get
            {
                return this.originalVideoFileName;
            }
            set
            {
                if ((this.originalVideoFileName != value))
                {
                    this.originalVideoFileName = value;
                }
            }
        }

        public Nullable<bool> ShowOriginalVideoFilePathYN
        {
            get
            {
                return this.showOriginalVideoFilePathYN;
            }
            set
            {
                // The lifted != on bool? treats null and false as different, so null→false stores
                // false, while true→true skips the write.
                if ((this.showOriginalVideoFilePathYN != value))
                {
                    this.showOriginalVideoFilePathYN = value;
                }
            }
        }

        public string VideoPath
        {
            get
            {
                return this.videoPath;
            }
            set
            {
                if ((this.videoPath != value))
                {
                    this.videoPath = value;
                }
            }
        }

        public string VideoFileName
        {
            get
            {
                return this.videoFileName;
            }
            set
            {
                if ((this.videoFileName != value))
                {
                    this.videoFileName = value;
                }
            }
        }

        public Nullable<bool> ShowVideoFilePathYN
        {
            get
            {
                return this.showVideoFilePathYN;
            }
            set
            {
                if ((this.showVideoFilePathYN != value))
                {
                    this.showVideoFilePathYN = value;
                }
            }
        }

        public string VideoTitle
        {
            get
            {
                return this.videoTitle;
            }
            set
            {
                if ((this.videoTitle != value))
                {
                    this.videoTitle = value;
                }
            }
        }

        public string VideoDescription
        {
            get
            {
                return this.videoDescription;
            }
            set
            {
                if ((this.videoDescription != value))
                {
                    this.videoDescription = value;
                }
            }
        }

        public Nullable<decimal> LastViewedPosition
        {
            get
            {
                return this.lastViewedPosition;
            }
            set
            {
                // Decimal equality ignores scale, so with 1.0m stored, assigning 1.00m compares
                // equal, 1.0m stays and ToString still gives "1.0".
                if ((this.lastViewedPosition != value))
                {
                    this.lastViewedPosition = value;
                }
            }
        }

        public Nullable<byte> LastVoiceValue
        {
            get
            {
                return this.lastVoiceValue;
            }
            set
            {
                // Lifted comparison on byte? means null→0 counts as a change and stores 0.
                if ((this.lastVoiceValue != value))
                {
                    this.lastVoiceValue = value;
                }
            }
        }

        public Nullable<decimal> LastPlaySpeedValue
        {
            get
            {
                return this.lastPlaySpeedValue;
            }
            set
            {
                // The same scale rule applies here, so 2m stored followed by 2.00m assigned keeps
                // 2m.
                if ((this.lastPlaySpeedValue != value))
                {
                    this.lastPlaySpeedValue = value;
                }
            }
        }

        public string OnlineVideoID
        {
            get
            {
                return this.onlineVideoID;
            }
            set
            {
                // No trimming or case folding is done, so " abc" and "abc" are stored as different
                // identifiers.
                if ((this.onlineVideoID != value))
                {
                    this.onlineVideoID = value;
                }
            }
        }

        public string OnlineVideoSearchExpression
        {
            get
            {
                return this.onlineVideoSearchExpression;
            }
            set
            {
                if ((this.onlineVideoSearchExpression != value))
                {
                    this.onlineVideoSearchExpression = value;
                }
            }
        }

        public string OnlineVideoPlaylistID
        {
            get
            {
                return this.onlineVideoPlaylistID;
            }
            set
            {
                if ((this.onlineVideoPlaylistID != value))
                {
                    this.onlineVideoPlaylistID = value;
                }
            }
        }

        public Nullable<DateTime> CreationDateTime
        {
            get
            {
                return this.creationDateTime;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind, so with 10:00 Local
                // stored, a 10:00 Utc value with the same ticks compares equal and Kind stays
                // Local.
                if ((this.creationDateTime != value))
                {
                    this.creationDateTime = value;
                }
            }
        }

        public Nullable<bool> DuplicateInCatalogYN
        {
            get
            {
                return this.duplicateInCatalogYN;
            }
            set
            {
                if ((this.duplicateInCatalogYN != value))
                {
                    this.duplicateInCatalogYN = value;
                }
            }
        }

        public Nullable<bool> DuplicateInDBYN
        {
            get
            {
                return this.duplicateInDBYN;
            }
            set
            {
                if ((this.duplicateInDBYN != value))
                {
                    this.duplicateInDBYN = value;
                }
            }
        }

        public Nullable<int> CountNofOnlineVideoViews
        {
            get
            {
                return this.countNofOnlineVideoViews;
            }
            set
            {
                // The setter stores whatever total it is given and does not increment, so a caller
                // reads 5 and assigns 6 to count one more view.
                if ((this.countNofOnlineVideoViews != value))
                {
                    this.countNofOnlineVideoViews = value;
                }
            }
        }

        public Nullable<int> CountNofOfflineVideoViews
        {
            get
            {
                return this.countNofOfflineVideoViews;
            }
            set
            {
                if ((this.countNofOfflineVideoViews != value))
                {
                    this.countNofOfflineVideoViews = value;
                }
            }
        }

        public Nullable<long> CountOnlineVideoViewTimeInSeconds
        {
            get
            {
                return this.countOnlineVideoViewTimeInSeconds;
            }
            set
            {
                if ((this.countOnlineVideoViewTimeInSeconds != value))
                {
                    // Seconds are held in a long, so a total past the int limit (about 68 years of
                    // seconds) still fits.
                    this.countOnlineVideoViewTimeInSeconds = value;
                }
            }
        }

        public Nullable<long> CountOfflineVideoViewTimeInSeconds
        {
            get
            {
                return this.countOfflineVideoViewTimeInSeconds;
            }
            set
            {
                if ((this.countOfflineVideoViewTimeInSeconds != value))
                {
                    this.countOfflineVideoViewTimeInSeconds = value;
                }
            }
        }
    }
}
