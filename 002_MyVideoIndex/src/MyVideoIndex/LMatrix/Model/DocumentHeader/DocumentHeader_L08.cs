/*
 * Holds one level-eight header row as plain auto-properties with no logic. Any rules about the
 * values live in whatever code fills and reads it.
 */
namespace CaldaZa
{
    using System;
    
    public class DocumentHeader_L08
    {
        /// <summary>
        /// The empty constructor leaves every property at its default: zero for the ints and the
        /// byte, false for each flag, and null for DocHeaderText.
        /// </summary>
        public DocumentHeader_L08()
        {
        }
    
        public System.Guid DocumentHeader_L08_ID { get; set; }
        public System.Guid DocumentFID { get; set; }
        /// <summary>
        /// Levels one to seven are stored as Fid values, while level eight, the class's own level,
        /// gets HeaderLevel08Id instead.
        /// </summary>
        public int HeaderLevel01Fid { get; set; }
        public int HeaderLevel02Fid { get; set; }
        public int HeaderLevel03Fid { get; set; }
        public int HeaderLevel04Fid { get; set; }
        public int HeaderLevel05Fid { get; set; }
        public int HeaderLevel06Fid { get; set; }
        public int HeaderLevel07Fid { get; set; }
        public int HeaderLevel08Id { get; set; }
        public string DocHeaderText { get; set; }
        public bool HasSubItems { get; set; }
        public bool HasDataSomewhereBellowItYN { get; set; }
        public bool HasEmptyLeafSomewhereBellowItYN { get; set; }
        public bool EmptyLeafYN { get; set; }
        public bool ExpandedYN { get; set; }
        public bool HDataContentYN { get; set; }
        public bool HPictureContentYN { get; set; }
        public bool HVoiceContentYN { get; set; }
        public bool HVideoContentYN { get; set; }
        public bool HasSlb { get; set; }
        public bool HEmptySLBYN { get; set; }
        public bool HFilledSLBYN { get; set; }
        public int VisibleUnitTabs { get; set; }
        public byte UpdateStatusCode { get; set; }
    }
}
