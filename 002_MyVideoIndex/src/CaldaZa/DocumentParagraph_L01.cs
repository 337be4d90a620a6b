/*
 * One paragraph row of a document at level 1: Guid key, document and level-1 header references,
 * text and URL fields, typed value slots (strings, dates, numbers, money, flags, code-list
 * references), three sets of active-column fields, and audit fields. CopyParagraphFields copies
 * these columns by name and type when a paragraph is duplicated.
 */
using System;

namespace CaldaZa
{
    public partial class DocumentParagraph_L01
    {
        public Guid DocumentParagraph_L01_ID { get; set; }
        public Guid DocumentFID { get; set; }
        /// <summary>
        /// Skipped by CopyParagraphFields through its DHL_nn_FID pattern, as are the ID,
        /// DocumentFID, ObjectGuid, IsDeletedYN and OrderID.
        /// </summary>
        public int DHL_01_FID { get; set; }
        public int ParagraphID { get; set; }
        public string DParagraph01 { get; set; }
        public string DParagraph02 { get; set; }
        public string RDParagraph01 { get; set; }
        public string RDParagraph02 { get; set; }
        public string WebsiteURL { get; set; }
        /// <summary>
        /// Each size suffix appears twice; only the names mark 20, 100 or 255, the type is plain
        /// string.
        /// </summary>
        public string NVarchar1_20 { get; set; }
        public string NVarchar2_20 { get; set; }
        public string NVarchar1_100 { get; set; }
        public string NVarchar2_100 { get; set; }
        public string NVarchar1_255 { get; set; }
        public string NVarchar2_255 { get; set; }
        /// <summary>
        /// All nullable, so an unused slot holds null, and a copy carries that null across.
        /// </summary>
        public Nullable<System.DateTime> DateStart { get; set; }
        public Nullable<System.DateTime> DateStartFrom { get; set; }
        public Nullable<System.DateTime> DateEnd { get; set; }
        public Nullable<System.DateTime> TimeStart { get; set; }
        public Nullable<System.DateTime> TimeStartFrom { get; set; }
        public Nullable<System.DateTime> TimeEnd { get; set; }
        /// <summary>
        /// A slot copies only into a target property of the identical type: short? to short? works,
        /// short? to short is skipped.
        /// </summary>
        public Nullable<short> Smallint1 { get; set; }
        public Nullable<short> Smallint2 { get; set; }
        public Nullable<short> SmallintFrom { get; set; }
        public Nullable<short> Smallint3 { get; set; }
        public Nullable<decimal> Decimal1 { get; set; }
        public Nullable<decimal> Decimal2 { get; set; }
        public Nullable<decimal> DecimalFrom { get; set; }
        public Nullable<decimal> Decimal3 { get; set; }
        public Nullable<decimal> Money1 { get; set; }
        public Nullable<decimal> Money2 { get; set; }
        public Nullable<decimal> MoneyFrom { get; set; }
        public Nullable<decimal> Money3 { get; set; }
        public Nullable<bool> Bit1YN { get; set; }
        public Nullable<bool> Bit2YN { get; set; }
        public Nullable<bool> Bit3YN { get; set; }
        /// <summary>
        /// Same types as CodeListNumericFID and CodeListNumericItemID of CodeListItemsNumeric, and
        /// CodeListAlfanumericFID and CodeListAlfanumericItemID of CodeListItemsAlfanumeric.
        /// </summary>
        public Nullable<short> CodeListNumericFID { get; set; }
        public Nullable<int> CodeListNumericItemFID { get; set; }
        public Nullable<short> CodeListAlfanumericFID { get; set; }
        public string CodeListAlfanumericItemFID { get; set; }
        public string ActiveColumnName1 { get; set; }
        public Nullable<byte> AC1OrderNumber { get; set; }
        public string AC1ShortDescription { get; set; }
        public string ActiveColumnName2 { get; set; }
        public Nullable<byte> AC2OrderNumber { get; set; }
        public string AC2ShortDescription { get; set; }
        public string ActiveColumnName3 { get; set; }
        public Nullable<byte> AC3OrderNumber { get; set; }
        public string AC3ShortDescription { get; set; }
        public string ActiveColumnLabel1 { get; set; }
        public string ActiveColumnLabel2 { get; set; }
        public string ActiveColumnLabel3 { get; set; }
        public Nullable<int> AC1ConstraintFID { get; set; }
        public Nullable<int> AC2ConstraintFID { get; set; }
        public Nullable<int> AC3ConstraintFID { get; set; }
        public Nullable<decimal> AC1DRLocationFromTop { get; set; }
        public Nullable<decimal> AC2DRLocationFromTop { get; set; }
        public Nullable<decimal> AC3DRLocationFromTop { get; set; }
        public Nullable<decimal> AC1DRLocationFromLeft { get; set; }
        public Nullable<decimal> AC2DRLocationFromLeft { get; set; }
        public Nullable<decimal> AC3DRLocationFromLeft { get; set; }
        public Nullable<System.DateTime> CreateDateTime { get; set; }
        public Nullable<System.DateTime> ModificiationDateTime { get; set; }
        public bool IsDeletedYN { get; set; }
        public short OrderID { get; set; }
        public Guid ObjectGuid { get; set; }
        /// <summary>
        /// A reference type, so CopyParagraphFields never copies this navigation property.
        /// </summary>
        public virtual DocumentHeader_L01 DocumentHeader_L01 { get; set; }
    }
}
