using System;

namespace CaldaZa
{
    public partial class DocumentParagraph_L10
    {
        #region PrimaryKeys (non gaps primarykey)
        /// <summary>
        /// The identity spans twelve columns: both Guids and all ten DHL ints. A row is only told
        /// apart when every one of them is set. An int left unassigned stays 0 and still counts as
        /// a key value.
        /// </summary>
        public System.Guid DocumentParagraph_L10_ID { get; set; }  // DocumentParagraph_L10_ID (Primary key)
        public System.Guid DocumentFID { get; set; }  // DocumentFID (Primary key)
        public int DhlField01Fid { get; set; }  // DHL_01_FID (Primary key)
        public int DhlField02Fid { get; set; }  // DHL_02_FID (Primary key)
        public int DhlField03Fid { get; set; }  // DHL_03_FID (Primary key)
        public int DhlField04Fid { get; set; }  // DHL_04_FID (Primary key)
        public int DhlField05Fid { get; set; }  // DHL_05_FID (Primary key)
        public int DhlField06Fid { get; set; }  // DHL_06_FID (Primary key)
        public int DhlField07Fid { get; set; }  // DHL_07_FID (Primary key)
        public int DhlField08Fid { get; set; }  // DHL_08_FID (Primary key)
        public int DhlField09Fid { get; set; }  // DHL_09_FID (Primary key)
        public int DhlField10Fid { get; set; }  // DHL_10_FID (Primary key)
        #endregion

        #region Hidden Primary (Migrate from PrimaryKeys, Unique column single tables)
        /// <summary>
        /// This is not part of the composite key above. Being a non-nullable int, it reads 0 until
        /// assigned.
        /// </summary>
        public int ParagraphID { get; set; }  // ParagraphID
        #endregion

        #region Content Fields
        /// <summary>
        /// Nothing in this class checks the lengths noted beside the string properties. Callers
        /// must keep each value within its noted limit before storing.
        /// </summary>
        public string DParagraph01 { get; set; }  // DParagraph01 (length: 150)
        public string DParagraph02 { get; set; }  // DParagraph02 (length: 1000)
        public string RDParagraph01 { get; set; }  // RDParagraph01 (length: 1500)
        public string RDParagraph02 { get; set; }  // RDParagraph02 (length: 1500)
        public string WebsiteURL { get; set; }  // WebsiteURL (length: 350)
        public string NVarchar1_20 { get; set; }  // NVarchar1_20 (length: 20)
        public string NVarchar2_20 { get; set; }  // NVarchar2_20 (length: 20)
        public string NVarchar1_100 { get; set; }  // NVarchar1_100 (length: 100)
        public string NVarchar2_100 { get; set; }  // NVarchar2_100 (length: 100)
        public string NVarchar1_255 { get; set; }  // NVarchar1_255 (length: 255)
        public string NVarchar2_255 { get; set; }  // NVarchar2_255 (length: 255)
        public Nullable<DateTime> DateStart { get; set; }  // DateStart
        public Nullable<DateTime> DateStartFrom { get; set; }  // DateStartFrom
        public Nullable<DateTime> DateEnd { get; set; }  // DateEnd
        /// <summary>
        /// The time fields are DateTime values, so they carry a date part as well. Null means the
        /// time was not set.
        /// </summary>
        public Nullable<DateTime> TimeStart { get; set; }  // TimeStart
        public Nullable<DateTime> TimeStartFrom { get; set; }  // TimeStartFrom
        public Nullable<DateTime> TimeEnd { get; set; }  // TimeEnd
        public Nullable<short> Smallint1 { get; set; }  // Smallint1
        public Nullable<short> Smallint2 { get; set; }  // Smallint2
        public Nullable<short> SmallintFrom { get; set; }  // SmallintFrom
        public Nullable<short> Smallint3 { get; set; }  // Smallint3
        public Nullable<decimal> Decimal1 { get; set; }  // Decimal1
        public Nullable<decimal> Decimal2 { get; set; }  // Decimal2
        public Nullable<decimal> DecimalFrom { get; set; }  // DecimalFrom
        public Nullable<decimal> Decimal3 { get; set; }  // Decimal3
        public Nullable<decimal> Money1 { get; set; }  // Money1
        public Nullable<decimal> Money2 { get; set; }  // Money2
        public Nullable<decimal> MoneyFrom { get; set; }  // MoneyFrom
        public Nullable<decimal> Money3 { get; set; }  // Money3
        public Nullable<bool> Bit1YN { get; set; }  // Bit1YN
        public Nullable<bool> Bit2YN { get; set; }  // Bit2YN
        public Nullable<bool> Bit3YN { get; set; }  // Bit3YN
        /// <summary>
        /// The numeric list id is a short, but its item id is an int, so item ids can exceed the
        /// short range of 32767. The alphanumeric item id is a string of at most 15 characters.
        /// </summary>
        public Nullable<short> CodeListNumericFID { get; set; }  // CodeListNumericFID
        public Nullable<int> CodeListNumericItemFID { get; set; }  // CodeListNumericItemFID
        public Nullable<short> CodeListAlfanumericFID { get; set; }  // CodeListAlfanumericFID
        public string CodeListAlfanumericItemFID { get; set; }  // CodeListAlfanumericItemFID (length: 15)
        public string ActiveColumnName1 { get; set; }  // ActiveColumnName1 (length: 30)
        /// <summary>
        /// Order numbers are bytes, so they range from 0 to 255, and null means no order is set.
        /// </summary>
        public Nullable<byte> AC1OrderNumber { get; set; }  // AC1OrderNumber
        public string AC1ShortDescription { get; set; }  // AC1ShortDescription (length: 25)
        public string ActiveColumnName2 { get; set; }  // ActiveColumnName2 (length: 30)
        public Nullable<byte> AC2OrderNumber { get; set; }  // AC2OrderNumber
        public string AC2ShortDescription { get; set; }  // AC2ShortDescription (length: 25)
        public string ActiveColumnName3 { get; set; }  // ActiveColumnName3 (length: 30)
        public Nullable<byte> AC3OrderNumber { get; set; }  // AC3OrderNumber
        public string AC3ShortDescription { get; set; }  // AC3ShortDescription (length: 25)
        public string ActiveColumnLabel1 { get; set; }  // ActiveColumnLabel1 (length: 30)
        public string ActiveColumnLabel2 { get; set; }  // ActiveColumnLabel2 (length: 30)
        public string ActiveColumnLabel3 { get; set; }  // ActiveColumnLabel3 (length: 30)
        public Nullable<int> AC1ConstraintFID { get; set; }  // AC1ConstraintFID
        public Nullable<int> AC2ConstraintFID { get; set; }  // AC2ConstraintFID
        public Nullable<int> AC3ConstraintFID { get; set; }  // AC3ConstraintFID
        public Nullable<decimal> AC1DRLocationFromTop { get; set; }  // AC1DRLocationFromTop
        public Nullable<decimal> AC2DRLocationFromTop { get; set; }  // AC2DRLocationFromTop
        public Nullable<decimal> AC3DRLocationFromTop { get; set; }  // AC3DRLocationFromTop
        public Nullable<decimal> AC1DRLocationFromLeft { get; set; }  // AC1DRLocationFromLeft
        public Nullable<decimal> AC2DRLocationFromLeft { get; set; }  // AC2DRLocationFromLeft
        public Nullable<decimal> AC3DRLocationFromLeft { get; set; }  // AC3DRLocationFromLeft
        public Nullable<DateTime> CreateDateTime { get; set; }  // CreateDateTime
        /// <summary>
        /// The misspelled name matches its column, so renaming it breaks the mapping unless the
        /// column is renamed too.
        /// </summary>
        public Nullable<DateTime> ModificiationDateTime { get; set; }  // ModificiationDateTime

        #endregion
    }
}
