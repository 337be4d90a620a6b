/*
 * One document header row held as a plain property bag with no logic: ten numbered header-level
 * values, header text and yes/no flags.
 */
namespace CaldaZa
{
    using System;
    
    public class DocumentHeader_L10
    {
        public System.Guid DocumentHeader_L10_ID { get; set; }
        public System.Guid DocumentFID { get; set; }
        /// <summary>
        /// Levels 01 to 09 end in FileId but level 10 is named HeaderLevel10Id, so code building
        /// these names by pattern must handle it apart.
        /// </summary>
        public int HeaderLevel01FileId { get; set; }
        public int HeaderLevel02FileId { get; set; }
        public int HeaderLevel03FileId { get; set; }
        public int HeaderLevel04FileId { get; set; }
        public int HeaderLevel05FileId { get; set; }
        public int HeaderLevel06FileId { get; set; }
        public int HeaderLevel07FileId { get; set; }
        public int HeaderLevel08FileId { get; set; }
        public int HeaderLevel09FileId { get; set; }
        public int HeaderLevel10Id { get; set; }
        /// <summary>
        /// Nothing sets defaults, so this text starts null, bools false and ints 0.
        /// </summary>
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
        public bool HSLBYN { get; set; }
        public bool HEmptySLBYN { get; set; }
        public bool HFilledSLBYN { get; set; }
        public int VisibleUnitTabs { get; set; }
        /// <summary>
        /// As a byte this code only holds 0 to 255, unchecked here.
        /// </summary>
        public byte UpdateStatusCode { get; set; }
    }
}
