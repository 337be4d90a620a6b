/*
 * Builds DocumentParagraph_L05 records, either as plain property holders or by copying a paragraph
 * of one of the types DocumentParagraph_L01 to DocumentParagraph_L06 under a given
 * DocumentHeader_L05. Each Duplicate_ method creates a new instance with a fresh Guid key and
 * shifts the source ParagraphID by appendMaxParagraphID. It then copies the same block of content,
 * range, code-list and active-column properties field by field. The methods differ in where
 * DocumentFID and DHL_01_FID to DHL_05_FID come from: the destination header, the source, or a mix
 * by source type. None of the methods saves or attaches the result, so the caller gets an unsaved
 * object and decides what happens to it.
 */
using System;
using System.Data.Entity;
using CaldaZa;
namespace CaldaZa {
        /// <summary>
        /// Public auto-properties plus static copy factories and no other logic. Each factory lists
        /// its columns by hand, so a property added here is carried over on copy only if it is also
        /// added to all six Duplicate_ initializers.
        /// </summary>
        public class DocumentParagraph_L05 {
        /// <summary>
        /// Key of the record. Every Duplicate_ method fills it with Guid.NewGuid(), so copying the
        /// same source twice yields two objects with different keys instead of a key clash.
        /// </summary>
        public System.Guid DocumentParagraph_L05_ID { get; set; }
        /// <summary>
        /// Link to the owning header. Copies from L01 to L04 and from L06 set it to the destination
        /// header's DocumentHeader_L05_ID. Duplicate_DocumentParagraph_L05 sets it to the header's
        /// own DocumentFID and puts DocumentHeader_L05_ID into ObjectGuid instead, so code that
        /// reads this value must know which factory built the row.
        /// </summary>
        public System.Guid DocumentFID { get; set; }
        /// <summary>
        /// DHL_01_FID to DHL_05_FID are filled per factory. A copy from DocumentParagraph_Lnn keeps
        /// the first nn values of the source (at most five) and takes the rest from the destination
        /// header. The L05 copy is the exception and takes all five from the header. For example,
        /// an L02 source keeps DHL_01 and DHL_02 and gets DHL_03 to DHL_05 from the header, while
        /// an L06 source keeps all five of its own.
        /// </summary>
        public int DHL_01_FID { get; set; }
        public int DHL_02_FID { get; set; }
public int DHL_03_FID { get; set; }
public int DHL_04_FID { get; set; }
/// <summary>
/// When this value comes from the header it is read from the header's DHL_05_ID property, not from
/// a DHL_05_FID property. The other four header values come from the matching _FID names.
/// </summary>
public int DHL_05_FID { get; set; }
/// <summary>
/// On copy this is the source ParagraphID plus appendMaxParagraphID. A source ID of 3 with an
/// offset of 10 gives 13, and the same source copied with offset 25 gives 28. The factories do not
/// look at existing paragraphs under the destination header, so the caller must pass an offset that
/// keeps the resulting IDs apart from those already there.
/// </summary>
public int ParagraphID { get; set; }
/// <summary>
/// From here through ModificiationDateTime, every property is copied one to one by all six
/// Duplicate_ methods with plain assignment. Strings end up shared with the source object, which
/// has no visible effect because .NET strings are immutable. Null stays null on the copy.
/// </summary>
public string DParagraph01 { get; set; }
public string DParagraph02 { get; set; }
public string RDParagraph01 { get; set; }
public string RDParagraph02 { get; set; }
/// <summary>
/// Copied as text only. No factory parses or checks the value, so whatever the source holds,
/// including null or an empty string, goes to the copy unchanged.
/// </summary>
public string WebsiteURL { get; set; }
public string NVarchar1_20 { get; set; }
public string NVarchar2_20 { get; set; }
public string NVarchar1_100 { get; set; }
public string NVarchar2_100 { get; set; }
public string NVarchar1_255 { get; set; }
public string NVarchar2_255 { get; set; }
/// <summary>
/// The date and time values are all nullable. A copy keeps a null from the source instead of
/// putting in a default, so code that reads a copied row must still handle the empty case.
/// </summary>
public Nullable<System.DateTime> DateStart { get; set; }
public Nullable<System.DateTime> DateStartFrom { get; set; }
public Nullable<System.DateTime> DateEnd { get; set; }
public Nullable<System.DateTime> TimeStart { get; set; }
public Nullable<System.DateTime> TimeStartFrom { get; set; }
public Nullable<System.DateTime> TimeEnd { get; set; }
/// <summary>
/// The Smallint group is short, which caps each value at 32767. The source types are assigned
/// straight across, so a copy never widens or narrows these values.
/// </summary>
public Nullable<short> Smallint1 { get; set; }
public Nullable<short> Smallint2 { get; set; }
public Nullable<short> SmallintFrom { get; set; }
public Nullable<short> Smallint3 { get; set; }
/// <summary>
/// The Decimal and Money groups both use nullable decimal. Copying moves the exact value with its
/// scale and does no rounding or currency conversion.
/// </summary>
public Nullable<decimal> Decimal1 { get; set; }
public Nullable<decimal> Decimal2 { get; set; }
public Nullable<decimal> DecimalFrom { get; set; }
public Nullable<decimal> Decimal3 { get; set; }
public Nullable<decimal> Money1 { get; set; }
public Nullable<decimal> Money2 { get; set; }
public Nullable<decimal> MoneyFrom { get; set; }
public Nullable<decimal> Money3 { get; set; }
/// <summary>
/// Three-state flags: a null here is a separate state from false and survives the copy as null.
/// </summary>
public Nullable<bool> Bit1YN { get; set; }
public Nullable<bool> Bit2YN { get; set; }
public Nullable<bool> Bit3YN { get; set; }
/// <summary>
/// The numeric code list id is short and its item id is int, while the alphanumeric item id is a
/// string. Each pair is copied together from the same source, so a copied item id is never paired
/// with a list id from a different row.
/// </summary>
public Nullable<short> CodeListNumericFID { get; set; }
public Nullable<int> CodeListNumericItemFID { get; set; }
public Nullable<short> CodeListAlfanumericFID { get; set; }
public string CodeListAlfanumericItemFID { get; set; }
/// <summary>
/// Each of the three active-column slots is spread over Name, OrderNumber, ShortDescription, Label,
/// ConstraintFID, DRLocationFromTop and DRLocationFromLeft. Every factory copies all seven
/// properties for all three slots, so a slot on the copy matches the source's slot as a whole.
/// </summary>
public string ActiveColumnName1 { get; set; }
/// <summary>
/// Byte, so the slot order values range from 0 to 255 when present. Null is allowed and is copied
/// as null.
/// </summary>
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
/// <summary>
/// The location values are nullable decimals, copied with their exact value for each of the three
/// slots.
/// </summary>
public Nullable<decimal> AC1DRLocationFromTop { get; set; }
public Nullable<decimal> AC2DRLocationFromTop { get; set; }
public Nullable<decimal> AC3DRLocationFromTop { get; set; }
public Nullable<decimal> AC1DRLocationFromLeft { get; set; }
public Nullable<decimal> AC2DRLocationFromLeft { get; set; }
public Nullable<decimal> AC3DRLocationFromLeft { get; set; }
/// <summary>
/// Both timestamps are copied from the source and not set to the current time. A fresh duplicate
/// therefore reports when the source was created and last changed, until something else overwrites
/// these values.
/// </summary>
public Nullable<System.DateTime> CreateDateTime { get; set; }
public Nullable<System.DateTime> ModificiationDateTime { get; set; }
/// <summary>
/// Not copied by any Duplicate_ method, so every copy starts as false. A copy of a row marked
/// deleted comes out not marked.
/// </summary>
public bool IsDeletedYN { get; set; }
/// <summary>
/// Not set by any factory, so copies start at 0. Any ordering among the new paragraphs has to be
/// assigned by the caller after duplication.
/// </summary>
public short OrderID { get; set; }
/// <summary>
/// Set only by Duplicate_DocumentParagraph_L05, to the destination header's DocumentHeader_L05_ID.
/// The other five factories leave it at its type default.
/// </summary>
public Guid ObjectGuid { get; set; }
public void OnRDParagraph01Changed()
{
}
/// <summary>
/// Copies an L01 paragraph under an L05 header. Only DHL_01_FID comes from the source; DHL_02 to
/// DHL_04 come from the header's FID properties and DHL_05 from its DHL_05_ID. DocumentFID is the
/// header's DocumentHeader_L05_ID. Both reference arguments are dereferenced in the initializer
/// without a check, so a null source or header throws NullReferenceException and nothing is
/// returned.
/// </summary>
public static DocumentParagraph_L05 Duplicate_DocumentParagraph_L01(CaldaZa.DocumentParagraph_L01 copysource_DP_L01, CaldaZa.DocumentHeader_L05 destination_DocumentHeader_L05, int appendMaxParagraphID)
{
    // The object initializer assigns all listed properties before the reference is stored in self.
    // Properties it does not name, such as OrderID and IsDeletedYN, keep their defaults.
    var self = new DocumentParagraph_L05()
    {
        DocumentParagraph_L05_ID = Guid.NewGuid(),
        DocumentFID = destination_DocumentHeader_L05.DocumentHeader_L05_ID,
        ParagraphID = copysource_DP_L01.ParagraphID + appendMaxParagraphID,
        DHL_01_FID = copysource_DP_L01.DHL_01_FID,
        DHL_02_FID = destination_DocumentHeader_L05.DHL_02_FID,
        DHL_03_FID = destination_DocumentHeader_L05.DHL_03_FID,
        DHL_04_FID = destination_DocumentHeader_L05.DHL_04_FID,
        DHL_05_FID = destination_DocumentHeader_L05.DHL_05_ID,
        DParagraph01 = copysource_DP_L01.DParagraph01,
        DParagraph02 = copysource_DP_L01.DParagraph02,

        RDParagraph01 = copysource_DP_L01.RDParagraph01,
        RDParagraph02 = copysource_DP_L01.RDParagraph02,
        WebsiteURL = copysource_DP_L01.WebsiteURL,
        NVarchar1_20 = copysource_DP_L01.NVarchar1_20,
        NVarchar2_20 = copysource_DP_L01.NVarchar2_20,
        NVarchar1_100 = copysource_DP_L01.NVarchar1_100,
        NVarchar2_100 = copysource_DP_L01.NVarchar2_100,
        NVarchar1_255 = copysource_DP_L01.NVarchar1_255,
        NVarchar2_255 = copysource_DP_L01.NVarchar2_255,
        DateStart = copysource_DP_L01.DateStart,
        DateStartFrom = copysource_DP_L01.DateStartFrom,
        DateEnd = copysource_DP_L01.DateEnd,
        TimeStart = copysource_DP_L01.TimeStart,
        TimeStartFrom = copysource_DP_L01.TimeStartFrom,
        TimeEnd = copysource_DP_L01.TimeEnd,
        Smallint1 = copysource_DP_L01.Smallint1,
        Smallint2 = copysource_DP_L01.Smallint2,
        SmallintFrom = copysource_DP_L01.SmallintFrom,
        Smallint3 = copysource_DP_L01.Smallint3,
        Decimal1 = copysource_DP_L01.Decimal1,
        Decimal2 = copysource_DP_L01.Decimal2,
        DecimalFrom = copysource_DP_L01.DecimalFrom,
        Decimal3 = copysource_DP_L01.Decimal3,
        Money1 = copysource_DP_L01.Money1,
        Money2 = copysource_DP_L01.Money2,
        MoneyFrom = copysource_DP_L01.MoneyFrom,
        Money3 = copysource_DP_L01.Money3,
        Bit1YN = copysource_DP_L01.Bit1YN,
        Bit2YN = copysource_DP_L01.Bit2YN,
        Bit3YN = copysource_DP_L01.Bit3YN,
        CodeListNumericFID = copysource_DP_L01.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L01.CodeListNumericItemFID,
        CodeListAlfanumericFID = copysource_DP_L01.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L01.CodeListAlfanumericItemFID,
        ActiveColumnName1 = copysource_DP_L01.ActiveColumnName1,
        AC1OrderNumber = copysource_DP_L01.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L01.AC1ShortDescription,
        ActiveColumnName2 = copysource_DP_L01.ActiveColumnName2,
        AC2OrderNumber = copysource_DP_L01.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L01.AC2ShortDescription,
        ActiveColumnName3 = copysource_DP_L01.ActiveColumnName3,
        AC3OrderNumber = copysource_DP_L01.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L01.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L01.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L01.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L01.ActiveColumnLabel3,
        AC1ConstraintFID = copysource_DP_L01.AC1ConstraintFID,
        AC2ConstraintFID = copysource_DP_L01.AC2ConstraintFID,
        AC3ConstraintFID = copysource_DP_L01.AC3ConstraintFID,
        AC1DRLocationFromTop = copysource_DP_L01.AC1DRLocationFromTop,
        AC2DRLocationFromTop = copysource_DP_L01.AC2DRLocationFromTop,
        AC3DRLocationFromTop = copysource_DP_L01.AC3DRLocationFromTop,
        AC1DRLocationFromLeft = copysource_DP_L01.AC1DRLocationFromLeft,
        AC2DRLocationFromLeft = copysource_DP_L01.AC2DRLocationFromLeft,
        AC3DRLocationFromLeft = copysource_DP_L01.AC3DRLocationFromLeft,
        CreateDateTime = copysource_DP_L01.CreateDateTime,
        ModificiationDateTime = copysource_DP_L01.ModificiationDateTime,
    };
    // Hands back the new, unsaved object. Adding it to a context or collection is left to the
    // caller.
    return self;
}
/// <summary>
/// Copies an L02 paragraph under an L05 header. DHL_01_FID and DHL_02_FID come from the source,
/// DHL_03 and DHL_04 from the header's FID properties, and DHL_05 from the header's DHL_05_ID.
/// DocumentFID is the header's DocumentHeader_L05_ID.
/// </summary>
public static DocumentParagraph_L05 Duplicate_DocumentParagraph_L02(CaldaZa.DocumentParagraph_L02 copysource_DP_L02, CaldaZa.DocumentHeader_L05 destination_DocumentHeader_L05, int appendMaxParagraphID)
{
    // Worked case: a source with ParagraphID 7 copied with appendMaxParagraphID 20 gets
    // ParagraphID 27 and a new key. It keeps the source's first two DHL values and the header's
    // last three.
    var self = new DocumentParagraph_L05()
    {
        DocumentParagraph_L05_ID = Guid.NewGuid(),
        DocumentFID = destination_DocumentHeader_L05.DocumentHeader_L05_ID,
        ParagraphID = copysource_DP_L02.ParagraphID + appendMaxParagraphID,
        DHL_01_FID = copysource_DP_L02.DHL_01_FID,
        DHL_02_FID = copysource_DP_L02.DHL_02_FID,
        DHL_03_FID = destination_DocumentHeader_L05.DHL_03_FID,
        DHL_04_FID = destination_DocumentHeader_L05.DHL_04_FID,
        DHL_05_FID = destination_DocumentHeader_L05.DHL_05_ID,
        DParagraph01 = copysource_DP_L02.DParagraph01,
        DParagraph02 = copysource_DP_L02.DParagraph02,

        RDParagraph01 = copysource_DP_L02.RDParagraph01,
        RDParagraph02 = copysource_DP_L02.RDParagraph02,
        WebsiteURL = copysource_DP_L02.WebsiteURL,
        NVarchar1_20 = copysource_DP_L02.NVarchar1_20,
        NVarchar2_20 = copysource_DP_L02.NVarchar2_20,
        NVarchar1_100 = copysource_DP_L02.NVarchar1_100,
        NVarchar2_100 = copysource_DP_L02.NVarchar2_100,
        NVarchar1_255 = copysource_DP_L02.NVarchar1_255,
        NVarchar2_255 = copysource_DP_L02.NVarchar2_255,
        DateStart = copysource_DP_L02.DateStart,
        DateStartFrom = copysource_DP_L02.DateStartFrom,
        DateEnd = copysource_DP_L02.DateEnd,
        TimeStart = copysource_DP_L02.TimeStart,
        TimeStartFrom = copysource_DP_L02.TimeStartFrom,
        TimeEnd = copysource_DP_L02.TimeEnd,
        Smallint1 = copysource_DP_L02.Smallint1,
        Smallint2 = copysource_DP_L02.Smallint2,
        SmallintFrom = copysource_DP_L02.SmallintFrom,
        Smallint3 = copysource_DP_L02.Smallint3,
        Decimal1 = copysource_DP_L02.Decimal1,
        Decimal2 = copysource_DP_L02.Decimal2,
        DecimalFrom = copysource_DP_L02.DecimalFrom,
        Decimal3 = copysource_DP_L02.Decimal3,
        Money1 = copysource_DP_L02.Money1,
        Money2 = copysource_DP_L02.Money2,
        MoneyFrom = copysource_DP_L02.MoneyFrom,
        Money3 = copysource_DP_L02.Money3,
        Bit1YN = copysource_DP_L02.Bit1YN,
        Bit2YN = copysource_DP_L02.Bit2YN,
        Bit3YN = copysource_DP_L02.Bit3YN,
        CodeListNumericFID = copysource_DP_L02.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L02.CodeListNumericItemFID,
        CodeListAlfanumericFID = copysource_DP_L02.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L02.CodeListAlfanumericItemFID,
        ActiveColumnName1 = copysource_DP_L02.ActiveColumnName1,
        AC1OrderNumber = copysource_DP_L02.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L02.AC1ShortDescription,
        ActiveColumnName2 = copysource_DP_L02.ActiveColumnName2,
        AC2OrderNumber = copysource_DP_L02.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L02.AC2ShortDescription,
        ActiveColumnName3 = copysource_DP_L02.ActiveColumnName3,
        AC3OrderNumber = copysource_DP_L02.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L02.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L02.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L02.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L02.ActiveColumnLabel3,
        AC1ConstraintFID = copysource_DP_L02.AC1ConstraintFID,
        AC2ConstraintFID = copysource_DP_L02.AC2ConstraintFID,
        AC3ConstraintFID = copysource_DP_L02.AC3ConstraintFID,
        AC1DRLocationFromTop = copysource_DP_L02.AC1DRLocationFromTop,
        AC2DRLocationFromTop = copysource_DP_L02.AC2DRLocationFromTop,
        AC3DRLocationFromTop = copysource_DP_L02.AC3DRLocationFromTop,
        AC1DRLocationFromLeft = copysource_DP_L02.AC1DRLocationFromLeft,
        AC2DRLocationFromLeft = copysource_DP_L02.AC2DRLocationFromLeft,
        AC3DRLocationFromLeft = copysource_DP_L02.AC3DRLocationFromLeft,
        CreateDateTime = copysource_DP_L02.CreateDateTime,
        ModificiationDateTime = copysource_DP_L02.ModificiationDateTime,
    };
    // Returns the unsaved copy; the source object is not changed by this method.
    return self;
}
/// <summary>
/// Copies an L03 paragraph under an L05 header. DHL_01_FID to DHL_03_FID come from the source;
/// DHL_04 comes from the header's DHL_04_FID and DHL_05 from its DHL_05_ID. DocumentFID is the
/// header's DocumentHeader_L05_ID. A null argument throws NullReferenceException.
/// </summary>
public static DocumentParagraph_L05 Duplicate_DocumentParagraph_L03(CaldaZa.DocumentParagraph_L03 copysource_DP_L03, CaldaZa.DocumentHeader_L05 destination_DocumentHeader_L05, int appendMaxParagraphID)
{
    // Apart from the three source DHL values, this initializer assigns the same properties from
    // the same places as the L01 and L02 copies.
    var self = new DocumentParagraph_L05()
    {
        DocumentParagraph_L05_ID = Guid.NewGuid(),
        DocumentFID = destination_DocumentHeader_L05.DocumentHeader_L05_ID,
        ParagraphID = copysource_DP_L03.ParagraphID + appendMaxParagraphID,
        DHL_01_FID = copysource_DP_L03.DHL_01_FID,
        DHL_02_FID = copysource_DP_L03.DHL_02_FID,
        DHL_03_FID = copysource_DP_L03.DHL_03_FID,
        DHL_04_FID = destination_DocumentHeader_L05.DHL_04_FID,
        DHL_05_FID = destination_DocumentHeader_L05.DHL_05_ID,
        DParagraph01 = copysource_DP_L03.DParagraph01,
        DParagraph02 = copysource_DP_L03.DParagraph02,

        RDParagraph01 = copysource_DP_L03.RDParagraph01,
        RDParagraph02 = copysource_DP_L03.RDParagraph02,
        WebsiteURL = copysource_DP_L03.WebsiteURL,
        NVarchar1_20 = copysource_DP_L03.NVarchar1_20,
        NVarchar2_20 = copysource_DP_L03.NVarchar2_20,
        NVarchar1_100 = copysource_DP_L03.NVarchar1_100,
        NVarchar2_100 = copysource_DP_L03.NVarchar2_100,
        NVarchar1_255 = copysource_DP_L03.NVarchar1_255,
        NVarchar2_255 = copysource_DP_L03.NVarchar2_255,
        DateStart = copysource_DP_L03.DateStart,
        DateStartFrom = copysource_DP_L03.DateStartFrom,
        DateEnd = copysource_DP_L03.DateEnd,
        TimeStart = copysource_DP_L03.TimeStart,
        TimeStartFrom = copysource_DP_L03.TimeStartFrom,
        TimeEnd = copysource_DP_L03.TimeEnd,
        Smallint1 = copysource_DP_L03.Smallint1,
        Smallint2 = copysource_DP_L03.Smallint2,
        SmallintFrom = copysource_DP_L03.SmallintFrom,
        Smallint3 = copysource_DP_L03.Smallint3,
        Decimal1 = copysource_DP_L03.Decimal1,
        Decimal2 = copysource_DP_L03.Decimal2,
        DecimalFrom = copysource_DP_L03.DecimalFrom,
        Decimal3 = copysource_DP_L03.Decimal3,
        Money1 = copysource_DP_L03.Money1,
        Money2 = copysource_DP_L03.Money2,
        MoneyFrom = copysource_DP_L03.MoneyFrom,
        Money3 = copysource_DP_L03.Money3,
        Bit1YN = copysource_DP_L03.Bit1YN,
        Bit2YN = copysource_DP_L03.Bit2YN,
        Bit3YN = copysource_DP_L03.Bit3YN,
        CodeListNumericFID = copysource_DP_L03.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L03.CodeListNumericItemFID,
        CodeListAlfanumericFID = copysource_DP_L03.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L03.CodeListAlfanumericItemFID,
        ActiveColumnName1 = copysource_DP_L03.ActiveColumnName1,
        AC1OrderNumber = copysource_DP_L03.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L03.AC1ShortDescription,
        ActiveColumnName2 = copysource_DP_L03.ActiveColumnName2,
        AC2OrderNumber = copysource_DP_L03.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L03.AC2ShortDescription,
        ActiveColumnName3 = copysource_DP_L03.ActiveColumnName3,
        AC3OrderNumber = copysource_DP_L03.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L03.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L03.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L03.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L03.ActiveColumnLabel3,
        AC1ConstraintFID = copysource_DP_L03.AC1ConstraintFID,
        AC2ConstraintFID = copysource_DP_L03.AC2ConstraintFID,
        AC3ConstraintFID = copysource_DP_L03.AC3ConstraintFID,
        AC1DRLocationFromTop = copysource_DP_L03.AC1DRLocationFromTop,
        AC2DRLocationFromTop = copysource_DP_L03.AC2DRLocationFromTop,
        AC3DRLocationFromTop = copysource_DP_L03.AC3DRLocationFromTop,
        AC1DRLocationFromLeft = copysource_DP_L03.AC1DRLocationFromLeft,
        AC2DRLocationFromLeft = copysource_DP_L03.AC2DRLocationFromLeft,
        AC3DRLocationFromLeft = copysource_DP_L03.AC3DRLocationFromLeft,
        CreateDateTime = copysource_DP_L03.CreateDateTime,
        ModificiationDateTime = copysource_DP_L03.ModificiationDateTime,
    };
    // Returns the unsaved copy; calling the method again with the same arguments gives another
    // object with a different key.
    return self;
}
/// <summary>
/// Copies an L04 paragraph under an L05 header. DHL_01_FID to DHL_04_FID come from the source, and
/// only DHL_05_FID comes from the header, through its DHL_05_ID. DocumentFID is the header's
/// DocumentHeader_L05_ID.
/// </summary>
public static DocumentParagraph_L05 Duplicate_DocumentParagraph_L04(CaldaZa.DocumentParagraph_L04 copysource_DP_L04, CaldaZa.DocumentHeader_L05 destination_DocumentHeader_L05, int appendMaxParagraphID)
{
    // Worked case: offset 100 with a source ParagraphID of 5 gives ParagraphID 105. DHL values 1
    // to 4 come from the source and value 5 from the header.
    var self = new DocumentParagraph_L05()
    {
        DocumentParagraph_L05_ID = Guid.NewGuid(),
        DocumentFID = destination_DocumentHeader_L05.DocumentHeader_L05_ID,
        ParagraphID = copysource_DP_L04.ParagraphID + appendMaxParagraphID,
        DHL_01_FID = copysource_DP_L04.DHL_01_FID,
        DHL_02_FID = copysource_DP_L04.DHL_02_FID,
        DHL_03_FID = copysource_DP_L04.DHL_03_FID,
        DHL_04_FID = copysource_DP_L04.DHL_04_FID,
        DHL_05_FID = destination_DocumentHeader_L05.DHL_05_ID,
        DParagraph01 = copysource_DP_L04.DParagraph01,
        DParagraph02 = copysource_DP_L04.DParagraph02,

        RDParagraph01 = copysource_DP_L04.RDParagraph01,
        RDParagraph02 = copysource_DP_L04.RDParagraph02,
        WebsiteURL = copysource_DP_L04.WebsiteURL,
        NVarchar1_20 = copysource_DP_L04.NVarchar1_20,
        NVarchar2_20 = copysource_DP_L04.NVarchar2_20,
        NVarchar1_100 = copysource_DP_L04.NVarchar1_100,
        NVarchar2_100 = copysource_DP_L04.NVarchar2_100,
        NVarchar1_255 = copysource_DP_L04.NVarchar1_255,
        NVarchar2_255 = copysource_DP_L04.NVarchar2_255,
        DateStart = copysource_DP_L04.DateStart,
        DateStartFrom = copysource_DP_L04.DateStartFrom,
        DateEnd = copysource_DP_L04.DateEnd,
        TimeStart = copysource_DP_L04.TimeStart,
        TimeStartFrom = copysource_DP_L04.TimeStartFrom,
        TimeEnd = copysource_DP_L04.TimeEnd,
        Smallint1 = copysource_DP_L04.Smallint1,
        Smallint2 = copysource_DP_L04.Smallint2,
        SmallintFrom = copysource_DP_L04.SmallintFrom,
        Smallint3 = copysource_DP_L04.Smallint3,
        Decimal1 = copysource_DP_L04.Decimal1,
        Decimal2 = copysource_DP_L04.Decimal2,
        DecimalFrom = copysource_DP_L04.DecimalFrom,
        Decimal3 = copysource_DP_L04.Decimal3,
        Money1 = copysource_DP_L04.Money1,
        Money2 = copysource_DP_L04.Money2,
        MoneyFrom = copysource_DP_L04.MoneyFrom,
        Money3 = copysource_DP_L04.Money3,
        Bit1YN = copysource_DP_L04.Bit1YN,
        Bit2YN = copysource_DP_L04.Bit2YN,
        Bit3YN = copysource_DP_L04.Bit3YN,
        CodeListNumericFID = copysource_DP_L04.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L04.CodeListNumericItemFID,
        CodeListAlfanumericFID = copysource_DP_L04.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L04.CodeListAlfanumericItemFID,
        ActiveColumnName1 = copysource_DP_L04.ActiveColumnName1,
        AC1OrderNumber = copysource_DP_L04.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L04.AC1ShortDescription,
        ActiveColumnName2 = copysource_DP_L04.ActiveColumnName2,
        AC2OrderNumber = copysource_DP_L04.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L04.AC2ShortDescription,
        ActiveColumnName3 = copysource_DP_L04.ActiveColumnName3,
        AC3OrderNumber = copysource_DP_L04.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L04.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L04.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L04.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L04.ActiveColumnLabel3,
        AC1ConstraintFID = copysource_DP_L04.AC1ConstraintFID,
        AC2ConstraintFID = copysource_DP_L04.AC2ConstraintFID,
        AC3ConstraintFID = copysource_DP_L04.AC3ConstraintFID,
        AC1DRLocationFromTop = copysource_DP_L04.AC1DRLocationFromTop,
        AC2DRLocationFromTop = copysource_DP_L04.AC2DRLocationFromTop,
        AC3DRLocationFromTop = copysource_DP_L04.AC3DRLocationFromTop,
        AC1DRLocationFromLeft = copysource_DP_L04.AC1DRLocationFromLeft,
        AC2DRLocationFromLeft = copysource_DP_L04.AC2DRLocationFromLeft,
        AC3DRLocationFromLeft = copysource_DP_L04.AC3DRLocationFromLeft,
        CreateDateTime = copysource_DP_L04.CreateDateTime,
        ModificiationDateTime = copysource_DP_L04.ModificiationDateTime,
    };
    // Returns the unsaved copy without touching the header or the source.
    return self;
}
/// <summary>
/// Copies a paragraph of this same type under a header. It differs from the other factories in
/// three ways: DocumentFID comes from the header's DocumentFID, not its DocumentHeader_L05_ID; that
/// header ID goes into ObjectGuid; and all five DHL values come from the header. The copy is placed
/// entirely under the destination header, whatever DHL values the source held.
/// </summary>
public static DocumentParagraph_L05 Duplicate_DocumentParagraph_L05(CaldaZa.DocumentParagraph_L05 copysource_DP_L05, CaldaZa.DocumentHeader_L05 destination_DocumentHeader_L05, int appendMaxParagraphID)
{
    // ObjectGuid is assigned only here. In the other factories it keeps its default, so code that
    // tells rows apart by ObjectGuid sees a difference between copies built here and copies built
    // elsewhere.
    var self = new DocumentParagraph_L05()
    {
        DocumentParagraph_L05_ID = Guid.NewGuid(),
        DocumentFID = destination_DocumentHeader_L05.DocumentFID,
        ObjectGuid = destination_DocumentHeader_L05.DocumentHeader_L05_ID,
        ParagraphID = copysource_DP_L05.ParagraphID + appendMaxParagraphID,
        DHL_01_FID = destination_DocumentHeader_L05.DHL_01_FID,
        DHL_02_FID = destination_DocumentHeader_L05.DHL_02_FID,
        DHL_03_FID = destination_DocumentHeader_L05.DHL_03_FID,
        DHL_04_FID = destination_DocumentHeader_L05.DHL_04_FID,
        DHL_05_FID = destination_DocumentHeader_L05.DHL_05_ID,
        DParagraph01 = copysource_DP_L05.DParagraph01,
        DParagraph02 = copysource_DP_L05.DParagraph02,

        RDParagraph01 = copysource_DP_L05.RDParagraph01,
        RDParagraph02 = copysource_DP_L05.RDParagraph02,
        WebsiteURL = copysource_DP_L05.WebsiteURL,
        NVarchar1_20 = copysource_DP_L05.NVarchar1_20,
        NVarchar2_20 = copysource_DP_L05.NVarchar2_20,
        NVarchar1_100 = copysource_DP_L05.NVarchar1_100,
        NVarchar2_100 = copysource_DP_L05.NVarchar2_100,
        NVarchar1_255 = copysource_DP_L05.NVarchar1_255,
        NVarchar2_255 = copysource_DP_L05.NVarchar2_255,
        DateStart = copysource_DP_L05.DateStart,
        DateStartFrom = copysource_DP_L05.DateStartFrom,
        DateEnd = copysource_DP_L05.DateEnd,
        TimeStart = copysource_DP_L05.TimeStart,
        TimeStartFrom = copysource_DP_L05.TimeStartFrom,
        TimeEnd = copysource_DP_L05.TimeEnd,
        Smallint1 = copysource_DP_L05.Smallint1,
        Smallint2 = copysource_DP_L05.Smallint2,
        SmallintFrom = copysource_DP_L05.SmallintFrom,
        Smallint3 = copysource_DP_L05.Smallint3,
        Decimal1 = copysource_DP_L05.Decimal1,
        Decimal2 = copysource_DP_L05.Decimal2,
        DecimalFrom = copysource_DP_L05.DecimalFrom,
        Decimal3 = copysource_DP_L05.Decimal3,
        Money1 = copysource_DP_L05.Money1,
        Money2 = copysource_DP_L05.Money2,
        MoneyFrom = copysource_DP_L05.MoneyFrom,
        Money3 = copysource_DP_L05.Money3,
        Bit1YN = copysource_DP_L05.Bit1YN,
        Bit2YN = copysource_DP_L05.Bit2YN,
        Bit3YN = copysource_DP_L05.Bit3YN,
        CodeListNumericFID = copysource_DP_L05.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L05.CodeListNumericItemFID,
        CodeListAlfanumericFID = copysource_DP_L05.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L05.CodeListAlfanumericItemFID,
        ActiveColumnName1 = copysource_DP_L05.ActiveColumnName1,
        AC1OrderNumber = copysource_DP_L05.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L05.AC1ShortDescription,
        ActiveColumnName2 = copysource_DP_L05.ActiveColumnName2,
        AC2OrderNumber = copysource_DP_L05.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L05.AC2ShortDescription,
        ActiveColumnName3 = copysource_DP_L05.ActiveColumnName3,
        AC3OrderNumber = copysource_DP_L05.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L05.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L05.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L05.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L05.ActiveColumnLabel3,
        AC1ConstraintFID = copysource_DP_L05.AC1ConstraintFID,
        AC2ConstraintFID = copysource_DP_L05.AC2ConstraintFID,
        AC3ConstraintFID = copysource_DP_L05.AC3ConstraintFID,
        AC1DRLocationFromTop = copysource_DP_L05.AC1DRLocationFromTop,
        AC2DRLocationFromTop = copysource_DP_L05.AC2DRLocationFromTop,
        AC3DRLocationFromTop = copysource_DP_L05.AC3DRLocationFromTop,
        AC1DRLocationFromLeft = copysource_DP_L05.AC1DRLocationFromLeft,
        AC2DRLocationFromLeft = copysource_DP_L05.AC2DRLocationFromLeft,
        AC3DRLocationFromLeft = copysource_DP_L05.AC3DRLocationFromLeft,
        CreateDateTime = copysource_DP_L05.CreateDateTime,
        ModificiationDateTime = copysource_DP_L05.ModificiationDateTime,
    };
    // Returns the unsaved copy. Because every DHL value comes from the header, two sources with
    // different DHL values give copies with identical DHL values under the same header.
    return self;
}
/// <summary>
/// Copies an L06 paragraph under an L05 header. The header supplies only DocumentFID, its
/// DocumentHeader_L05_ID. All five DHL values, including DHL_05_FID, come from the source, so a
/// copy can hold a DHL_05_FID that differs from the destination header's DHL_05_ID.
/// </summary>
public static DocumentParagraph_L05 Duplicate_DocumentParagraph_L06(CaldaZa.DocumentParagraph_L06 copysource_DP_L06, CaldaZa.DocumentHeader_L05 destination_DocumentHeader_L05, int appendMaxParagraphID)
{
    // Worked case: a source with DHL_05_FID 9 placed under a header whose DHL_05_ID is 4 keeps 9.
    // Its ParagraphID is the source value plus appendMaxParagraphID, as in the other factories.
    var self = new DocumentParagraph_L05()
    {
        DocumentParagraph_L05_ID = Guid.NewGuid(),
        DocumentFID = destination_DocumentHeader_L05.DocumentHeader_L05_ID,
        ParagraphID = copysource_DP_L06.ParagraphID + appendMaxParagraphID,
        DHL_01_FID = copysource_DP_L06.DHL_01_FID,
        DHL_02_FID = copysource_DP_L06.DHL_02_FID,
        DHL_03_FID = copysource_DP_L06.DHL_03_FID,
        DHL_04_FID = copysource_DP_L06.DHL_04_FID,
        DHL_05_FID = copysource_DP_L06.DHL_05_FID,
        DParagraph01 = copysource_DP_L06.DParagraph01,
        DParagraph02 = copysource_DP_L06.DParagraph02,

        RDParagraph01 = copysource_DP_L06.RDParagraph01,
        RDParagraph02 = copysource_DP_L06.RDParagraph02,
        WebsiteURL = copysource_DP_L06.WebsiteURL,
        NVarchar1_20 = copysource_DP_L06.NVarchar1_20,
        NVarchar2_20 = copysource_DP_L06.NVarchar2_20,
        NVarchar1_100 = copysource_DP_L06.NVarchar1_100,
        NVarchar2_100 = copysource_DP_L06.NVarchar2_100,
        NVarchar1_255 = copysource_DP_L06.NVarchar1_255,
        NVarchar2_255 = copysource_DP_L06.NVarchar2_255,
        DateStart = copysource_DP_L06.DateStart,
        DateStartFrom = copysource_DP_L06.DateStartFrom,
        DateEnd = copysource_DP_L06.DateEnd,
        TimeStart = copysource_DP_L06.TimeStart,
        TimeStartFrom = copysource_DP_L06.TimeStartFrom,
        TimeEnd = copysource_DP_L06.TimeEnd,
        Smallint1 = copysource_DP_L06.Smallint1,
        Smallint2 = copysource_DP_L06.Smallint2,
        SmallintFrom = copysource_DP_L06.SmallintFrom,
        Smallint3 = copysource_DP_L06.Smallint3,
        Decimal1 = copysource_DP_L06.Decimal1,
        Decimal2 = copysource_DP_L06.Decimal2,
        DecimalFrom = copysource_DP_L06.DecimalFrom,
        Decimal3 = copysource_DP_L06.Decimal3,
        Money1 = copysource_DP_L06.Money1,
        Money2 = copysource_DP_L06.Money2,
        MoneyFrom = copysource_DP_L06.MoneyFrom,
        Money3 = copysource_DP_L06.Money3,
        Bit1YN = copysource_DP_L06.Bit1YN,
        Bit2YN = copysource_DP_L06.Bit2YN,
        Bit3YN = copysource_DP_L06.Bit3YN,
        CodeListNumericFID = copysource_DP_L06.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L06.CodeListNumericItemFID,
        CodeListAlfanumericFID = copysource_DP_L06.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L06.CodeListAlfanumericItemFID,
        ActiveColumnName1 = copysource_DP_L06.ActiveColumnName1,
        AC1OrderNumber = copysource_DP_L06.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L06.AC1ShortDescription,
        ActiveColumnName2 = copysource_DP_L06.ActiveColumnName2,
        AC2OrderNumber = copysource_DP_L06.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L06.AC2ShortDescription,
        ActiveColumnName3 = copysource_DP_L06.ActiveColumnName3,
        AC3OrderNumber = copysource_DP_L06.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L06.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L06.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L06.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L06.ActiveColumnLabel3,
        AC1ConstraintFID = copysource_DP_L06.AC1ConstraintFID,
        AC2ConstraintFID = copysource_DP_L06.AC2ConstraintFID,
        AC3ConstraintFID = copysource_DP_L06.AC3ConstraintFID,
        AC1DRLocationFromTop = copysource_DP_L06.AC1DRLocationFromTop,
        AC2DRLocationFromTop = copysource_DP_L06.AC2DRLocationFromTop,
        AC3DRLocationFromTop = copysource_DP_L06.AC3DRLocationFromTop,
        AC1DRLocationFromLeft = copysource_DP_L06.AC1DRLocationFromLeft,
        AC2DRLocationFromLeft = copysource_DP_L06.AC2DRLocationFromLeft,
        AC3DRLocationFromLeft = copysource_DP_L06.AC3DRLocationFromLeft,
        CreateDateTime = copysource_DP_L06.CreateDateTime,
        ModificiationDateTime = copysource_DP_L06.ModificiationDateTime,
    };
    // Returns the unsaved copy; IsDeletedYN, OrderID and ObjectGuid are still at their defaults.
    return self;
}
}
}
