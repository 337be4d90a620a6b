/*
 * Holds one fourth-level document paragraph as a flat set of get/set properties: keys, paragraph
 * text, general-purpose typed value slots, three active-column descriptors, audit fields and a
 * collection of images. The static Duplicate_DocumentParagraph_L01 to _L06 factories each build a
 * new DocumentParagraph_L04 from a paragraph of the matching level and attach it to a destination
 * DocumentHeader_L04. Every factory follows the same order: create the instance, give it a fresh
 * Guid, set DocumentFID from the header, then pass the instance by ref to the source paragraph's
 * OnDP_L04_Duplicate, which fills in the rest.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CaldaZa
{
    public partial class DocumentParagraph_L04
    {
        /// <summary>
        /// Primary identifier of this paragraph; each Duplicate_ factory assigns a new
        /// Guid.NewGuid() value, so a copy never shares an ID with its source.
        /// </summary>
        public System.Guid DocumentParagraph_L04_ID
        {
            get;
            set;
        }
        /// <summary>
        /// Guid of the owning document; the Duplicate_ factories fill it from the destination
        /// header before the source copies its own values.
        /// </summary>
        public System.Guid DocumentFID
        {
            get;
            set;
        }
        /// <summary>
        /// The four DHL_ keys are non-nullable ints, so an unset key reads as 0 rather than null.
        /// </summary>
        public int DHL_01_FID
        {
            get;
            set;
        }
        public int DHL_02_FID
        {
            get;
            set;
        }
        public int DHL_03_FID
        {
            get;
            set;
        }
        public int DHL_04_FID
        {
            get;
            set;
        }
        /// <summary>
        /// Position number of the paragraph; Duplicate_DocumentParagraph_L04 adds
        /// appendMaxParagraphID to whatever value the copy left here.
        /// </summary>
        public int ParagraphID
        {
            get;
            set;
        }
        /// <summary>
        /// Text slots come in pairs, DParagraph01/02 and RDParagraph01/02; nothing in this class
        /// checks or links their contents.
        /// </summary>
        public string DParagraph01
        {
            get;
            set;
        }
        public string DParagraph02
        {
            get;
            set;
        }
        public string RDParagraph01
        {
            get;
            set;
        }
        public string RDParagraph02
        {
            get;
            set;
        }
        public string WebsiteURL
        {
            get;
            set;
        }
        /// <summary>
        /// Generic string slots; the numeric suffixes in the names are not enforced as length
        /// limits anywhere in this class.
        /// </summary>
        public string NVarchar1_20
        {
            get;
            set;
        }
        public string NVarchar2_20
        {
            get;
            set;
        }
        public string NVarchar1_100
        {
            get;
            set;
        }
        public string NVarchar2_100
        {
            get;
            set;
        }
        public string NVarchar1_255
        {
            get;
            set;
        }
        public string NVarchar2_255
        {
            get;
            set;
        }
        /// <summary>
        /// Dates and times are nullable, so null means no value was given; no ordering between
        /// start and end values is checked here.
        /// </summary>
        public DateTime? DateStart
        {
            get;
            set;
        }
        public DateTime? DateStartFrom
        {
            get;
            set;
        }
        public DateTime? DateEnd
        {
            get;
            set;
        }
        public DateTime? TimeStart
        {
            get;
            set;
        }
        public DateTime? TimeStartFrom
        {
            get;
            set;
        }
        public DateTime? TimeEnd
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable Int16 slots; a value must fit in -32768 to 32767.
        /// </summary>
        public Int16? Smallint1
        {
            get;
            set;
        }
        public Int16? Smallint2
        {
            get;
            set;
        }
        public Int16? SmallintFrom
        {
            get;
            set;
        }
        public Int16? Smallint3
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable decimal slots, grouped like the Smallint and Money sets as value 1, value 2, a
        /// From value and value 3.
        /// </summary>
        public decimal? Decimal1
        {
            get;
            set;
        }
        public decimal? Decimal2
        {
            get;
            set;
        }
        public decimal? DecimalFrom
        {
            get;
            set;
        }
        public decimal? Decimal3
        {
            get;
            set;
        }
        public decimal? Money1
        {
            get;
            set;
        }
        public decimal? Money2
        {
            get;
            set;
        }
        public decimal? MoneyFrom
        {
            get;
            set;
        }
        public decimal? Money3
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable bools, so each flag has three states: true, false, or null for not set.
        /// </summary>
        public bool? Bit1YN
        {
            get;
            set;
        }
        public bool? Bit2YN
        {
            get;
            set;
        }
        public bool? Bit3YN
        {
            get;
            set;
        }
        /// <summary>
        /// Code list references pair a list key with an item key; the numeric item is a nullable
        /// int while the alphanumeric item is a string.
        /// </summary>
        public Int16? CodeListNumericFID
        {
            get;
            set;
        }
        public int? CodeListNumericItemFID
        {
            get;
            set;
        }
        public Int16? CodeListAlfanumericFID
        {
            get;
            set;
        }
        public string CodeListAlfanumericItemFID
        {
            get;
            set;
        }
        /// <summary>
        /// Three active-column descriptors follow, each with a name, a byte order number from 0 to
        /// 255 when set, and a short description.
        /// </summary>
        public string ActiveColumnName1
        {
            get;
            set;
        }
        public byte? AC1OrderNumber
        {
            get;
            set;
        }
        public string AC1ShortDescription
        {
            get;
            set;
        }
        public string ActiveColumnName2
        {
            get;
            set;
        }
        public byte? AC2OrderNumber
        {
            get;
            set;
        }
        public string AC2ShortDescription
        {
            get;
            set;
        }
        public string ActiveColumnName3
        {
            get;
            set;
        }
        public byte? AC3OrderNumber
        {
            get;
            set;
        }
        public string AC3ShortDescription
        {
            get;
            set;
        }
        /// <summary>
        /// Labels for the three active columns, kept apart from the column names above.
        /// </summary>
        public string ActiveColumnLabel1
        {
            get;
            set;
        }
        public string ActiveColumnLabel2
        {
            get;
            set;
        }
        public string ActiveColumnLabel3
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable constraint keys for active columns 1 to 3.
        /// </summary>
        public int? AC1ConstraintFID
        {
            get;
            set;
        }
        public int? AC2ConstraintFID
        {
            get;
            set;
        }
        public int? AC3ConstraintFID
        {
            get;
            set;
        }
        /// <summary>
        /// Top and left offsets for the three active columns are nullable decimals, so a column can
        /// have no stored position.
        /// </summary>
        public decimal? AC1DRLocationFromTop
        {
            get;
            set;
        }
        public decimal? AC2DRLocationFromTop
        {
            get;
            set;
        }
        public decimal? AC3DRLocationFromTop
        {
            get;
            set;
        }
        public decimal? AC1DRLocationFromLeft
        {
            get;
            set;
        }
        public decimal? AC2DRLocationFromLeft
        {
            get;
            set;
        }
        public decimal? AC3DRLocationFromLeft
        {
            get;
            set;
        }
        /// <summary>
        /// Audit timestamps; both are nullable and nothing in this class sets them.
        /// </summary>
        public DateTime? CreateDateTime
        {
            get;
            set;
        }
        public DateTime? ModificiationDateTime
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable flag, so a new instance starts with false.
        /// </summary>
        public bool IsDeletedYN
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable short; a new instance starts at 0 unless a copy or caller sets it.
        /// </summary>
        public short OrderID
        {
            get;
            set;
        }
        public System.Guid ObjectGuid
        {
            get;
            set;
        }
        /// <summary>
        /// Images attached to this paragraph; virtual so a derived type can override it, and null
        /// on a new instance unless set.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<DocumentImage_L04> DocumentImages_L04
        {
            get;
            set;
        }
        public void OnRDParagraph01Changed()
        {
        }
        /// <summary>
        /// Builds an L04 paragraph from an L01 source: new Guid, DocumentFID taken from the
        /// destination header's DocumentHeader_L04_ID, then the source's OnDP_L04_Duplicate fills
        /// the instance passed by ref, with false and two nulls as its last arguments. Anything
        /// that call assigns overrides the two values set before it.
        /// </summary>
        public static DocumentParagraph_L04 Duplicate_DocumentParagraph_L01(DocumentParagraph_L01 copysource_DP_L01, DocumentHeader_L04 destination_DocumentHeader_L04, int appendMaxParagraphID)
        {
            DocumentParagraph_L04 dP04 = new DocumentParagraph_L04();
            dP04.DocumentParagraph_L04_ID = Guid.NewGuid();
            dP04.DocumentFID = destination_DocumentHeader_L04.DocumentHeader_L04_ID;
            copysource_DP_L01.OnDP_L04_Duplicate(ref dP04, destination_DocumentHeader_L04, false, null, null);
            return dP04;
        }
        /// <summary>
        /// Same steps as the L01 factory, with an L02 paragraph as the source.
        /// </summary>
        public static DocumentParagraph_L04 Duplicate_DocumentParagraph_L02(DocumentParagraph_L02 copysource_DP_L02, DocumentHeader_L04 destination_DocumentHeader_L04, int appendMaxParagraphID)
        {
            DocumentParagraph_L04 dP04 = new DocumentParagraph_L04();
            dP04.DocumentParagraph_L04_ID = Guid.NewGuid();
            dP04.DocumentFID = destination_DocumentHeader_L04.DocumentHeader_L04_ID;
            copysource_DP_L02.OnDP_L04_Duplicate(ref dP04, destination_DocumentHeader_L04, false, null, null);
            return dP04;
        }
        /// <summary>
        /// Same steps as the L01 factory, with an L03 paragraph as the source.
        /// </summary>
        public static DocumentParagraph_L04 Duplicate_DocumentParagraph_L03(DocumentParagraph_L03 copysource_DP_L03, DocumentHeader_L04 destination_DocumentHeader_L04, int appendMaxParagraphID)
        {
            DocumentParagraph_L04 dP04 = new DocumentParagraph_L04();
            dP04.DocumentParagraph_L04_ID = Guid.NewGuid();
            dP04.DocumentFID = destination_DocumentHeader_L04.DocumentHeader_L04_ID;
            copysource_DP_L03.OnDP_L04_Duplicate(ref dP04, destination_DocumentHeader_L04, false, null, null);
            return dP04;
        }
        /// <summary>
        /// Copies an L04 paragraph into another L04 header and then moves its number up by
        /// appendMaxParagraphID.
        /// </summary>
        public static DocumentParagraph_L04 Duplicate_DocumentParagraph_L04(DocumentParagraph_L04 copysource_DP_L04, DocumentHeader_L04 destination_DocumentHeader_L04, int appendMaxParagraphID)
        {
            DocumentParagraph_L04 dP04 = new DocumentParagraph_L04();
            dP04.DocumentParagraph_L04_ID = Guid.NewGuid();
            dP04.DocumentFID = destination_DocumentHeader_L04.DocumentFID;
            copysource_DP_L04.OnDP_L04_Duplicate(ref dP04, destination_DocumentHeader_L04, false, null, null);
            // Runs after the source's copy so the offset applies to the copied number; for
            // example, a copied ParagraphID of 3 with appendMaxParagraphID 10 becomes 13.
            dP04.ParagraphID += appendMaxParagraphID;
            return dP04;
        }
        /// <summary>
        /// Same steps as the L01 factory, with an L05 paragraph as the source.
        /// </summary>
        public static DocumentParagraph_L04 Duplicate_DocumentParagraph_L05(DocumentParagraph_L05 copysource_DP_L05, DocumentHeader_L04 destination_DocumentHeader_L04, int appendMaxParagraphID)
        {
            DocumentParagraph_L04 dP04 = new DocumentParagraph_L04();
            dP04.DocumentParagraph_L04_ID = Guid.NewGuid();
            dP04.DocumentFID = destination_DocumentHeader_L04.DocumentHeader_L04_ID;
            copysource_DP_L05.OnDP_L04_Duplicate(ref dP04, destination_DocumentHeader_L04, false, null, null);
            return dP04;
        }
        /// <summary>
        /// Same steps as the L01 factory, with an L06 paragraph as the source.
        /// </summary>
        public static DocumentParagraph_L04 Duplicate_DocumentParagraph_L06(DocumentParagraph_L06 copysource_DP_L06, DocumentHeader_L04 destination_DocumentHeader_L04, int appendMaxParagraphID)
        {
            DocumentParagraph_L04 dP04 = new DocumentParagraph_L04();
            dP04.DocumentParagraph_L04_ID = Guid.NewGuid();
            dP04.DocumentFID = destination_DocumentHeader_L04.DocumentHeader_L04_ID;
            copysource_DP_L06.OnDP_L04_Duplicate(ref dP04, destination_DocumentHeader_L04, false, null, null);
            return dP04;
        }
    }
}
