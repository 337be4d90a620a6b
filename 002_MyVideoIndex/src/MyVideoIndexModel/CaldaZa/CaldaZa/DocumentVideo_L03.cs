using System;

namespace CaldaZa
{
    public class DocumentVideo_L03
    {
        public Guid DocumentVideo_L03_ID
        {
            get
            {
                return SharedGuidStore.fieldimpl9;
            }
            set { }
        }
        public Guid DocumentFID
        {
            get
            {
                return SharedGuidStore.fieldimpl9;
            }
            set { }
        }
        public Int32 DhlSegment01Id
        {
            get
            {
                return 0;
            }
            set { }
        }
        public Int32 DhlSegment02Id
        {
            get
            {
                return 0;
            }
            set { }
        }
        public Int32 DhlSegment03Id
        {
            get
            {
                return 0;
            }
            set { }
        }
        public Int32 ParagraphFID
        {
            get
            {
                return 0;
            }
            set { }
        }
        public String OriginalVideoPath
        {
            get
            {
                return null;
            }
            set { }
        }
        public String OriginalVideoFileName
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<Boolean> ShowOriginalVideoFilePathYN
        {
            get
            {
                return null;
            }
            set { }
        }
        public String VideoPath
        {
            get
            {
                return null;
            }
            set { }
        }
        public String VideoFileName
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<Boolean> ShowVideoFilePathYN
        {
            get
            {
                return null;
            }
            set { }
        }
        public String VideoTitle
        {
            get
            {
                return null;
            }
            set { }
        }
        public String VideoDescription
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<decimal> LastViewedPosition
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<byte> LastVoiceValue
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<decimal> LastPlaySpeedValue
        {
            get
            {
                return null;
            }
            set { }
        }
        public String OnlineVideoID
        {
            get
            {
                return null;
            }
            set { }
        }
        public String OnlineVideoSearchExpression
        {
            get
            {
                return null;
            }
            set { }
        }
        public String OnlineVideoPlaylistID
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<DateTime> CreationDateTime
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<Boolean> DuplicateInCatalogYN
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<Boolean> DuplicateInDBYN
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<int> CountNofOnlineVideoViews
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<int> CountNofOfflineVideoViews
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<long> CountOnlineVideoViewTimeInSeconds
        {
            get
            {
                return null;
            }
            set { }
        }
        public Nullable<long> CountOfflineVideoViewTimeInSeconds
        {
            get
            {
                return null;
            }
            set { }
        }
    }
}
