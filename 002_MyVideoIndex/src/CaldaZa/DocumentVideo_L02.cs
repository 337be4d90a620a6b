/*
 * Holds one video record tied to a document: paths to an original and a working copy, display
 * text, playback state, online lookup fields, view counters and a deletion flag. It is a plain
 * partial class of get/set properties that Entity Framework 6 can map and that other partial parts
 * can extend.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using CaldaZa;


namespace CaldaZa
{
    public partial class DocumentVideo_L02
    {
        public System.Guid DocumentVideo_L02_ID { get; set; }
        public System.Guid DocumentFID { get; set; }        
        public int DHL_01_FID { get; set; }        
        public int DHL_02_FID { get; set; }
        public int ParagraphFID { get; set; }        
        public string OriginalVideoPath { get; set; }
        public string OriginalVideoFileName { get; set; }
       
        /// <summary>
        /// These nullable flags, unlike MutedYN and IsDeletedYN, can hold no value at all, so
        /// readers must handle null as well as true and false.
        /// </summary>
        public Nullable<bool> ShowOriginalVideoFilePathYN { get; set; }
      
        public string VideoPath { get; set; }       
        public string VideoFileName { get; set; }      
        public Nullable<bool> ShowVideoFilePathYN { get; set; }
      
        public string VideoTitle { get; set; }
        public string VideoDescription { get; set; }
        
        public Nullable<decimal> LastViewedPosition { get; set; }
        public Nullable<byte> LastVoiceValue { get; set; }
        public Nullable<decimal> LastPlaySpeedValue { get; set; }
       
        public string OnlineVideoID { get; set; }
        public string OnlineVideoSearchExpression { get; set; }
        public string OnlineVideoPlaylistID { get; set; }
        public Nullable<System.DateTime> CreationDateTime { get; set; }        
        
        public Nullable<bool> DuplicateInCatalogYN { get; set; }                
        
        public Nullable<bool> DuplicateInDBYN { get; set; }
       
        public Nullable<int> CountNofOnlineVideoViews { get; set; }
        
        public Nullable<int> CountNofOfflineVideoViews { get; set; }
        public Nullable<long> CountOnlineVideoViewTimeInSeconds { get; set; }
        public Nullable<long> CountOfflineVideoViewTimeInSeconds { get; set; }
        public bool MutedYN { get; set; }

        public bool IsDeletedYN { get; set; }

        public short OrderID { get; set; }

        public Guid ObjectGuid { get; set; }
        /// <summary>
        /// This property is virtual so that Entity Framework can override it in a proxy and load
        /// the related header on first access when lazy loading is enabled.
        /// </summary>
        public virtual DocumentHeader_L02 DocumentHeader_L02 { get; set; }
    }
}
