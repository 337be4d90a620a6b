/*
 * A level-7 document header: Guid key, document and level IDs, heading text, content and state
 * flags, a tab count and a status code.
 */
using System;

namespace CaldaZa
{
    public class DocumentHeader_L07
    {
        public Guid DocumentHeader_L07_ID { get; set; }
        public Guid DocumentFID { get; set; }
        /// <summary>
        /// Same layout as DocumentHeader_L04 in the duplicate code: the parent levels' DHL_nn_FID
        /// values, then this level's own DHL_07_ID.
        /// </summary>
        public int DHL_01_FID { get; set; }
        public int DHL_02_FID { get; set; }
        public int DHL_03_FID { get; set; }
        public int DHL_04_FID { get; set; }
        public int DHL_05_FID { get; set; }
        public int DHL_06_FID { get; set; }
        public int DHL_07_ID { get; set; }
        public string DocHeaderText { get; set; }
        /// <summary>
        /// Non-nullable flags, so a new instance starts with all of them false.
        /// </summary>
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
        public byte UpdateStatusCode { get; set; }
    }
}
