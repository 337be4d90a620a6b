/*
 * Holds one video record as a flat set of values: each private field is exposed through a public
 * property whose getter returns the field and whose setter overwrites it. No member validates,
 * converts or links one value to another, so rules about ranges, required values or consistency
 * must be kept by the code that fills and reads the object. The state lives only in these fields,
 * and there is no required order of calls.
 */
using System;

namespace CaldaZa
{
    /// <summary>
    /// No constructor is declared, so only the implicit parameterless one exists and every value
    /// starts at its default: Guid.Empty for the Guid fields, 0 for the integers and the short,
    /// false for isDeletedYN, and null for the strings and every Nullable field.
    /// </summary>
    public class DocumentVideo_L03
    {
        /// <summary>
        /// Backs DocumentVideo_L03_ID; the field and property names differ, so searching for the
        /// property name will not find this field.
        /// </summary>
        private Guid documentVideoId;
        private Guid documentFID;
        private Int32 dhlSegment01Id;
        private Int32 dhlSegment02Id;
        private Int32 dhlSegment03Id;
        private Int32 paragraphFID;
        private String originalVideoPath;
        private String originalVideoFileName;
        /// <summary>
        /// Nullable&lt;Boolean&gt; has three states, true, false and null; a test written as ==
        /// true treats null like false, while reading .Value on null throws
        /// InvalidOperationException.
        /// </summary>
        private Nullable<Boolean> showOriginalVideoFilePathYN;
        private String videoPath;
        private String videoFileName;
        private Nullable<Boolean> showVideoFilePathYN;
        private String videoTitle;
        private String videoDescription;
        /// <summary>
        /// Stored as given, with no range or unit check; the class does not compare it to any
        /// length.
        /// </summary>
        private Nullable<decimal> lastViewedPosition;
        /// <summary>
        /// A byte holds only 0 to 255, so a caller converting a larger number must check before
        /// assigning; an unchecked cast wraps, for example 300 becomes 44.
        /// </summary>
        private Nullable<byte> lastVoiceValue;
        private Nullable<decimal> lastPlaySpeedValue;
        private String onlineVideoID;
        private String onlineVideoSearchExpression;
        private String onlineVideoPlaylistID;
        /// <summary>
        /// Not filled in automatically; it stays null until a caller sets it.
        /// </summary>
        private Nullable<DateTime> creationDateTime;
        private Nullable<Boolean> duplicateInCatalogYN;
        private Nullable<Boolean> duplicateInDBYN;
        /// <summary>
        /// Nothing here increments the counters; under C# lifted arithmetic, adding 1 to a null
        /// count gives null rather than 1, so an update must start from 0 when HasValue is false.
        /// An int count tops out at 2,147,483,647.
        /// </summary>
        private Nullable<int> countNofOnlineVideoViews;
        private Nullable<int> countNofOfflineVideoViews;
        /// <summary>
        /// The view-time totals use long, so they can grow past the int limit that the view counts
        /// have.
        /// </summary>
        private Nullable<long> countOnlineVideoViewTimeInSeconds;
        private Nullable<long> countOfflineVideoViewTimeInSeconds;
        private Nullable<Boolean> mutedYN;
        /// <summary>
        /// Unlike the other flags this is a plain bool, so it cannot be null and starts as false;
        /// setting it clears none of the object's other values.
        /// </summary>
        private bool isDeletedYN;
        /// <summary>
        /// A short limits the value to -32768 through 32767.
        /// </summary>
        private short orderID;
        /// <summary>
        /// A second Guid, independent of documentVideoId; no code here keeps the two equal or
        /// different.
        /// </summary>
        private Guid objectGuid;
        /// <summary>
        /// Stored alongside the int paragraphFID, and the class does not keep the two in step.
        /// </summary>
        private Nullable<Guid> documentParagraphID_Ref;
        /// <summary>
        /// Every property below follows this pattern: get returns the field as it is, set replaces
        /// it with no check, event or side effect.
        /// </summary>
        public Guid DocumentVideo_L03_ID
        {
            get
            {
                return this.documentVideoId;
            }
            set { this.documentVideoId = value; }
        }
        public Guid DocumentFID
        {
            get
            {
                return this.documentFID;
            }
            set { this.documentFID = value; }
        }
        public Int32 DhlSegment01Id
        {
            get
            {
                return this.dhlSegment01Id;
            }
            set { this.dhlSegment01Id = value; }
        }
        public Int32 DhlSegment02Id
        {
            get
            {
                return this.dhlSegment02Id;
            }
            set { this.dhlSegment02Id = value; }
        }
        public Int32 DhlSegment03Id
        {
            get
            {
                return this.dhlSegment03Id;
            }
            set { this.dhlSegment03Id = value; }
        }
        public Int32 ParagraphFID
        {
            get
            {
                return this.paragraphFID;
            }
            set { this.paragraphFID = value; }
        }
        public String OriginalVideoPath
        {
            get
            {
                return this.originalVideoPath;
            }
            set { this.originalVideoPath = value; }
        }
        public String OriginalVideoFileName
        {
            get
            {
                return this.originalVideoFileName;
            }
            set { this.originalVideoFileName = value; }
        }
        public Nullable<Boolean> ShowOriginalVideoFilePathYN
        {
            get
            {
                return this.showOriginalVideoFilePathYN;
            }
            set { this.showOriginalVideoFilePathYN = value; }
        }
        /// <summary>
        /// VideoPath and VideoFileName are kept separately from OriginalVideoPath and
        /// OriginalVideoFileName; nothing here joins a path to a file name or checks that a file
        /// exists.
        /// </summary>
        public String VideoPath
        {
            get
            {
                return this.videoPath;
            }
            set { this.videoPath = value; }
        }
        public String VideoFileName
        {
            get
            {
                return this.videoFileName;
            }
            set { this.videoFileName = value; }
        }
        public Nullable<Boolean> ShowVideoFilePathYN
        {
            get
            {
                return this.showVideoFilePathYN;
            }
            set { this.showVideoFilePathYN = value; }
        }
        public String VideoTitle
        {
            get
            {
                return this.videoTitle;
            }
            set { this.videoTitle = value; }
        }
        public String VideoDescription
        {
            get
            {
                return this.videoDescription;
            }
            set { this.videoDescription = value; }
        }
        public Nullable<decimal> LastViewedPosition
        {
            get
            {
                return this.lastViewedPosition;
            }
            set { this.lastViewedPosition = value; }
        }
        public Nullable<byte> LastVoiceValue
        {
            get
            {
                return this.lastVoiceValue;
            }
            set { this.lastVoiceValue = value; }
        }
        public Nullable<decimal> LastPlaySpeedValue
        {
            get
            {
                return this.lastPlaySpeedValue;
            }
            set { this.lastPlaySpeedValue = value; }
        }
        public String OnlineVideoID
        {
            get
            {
                return this.onlineVideoID;
            }
            set { this.onlineVideoID = value; }
        }
        public String OnlineVideoSearchExpression
        {
            get
            {
                return this.onlineVideoSearchExpression;
            }
            set { this.onlineVideoSearchExpression = value; }
        }
        public String OnlineVideoPlaylistID
        {
            get
            {
                return this.onlineVideoPlaylistID;
            }
            set { this.onlineVideoPlaylistID = value; }
        }
        public Nullable<DateTime> CreationDateTime
        {
            get
            {
                return this.creationDateTime;
            }
            set { this.creationDateTime = value; }
        }
        public Nullable<Boolean> DuplicateInCatalogYN
        {
            get
            {
                return this.duplicateInCatalogYN;
            }
            set { this.duplicateInCatalogYN = value; }
        }
        public Nullable<Boolean> DuplicateInDBYN
        {
            get
            {
                return this.duplicateInDBYN;
            }
            set { this.duplicateInDBYN = value; }
        }
        public Nullable<int> CountNofOnlineVideoViews
        {
            get
            {
                return this.countNofOnlineVideoViews;
            }
            set { this.countNofOnlineVideoViews = value; }
        }
        public Nullable<int> CountNofOfflineVideoViews
        {
            get
            {
                return this.countNofOfflineVideoViews;
            }
            set { this.countNofOfflineVideoViews = value; }
        }
        public Nullable<long> CountOnlineVideoViewTimeInSeconds
        {
            get
            {
                return this.countOnlineVideoViewTimeInSeconds;
            }
            set { this.countOnlineVideoViewTimeInSeconds = value; }
        }
        public Nullable<long> CountOfflineVideoViewTimeInSeconds
        {
            get
            {
                return this.countOfflineVideoViewTimeInSeconds;
            }
            set { this.countOfflineVideoViewTimeInSeconds = value; }
        }
        public Nullable<Boolean> MutedYN
        {
            get
            {
                return this.mutedYN;
            }
            set { this.mutedYN = value; }
        }
        public bool IsDeletedYN
        {
            get
            {
                return this.isDeletedYN;
            }
            set { this.isDeletedYN = value; }
        }
        public short OrderID
        {
            get
            {
                return this.orderID;
            }
            set { this.orderID = value; }
        }
        public Guid ObjectGuid
        {
            get
            {
                return this.objectGuid;
            }
            set { this.objectGuid = value; }
        }
        /// <summary>
        /// Reads as null until assigned, so callers must check HasValue before using .Value.
        /// </summary>
        public Nullable<Guid> DocumentParagraphID_Ref
        {
            get
            {
                return this.documentParagraphID_Ref;
            }
            set { this.documentParagraphID_Ref = value; }
        }
    }
}
