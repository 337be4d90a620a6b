/*
 * Plain data classes, shaped for Entity Framework 6 mapping, with only auto-properties and no
 * methods: a document co-producer record, a per-user set of document filter criteria, and a
 * document header item that links to two child collections. The nullable properties can be left
 * unset, while the header's bool and numeric fields default to false and zero when not assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace CaldaZa
{
    public class DocumentCoProducer
    {
        /// <summary>
        /// By Entity Framework Code First naming convention this property is the key, and an int
        /// key is generated by the database by default.
        /// </summary>
        public int DocumentCoProducerID { get; set; }
  
        public Int16? OrderID { get; set; }
    
        public Guid? DocumentFID { get; set; }
    
        public Int16? DocCoProducerID { get; set; }

        public string DocumentCoProducerName { get; set; }

        public string DocCodeFID { get; set; }

    }

    public partial class DocumentFilter
    {
        /// <summary>
        /// This attribute tells Entity Framework that the database does not generate this value, so
        /// the caller must assign it before saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 UserID { get; set; }

        public string DF_DocName { get; set; }
        public Int32? DF_DocCategoryFID { get; set; }

        public string DF_DocCodeID { get; set; }

        public Int16? DF_DocumentTypeFID { get; set; }

        public byte? DF_PublishStatusFID { get; set; }

        public byte? DF_PaymentOptionFID { get; set; }

        public string DF_DocCreatorText { get; set; }

        /// <summary>
        /// Each date pair is nullable, so either end can be left null independently of the other.
        /// </summary>
        public DateTime? DF_CreationDateTime_LowerDate { get; set; }
        public DateTime? DF_CreationDateTime_UpperDate { get; set; }

        public DateTime? DF_LastModificationDate_LowerDate { get; set; }
        public DateTime? DF_LastModificationDate_UpperDate { get; set; }

        public DateTime? DF_OriginalPublishingDateTime_LowerDate { get; set; }
        public DateTime? DF_OriginalPublishingDateTime_UpperDate { get; set; }

        public DateTime? DF_LastPublishingDateTime_LowerDate { get; set; }
        public DateTime? DF_LastPublishingDateTime_UpperDate { get; set; }

        public DateTime? DF_LastWithdrawalDateTime_LowerDate { get; set; }
        public DateTime? DF_LastWithdrawalDateTime_UpperDate { get; set; }

        public bool? IsFilterBarExpanded { get; set; }

        public bool? DF_DocContentToo { get; set; }
    }

    public partial class DocumentHeader_L01
    {
        public System.Guid DocumentHeader_L01_ID { get; set; }
        public System.Guid DocumentFID { get; set; }
        public int DHL_01_ID { get; set; }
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
        public int VisibleUnitTabs{ get; set; }

        public byte UpdateStatusCode { get; set; }
        public bool IsDeletedYN { get; set; }
        public Int16 OrderID { get; set; }

        /// <summary>
        /// These navigation properties are virtual, so Entity Framework 6 can override them in
        /// proxies for lazy loading and change tracking.
        /// </summary>
        public virtual ICollection<DocumentHeader_L02> DocumentHeader_L02s { get; set; }
        public virtual ICollection<DocumentParagraph_L01> DocumentParagraph_L01s { get; set; }
    }
}
