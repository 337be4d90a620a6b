/*
 * Holds one video record as a plain mutable object: each private field is paired with a public
 * property whose getter and setter read and write it directly, with no validation, conversion or
 * side effects. Data enters and leaves only through these properties, so callers may set them in
 * any order, and nothing checks that related values agree, such as a view count against its view
 * time. Non-nullable Guid and Int32 members start as Guid.Empty and 0, while nullable members
 * start as null, so an unset value can be told apart from zero or false.
 */
using System;
using System.Data.Entity;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

namespace CaldaZa
{
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one leaves every field at its type
    /// default, and instances share no static state.
    /// </summary>
    public class DocumentVideo_L08
    {
        #region Fields


        /// <summary>
        /// Until it is assigned, this Guid reads Guid.Empty, so a freshly created instance carries
        /// no distinct key by itself.
        /// </summary>
        private System.Guid _documentVideoId;

        private System.Guid _documentId;

        /// <summary>
        /// The eight Dhl fields and the paragraph field are non-nullable, so an unassigned one
        /// reads 0 and cannot be told apart from an explicit 0.
        /// </summary>
        private System.Int32 _dhl01Fid;

        private System.Int32 _dhl02Fid;

        private System.Int32 _dhl03Fid;

        private System.Int32 _dhl04Fid;

        private System.Int32 _dhl05Fid;

        private System.Int32 _dhl06Fid;

        private System.Int32 _dhl07Fid;

        private System.Int32 _dhl08Fid;

        private System.Int32 _paragraphFid;

        private System.String _originalVideoPath;

        private System.String _originalVideoFileName;

        /// <summary>
        /// Nullable flag with three states (null, true and false), so readers must handle null
        /// instead of treating it as false.
        /// </summary>
        private System.Boolean? _showOriginalVideoFilePathYN;

        private System.String _videoPath;

        private System.String _videoFileName;

        private System.Boolean? _showVideoFilePathYN;

        private System.String _videoTitle;

        private System.String _videoDescription;

        /// <summary>
        /// Decimal? keeps the stored value exact, or null when nothing has been recorded; no range
        /// is enforced, so negative values are accepted as given.
        /// </summary>
        private System.Decimal? _lastViewedPosition;

        /// <summary>
        /// Byte? limits the value to 0 through 255 or null; a caller converting from a wider
        /// integer must check the range first, because an unchecked cast wraps, for example 300
        /// becomes 44.
        /// </summary>
        private System.Byte? _lastVoiceValue;

        private System.Decimal? _lastPlaySpeedValue;

        private System.String _onlineVideoId;

        private System.String _onlineVideoSearchExpression;

        private System.String _onlineVideoPlaylistId;

        /// <summary>
        /// The DateTime keeps whatever Kind the caller supplies; nothing here converts between
        /// local and UTC time.
        /// </summary>
        private System.DateTime? _creationDateTime;

        private System.Boolean? _duplicateInCatalogYN;

        private System.Boolean? _duplicateInDBYN;

        /// <summary>
        /// Incrementing a null count with ++ leaves it null, because lifted arithmetic on null
        /// yields null, so a counter must be given a starting value such as 0 before its first
        /// increment.
        /// </summary>
        private System.Int32? _countNofOnlineVideoViews;

        private System.Int32? _countNofOfflineVideoViews;

        /// <summary>
        /// Int64 holds totals beyond the Int32 limit of 2,147,483,647 seconds, which is roughly 68
        /// years of viewing time.
        /// </summary>
        private System.Int64? _countOnlineVideoViewTimeInSeconds;

        private System.Int64? _countOfflineVideoViewTimeInSeconds;
        #endregion

        #region Properties

        /// <summary>
        /// The public name differs from its backing field _documentVideoId, so renaming or tracing
        /// this value must follow the accessors rather than the spelling.
        /// </summary>
        public System.Guid DocumentVideo_L08_ID
        {
            get { return _documentVideoId; }
            set { _documentVideoId = value; }
        }

        public System.Guid DocumentFID
        {
            get { return _documentId; }
            set { _documentId = value; }
        }

        public Int32 Dhl01Fid
        {
            get { return _dhl01Fid; }
            set { _dhl01Fid = value; }
        }

        public Int32 Dhl02Fid
        {
            get { return _dhl02Fid; }
            set { _dhl02Fid = value; }
        }

        public Int32 Dhl03Fid
        {
            get { return _dhl03Fid; }
            set { _dhl03Fid = value; }
        }

        public Int32 Dhl04Fid
        {
            get { return _dhl04Fid; }
            set { _dhl04Fid = value; }
        }

        public Int32 Dhl05Fid
        {
            get { return _dhl05Fid; }
            set { _dhl05Fid = value; }
        }

        public Int32 Dhl06Fid
        {
            get { return _dhl06Fid; }
            set { _dhl06Fid = value; }
        }

        public Int32 Dhl07Fid
        {
            get { return _dhl07Fid; }
            set { _dhl07Fid = value; }
        }

        public Int32 Dhl08Fid
        {
            get { return _dhl08Fid; }
            set { _dhl08Fid = value; }
        }

        public Int32 ParagraphFID
        {
            get { return _paragraphFid; }
            set { _paragraphFid = value; }
        }

        /// <summary>
        /// Strings accept null and empty values without checks; path and file name are stored
        /// separately and are never joined here, so callers combine them themselves.
        /// </summary>
        public System.String OriginalVideoPath
        {
            get { return _originalVideoPath; }
            set { _originalVideoPath = value; }
        }

        public System.String OriginalVideoFileName
        {
            get { return _originalVideoFileName; }
            set { _originalVideoFileName = value; }
        }

        public System.Boolean? ShowOriginalVideoFilePathYN
        {
            get { return _showOriginalVideoFilePathYN; }
            set { _showOriginalVideoFilePathYN = value; }
        }

        public System.String VideoPath
        {
            get { return _videoPath; }
            set { _videoPath = value; }
        }

        public System.String VideoFileName
        {
            get { return _videoFileName; }
            set { _videoFileName = value; }
        }

        public System.Boolean? ShowVideoFilePathYN
        {
            get { return _showVideoFilePathYN; }
            set { _showVideoFilePathYN = value; }
        }

        public System.String VideoTitle
        {
            get { return _videoTitle; }
            set { _videoTitle = value; }
        }

        public System.String VideoDescription
        {
            get { return _videoDescription; }
            set { _videoDescription = value; }
        }

        public System.Decimal? LastViewedPosition
        {
            get { return _lastViewedPosition; }
            set { _lastViewedPosition = value; }
        }

        public System.Byte? LastVoiceValue
        {
            get { return _lastVoiceValue; }
            set { _lastVoiceValue = value; }
        }

        public System.Decimal? LastPlaySpeedValue
        {
            get { return _lastPlaySpeedValue; }
            set { _lastPlaySpeedValue = value; }
        }

        public System.String OnlineVideoID
        {
            get { return _onlineVideoId; }
            set { _onlineVideoId = value; }
        }

        public System.String OnlineVideoSearchExpression
        {
            get { return _onlineVideoSearchExpression; }
            set { _onlineVideoSearchExpression = value; }
        }

        public System.String OnlineVideoPlaylistID
        {
            get { return _onlineVideoPlaylistId; }
            set { _onlineVideoPlaylistId = value; }
        }

        public System.DateTime? CreationDateTime
        {
            get { return _creationDateTime; }
            set { _creationDateTime = value; }
        }

        public System.Boolean? DuplicateInCatalogYN
        {
            get { return _duplicateInCatalogYN; }
            set { _duplicateInCatalogYN = value; }
        }

        public System.Boolean? DuplicateInDBYN
        {
            get { return _duplicateInDBYN; }
            set { _duplicateInDBYN = value; }
        }

        public System.Int32? CountNofOnlineVideoViews
        {
            get { return _countNofOnlineVideoViews; }
            set { _countNofOnlineVideoViews = value; }
        }

        public System.Int32? CountNofOfflineVideoViews
        {
            get { return _countNofOfflineVideoViews; }
            set { _countNofOfflineVideoViews = value; }
        }

        public System.Int64? CountOnlineVideoViewTimeInSeconds
        {
            get { return _countOnlineVideoViewTimeInSeconds; }
            set { _countOnlineVideoViewTimeInSeconds = value; }
        }

        public System.Int64? CountOfflineVideoViewTimeInSeconds
        {
            get { return _countOfflineVideoViewTimeInSeconds; }
            set { _countOfflineVideoViewTimeInSeconds = value; }
        }
        #endregion

    }
}
