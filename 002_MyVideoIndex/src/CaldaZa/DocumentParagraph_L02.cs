/*
 * Defines a paragraph record that belongs to a second-level document header, plus static factories
 * that build a new record of this type from a paragraph of any level from one to six. Each factory
 * copies the text, date, number, flag, code-list and active-column fields from its source. It
 * gives the copy a fresh Guid key, points DHL_02_FID at the destination header's SecondLevelId,
 * and shifts ParagraphID by an optional offset. Only the same-level copier also takes the
 * first-level key, document key and ObjectGuid from the destination; the other five keep the
 * source's first-level and document keys. Every factory only returns the object and leaves
 * attaching or storing it to the caller.
 */
using System;
using System.Linq.Expressions;

namespace CaldaZa
{
    public partial class DocumentParagraph_L02
    {
			#region Properties
		
				 
				/// <summary>
				/// Primary key of the paragraph. Every Duplicate method fills it with
				/// System.Guid.NewGuid(), so a copy never shares this key with its source, even
				/// when the source is itself a DocumentParagraph_L02.
				/// </summary>
				public System.Guid DocumentParagraph_L02_ID { get; set; }
				
				
				/// <summary>
				/// Document this paragraph belongs to. Duplicate_DocumentParagraph_L02 takes it
				/// from the destination header's DocumentFID; the level 1 and 3 to 6 copiers keep
				/// the source paragraph's value.
				/// </summary>
				public System.Guid DocumentFID { get; set; }
				
				
				/// <summary>
				/// First-level header key. Duplicate_DocumentParagraph_L02 sets it from the
				/// destination header's FirstLevelFid; the other copiers carry over the source's
				/// DHL_01_FID unchanged.
				/// </summary>
				public int DHL_01_FID { get; set; }
				
				
				/// <summary>
				/// Second-level header key, the link to the owning DocumentHeader_L02. Every
				/// Duplicate method sets it from destination_DocumentHeader_L02.SecondLevelId,
				/// which is how a copy is attached to its new header.
				/// </summary>
				public int DHL_02_FID { get; set; }
				
				
				/// <summary>
				/// Paragraph number within the header. The copiers set it to the source number plus
				/// appendMaxParagraphID. For example, with an offset of 5, source paragraphs 1, 2
				/// and 3 become 6, 7 and 8, placed after existing numbers up to 5. With the default
				/// offset of 0 the number is kept as is, and two copies into one header then share
				/// it.
				/// </summary>
				public int ParagraphID { get; set; }
				
				
				/// <summary>
				/// Free text carried over by every Duplicate method exactly as stored in the
				/// source; a null value stays null.
				/// </summary>
				public string DParagraph01 { get; set; }
				
				
				public string DParagraph02 { get; set; }
				
				
				/// <summary>
				/// The auto-property setter does not invoke OnRDParagraph01Changed, so assigning
				/// this value, including through the Duplicate methods, runs no change handler.
				/// </summary>
				public System.String RDParagraph01 { get; set; }

				public void OnRDParagraph01Changed() { }

				
				/// <summary>
				/// Second RD text column, copied verbatim by every Duplicate method in the same way
				/// as RDParagraph01.
				/// </summary>
				public System.String RDParagraph02 { get; set; }
				
				
				/// <summary>
				/// Plain string; no format or scheme check happens in this class or in the copiers.
				/// </summary>
				public System.String WebsiteURL { get; set; }
				
				
				/// <summary>
				/// One of six general-purpose string slots, two per suffix. The copiers move each
				/// slot to the slot with the same name, and this class does no trimming or length
				/// checking on any of them.
				/// </summary>
				public System.String NVarchar1_20 { get; set; }
				
				
				public System.String NVarchar2_20 { get; set; }
				
				
				public System.String NVarchar1_100 { get; set; }
				
				
				public System.String NVarchar2_100 { get; set; }
				
				
				public System.String NVarchar1_255 { get; set; }
				
				
				public System.String NVarchar2_255 { get; set; }
				
				
				/// <summary>
				/// Nullable date and time slots, copied one to one by every Duplicate method, null
				/// included. This class does not check that a start value comes before an end
				/// value.
				/// </summary>
				public System.Nullable<System.DateTime> DateStart { get; set; }
				
				
				public System.Nullable<System.DateTime> DateStartFrom { get; set; }
				
				
				public System.Nullable<System.DateTime> DateEnd { get; set; }
				
				
				public System.Nullable<System.DateTime> TimeStart { get; set; }
				
				
				public System.Nullable<System.DateTime> TimeStartFrom { get; set; }
				
				
				public System.Nullable<System.DateTime> TimeEnd { get; set; }
				
				
				/// <summary>
				/// Nullable Int16 slots. Each copier moves a value only into the slot with the same
				/// name, so Smallint1 never ends up in Smallint3 and so on.
				/// </summary>
				public System.Nullable<System.Int16> Smallint1 { get; set; }
				
				
				public System.Nullable<System.Int16> Smallint2 { get; set; }
				
				
				public System.Nullable<System.Int16> SmallintFrom { get; set; }
				
				
				public System.Nullable<System.Int16> Smallint3 { get; set; }
				
				
				/// <summary>
				/// Nullable decimal slots, handled by the copiers exactly like the Smallint group:
				/// one to one, null preserved.
				/// </summary>
				public System.Nullable<System.Decimal> Decimal1 { get; set; }
				
				
				public System.Nullable<System.Decimal> Decimal2 { get; set; }
				
				
				public System.Nullable<System.Decimal> DecimalFrom { get; set; }
				
				
				public System.Nullable<System.Decimal> Decimal3 { get; set; }


				/// <summary>
				/// Declared with the C# keyword decimal rather than System.Decimal, but the type is
				/// the same as the Decimal group's and the copying rules match.
				/// </summary>
				public System.Nullable<decimal> Money1 { get; set; }
				
				
				public System.Nullable<decimal> Money2 { get; set; }
				
				
				public System.Nullable<decimal> MoneyFrom { get; set; }
				
				
				public System.Nullable<decimal> Money3 { get; set; }
				
				
				/// <summary>
				/// Three-state flags: true, false or null. Copies keep null as null rather than
				/// turning it into false.
				/// </summary>
				public System.Nullable<bool> Bit1YN { get; set; }
				
				
				public System.Nullable<bool> Bit2YN { get; set; }
				
				
				public System.Nullable<bool> Bit3YN { get; set; }
				
				
				/// <summary>
				/// Short key of a numeric code list. The matching item key in
				/// CodeListNumericItemFID is an int, so the two columns differ in width.
				/// </summary>
				public System.Nullable<short> CodeListNumericFID { get; set; }
				
				
				/// <summary>
				/// Item within the numeric code list; copied alongside CodeListNumericFID so the
				/// pair stays consistent.
				/// </summary>
				public System.Nullable<int> CodeListNumericItemFID { get; set; }
				
				
				/// <summary>
				/// Short key of an alphanumeric code list. Its item key below is a string, unlike
				/// the numeric pair.
				/// </summary>
				public System.Nullable<short> CodeListAlfanumericFID { get; set; }
				
				
				/// <summary>
				/// String item key paired with CodeListAlfanumericFID; both are copied together by
				/// every Duplicate method.
				/// </summary>
				public System.String CodeListAlfanumericItemFID { get; set; }
				
				
				/// <summary>
				/// First of three numbered active-column slots. Each slot number groups a name,
				/// order number, short description, label, constraint key and two location values,
				/// and the copiers move every member of a slot to the same slot number in the copy.
				/// </summary>
				public System.String ActiveColumnName1 { get; set; }
				
				
				/// <summary>
				/// Nullable byte, so the value is null or 0 to 255.
				/// </summary>
				public System.Nullable<byte> AC1OrderNumber { get; set; }
				
				
				/// <summary>
				/// Short text for slot 1, copied verbatim.
				/// </summary>
				public System.String AC1ShortDescription { get; set; }
				
				
				/// <summary>
				/// Name for active-column slot 2; see ActiveColumnName1 for how the slots are
				/// grouped and copied.
				/// </summary>
				public System.String ActiveColumnName2 { get; set; }
				
				
				public System.Nullable<byte> AC2OrderNumber { get; set; }
				
				
				public System.String AC2ShortDescription { get; set; }
				
				
				/// <summary>
				/// Name for active-column slot 3, the last slot; the class has no fourth.
				/// </summary>
				public System.String ActiveColumnName3 { get; set; }
				
				
				public System.Nullable<byte> AC3OrderNumber { get; set; }
				
				
				public System.String AC3ShortDescription { get; set; }
				
				
				/// <summary>
				/// Display labels for the three slots, separate from the ActiveColumnName values;
				/// both are copied independently.
				/// </summary>
				public System.String ActiveColumnLabel1 { get; set; }
				
				
				public System.String ActiveColumnLabel2 { get; set; }
				
				
				public System.String ActiveColumnLabel3 { get; set; }
				
				
				/// <summary>
				/// Nullable int constraint keys, one per slot, copied unchanged, so copies point at
				/// the same constraint rows as their source.
				/// </summary>
				public System.Nullable<int> AC1ConstraintFID { get; set; }
				
				
				public System.Nullable<int> AC2ConstraintFID { get; set; }
				
				
				public System.Nullable<int> AC3ConstraintFID { get; set; }
				
				
				/// <summary>
				/// Nullable decimal vertical positions, one per slot; with AC?DRLocationFromLeft
				/// they give a two-coordinate location that the copiers carry over unchanged.
				/// </summary>
				public System.Nullable<decimal> AC1DRLocationFromTop { get; set; }
				
				
				public System.Nullable<decimal> AC2DRLocationFromTop { get; set; }
				
				
				public System.Nullable<decimal> AC3DRLocationFromTop { get; set; }

				
				/// <summary>
				/// Horizontal counterparts of the FromTop values, copied slot for slot.
				/// </summary>
				public System.Nullable<decimal> AC1DRLocationFromLeft { get; set; }
				
				
				public System.Nullable<decimal> AC2DRLocationFromLeft { get; set; }
				
				
				public System.Nullable<decimal> AC3DRLocationFromLeft { get; set; }
				
				
				/// <summary>
				/// Copied from the source by every Duplicate method, so a duplicate reports the
				/// source's creation time rather than the moment of copying.
				/// </summary>
				public System.Nullable<System.DateTime> CreateDateTime { get; set; }
				
				
				/// <summary>
				/// Also carried over from the source, so a fresh copy shows the source's last
				/// modification time.
				/// </summary>
				public System.Nullable<System.DateTime> ModificiationDateTime { get; set; }


				/// <summary>
				/// Soft-delete flag. No Duplicate method assigns it, so each copy starts as false
				/// whatever the source's state.
				/// </summary>
				public bool IsDeletedYN { get; set; }


				/// <summary>
				/// Ordering value. The copiers never set it, so each copy starts at 0; ordering
				/// based on ParagraphID is unaffected.
				/// </summary>
				public short OrderID { get; set; }


				/// <summary>
				/// Only Duplicate_DocumentParagraph_L02 fills this, with the destination header's
				/// DocumentHeader_L02_ID; the level 1 and 3 to 6 copiers leave it unassigned.
				/// </summary>
				public System.Guid ObjectGuid { get; set; }


				/// <summary>
				/// Navigation to the owning header. The copiers never set it; a copy is linked to
				/// its header only through the DHL_02_FID value.
				/// </summary>
				public virtual DocumentHeader_L02 DocumentHeader_L02 { get; set; }
				
		#endregion Properties

		#region Methods

  /// <summary>
  /// Builds a second-level paragraph from a first-level one. The copy gets a new key, the
  /// destination's SecondLevelId as DHL_02_FID and the shifted ParagraphID. DHL_01_FID and
  /// DocumentFID come from the source, not from the destination header.
  /// </summary>
  public static DocumentParagraph_L02 Duplicate_DocumentParagraph_L01(DocumentParagraph_L01 copysource_DP_L01,DocumentHeader_L02 destination_DocumentHeader_L02,int appendMaxParagraphID=0)
{
     // A null source yields null rather than an exception, so callers mapping a list must expect
     // null entries.
     if (copysource_DP_L01 == null) return null;

    // The source's fields are read here, after the null check. destination_DocumentHeader_L02 is
    // not checked, so a null destination throws NullReferenceException when SecondLevelId is read.
    DocumentParagraph_L02 q = new DocumentParagraph_L02
    {
        AC1ConstraintFID = copysource_DP_L01.AC1ConstraintFID,
        AC1DRLocationFromLeft = copysource_DP_L01.AC1DRLocationFromLeft,
        AC1DRLocationFromTop = copysource_DP_L01.AC1DRLocationFromTop,
        AC1OrderNumber = copysource_DP_L01.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L01.AC1ShortDescription,
        AC2ConstraintFID = copysource_DP_L01.AC2ConstraintFID,
        AC2DRLocationFromLeft = copysource_DP_L01.AC2DRLocationFromLeft,
        AC2DRLocationFromTop = copysource_DP_L01.AC2DRLocationFromTop,
        AC2OrderNumber = copysource_DP_L01.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L01.AC2ShortDescription,
        AC3ConstraintFID = copysource_DP_L01.AC3ConstraintFID,
        AC3DRLocationFromLeft = copysource_DP_L01.AC3DRLocationFromLeft,
        AC3DRLocationFromTop = copysource_DP_L01.AC3DRLocationFromTop,
        AC3OrderNumber = copysource_DP_L01.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L01.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L01.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L01.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L01.ActiveColumnLabel3,
        ActiveColumnName1 = copysource_DP_L01.ActiveColumnName1,
        ActiveColumnName2 = copysource_DP_L01.ActiveColumnName2,
        ActiveColumnName3 = copysource_DP_L01.ActiveColumnName3,
        Bit1YN = copysource_DP_L01.Bit1YN,
        Bit2YN = copysource_DP_L01.Bit2YN,
        Bit3YN = copysource_DP_L01.Bit3YN,
        CodeListAlfanumericFID = copysource_DP_L01.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L01.CodeListAlfanumericItemFID,
        CodeListNumericFID = copysource_DP_L01.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L01.CodeListNumericItemFID,
        CreateDateTime = copysource_DP_L01.CreateDateTime,
        DateStart = copysource_DP_L01.DateStart,
        DateStartFrom = copysource_DP_L01.DateStartFrom,
        DateEnd = copysource_DP_L01.DateEnd,
        DHL_01_FID = copysource_DP_L01.DHL_01_FID,

        DHL_02_FID = destination_DocumentHeader_L02.SecondLevelId,

        Decimal1 = copysource_DP_L01.Decimal1,
        Decimal2 = copysource_DP_L01.Decimal2,
        DecimalFrom = copysource_DP_L01.DecimalFrom,
        DocumentFID = copysource_DP_L01.DocumentFID,
        DocumentParagraph_L02_ID = System.Guid.NewGuid(),
        DParagraph01 = copysource_DP_L01.DParagraph01,
        DParagraph02 = copysource_DP_L01.DParagraph02,

        Money1 = copysource_DP_L01.Money1,
        Money2 = copysource_DP_L01.Money2,

        MoneyFrom = copysource_DP_L01.MoneyFrom,

        Money3 = copysource_DP_L01.Money3,
        ModificiationDateTime = copysource_DP_L01.ModificiationDateTime,
        NVarchar1_20 = copysource_DP_L01.NVarchar1_20,
        NVarchar1_100 = copysource_DP_L01.NVarchar1_100,
        NVarchar1_255 = copysource_DP_L01.NVarchar1_255,
        NVarchar2_20 = copysource_DP_L01.NVarchar2_20,
        NVarchar2_100 = copysource_DP_L01.NVarchar2_100,
        NVarchar2_255 = copysource_DP_L01.NVarchar2_255,
        ParagraphID = copysource_DP_L01.ParagraphID+ appendMaxParagraphID,

        RDParagraph01 = copysource_DP_L01.RDParagraph01,
 
        RDParagraph02 = copysource_DP_L01.RDParagraph02,
        Smallint1 = copysource_DP_L01.Smallint1,
        Smallint2 = copysource_DP_L01.Smallint2,
        SmallintFrom = copysource_DP_L01.SmallintFrom,
        TimeEnd = copysource_DP_L01.TimeEnd,
        TimeStart = copysource_DP_L01.TimeStart,
        TimeStartFrom = copysource_DP_L01.TimeStartFrom,
        Smallint3 = copysource_DP_L01.Smallint3,
        Decimal3 = copysource_DP_L01.Decimal3,
        WebsiteURL = copysource_DP_L01.WebsiteURL,
    };

    // The copy is only returned; it is not added to the destination header or stored anywhere by
    // this method.
    return q;
}

		    /// <summary>
		    /// Copies a second-level paragraph, possibly into another second-level header. Unlike
		    /// the other copiers, it takes DHL_01_FID, DHL_02_FID, DocumentFID and ObjectGuid from
		    /// the destination header, so all the copy's parent keys follow the destination. Only
		    /// ParagraphID keeps a value derived from the source.
		    /// </summary>
		    public static DocumentParagraph_L02 Duplicate_DocumentParagraph_L02(DocumentParagraph_L02 copysource_DP_L02,DocumentHeader_L02 destination_DocumentHeader_L02,int appendMaxParagraphID=0)
{
     // A null source returns null; the destination header is dereferenced without a check, so a
     // null destination throws.
     if (copysource_DP_L02 == null) return null;

    // The four key fields (FirstLevelFid, SecondLevelId, DocumentFID and DocumentHeader_L02_ID)
    // are read from the destination header; every other assignment reads copysource_DP_L02.
    DocumentParagraph_L02 q = new DocumentParagraph_L02
    {
        AC1ConstraintFID = copysource_DP_L02.AC1ConstraintFID,
        AC1DRLocationFromLeft = copysource_DP_L02.AC1DRLocationFromLeft,
        AC1DRLocationFromTop = copysource_DP_L02.AC1DRLocationFromTop,
        AC1OrderNumber = copysource_DP_L02.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L02.AC1ShortDescription,
        AC2ConstraintFID = copysource_DP_L02.AC2ConstraintFID,
        AC2DRLocationFromLeft = copysource_DP_L02.AC2DRLocationFromLeft,
        AC2DRLocationFromTop = copysource_DP_L02.AC2DRLocationFromTop,
        AC2OrderNumber = copysource_DP_L02.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L02.AC2ShortDescription,
        AC3ConstraintFID = copysource_DP_L02.AC3ConstraintFID,
        AC3DRLocationFromLeft = copysource_DP_L02.AC3DRLocationFromLeft,
        AC3DRLocationFromTop = copysource_DP_L02.AC3DRLocationFromTop,
        AC3OrderNumber = copysource_DP_L02.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L02.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L02.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L02.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L02.ActiveColumnLabel3,
        ActiveColumnName1 = copysource_DP_L02.ActiveColumnName1,
        ActiveColumnName2 = copysource_DP_L02.ActiveColumnName2,
        ActiveColumnName3 = copysource_DP_L02.ActiveColumnName3,
        Bit1YN = copysource_DP_L02.Bit1YN,
        Bit2YN = copysource_DP_L02.Bit2YN,
        Bit3YN = copysource_DP_L02.Bit3YN,
        CodeListAlfanumericFID = copysource_DP_L02.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L02.CodeListAlfanumericItemFID,
        CodeListNumericFID = copysource_DP_L02.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L02.CodeListNumericItemFID,
        CreateDateTime = copysource_DP_L02.CreateDateTime,
        DateStart = copysource_DP_L02.DateStart,
        DateStartFrom = copysource_DP_L02.DateStartFrom,
        DateEnd = copysource_DP_L02.DateEnd,
        DHL_01_FID = destination_DocumentHeader_L02.FirstLevelFid,

        DHL_02_FID = destination_DocumentHeader_L02.SecondLevelId,

        Decimal1 = copysource_DP_L02.Decimal1,
        Decimal2 = copysource_DP_L02.Decimal2,
        DecimalFrom = copysource_DP_L02.DecimalFrom,
        DocumentFID = destination_DocumentHeader_L02.DocumentFID,
        ObjectGuid = destination_DocumentHeader_L02.DocumentHeader_L02_ID,
        DocumentParagraph_L02_ID = System.Guid.NewGuid(),
        DParagraph01 = copysource_DP_L02.DParagraph01,
        DParagraph02 = copysource_DP_L02.DParagraph02,

        Money1 = copysource_DP_L02.Money1,
        Money2 = copysource_DP_L02.Money2,

        MoneyFrom = copysource_DP_L02.MoneyFrom,

        Money3 = copysource_DP_L02.Money3,
        ModificiationDateTime = copysource_DP_L02.ModificiationDateTime,
        NVarchar1_20 = copysource_DP_L02.NVarchar1_20,
        NVarchar1_100 = copysource_DP_L02.NVarchar1_100,
        NVarchar1_255 = copysource_DP_L02.NVarchar1_255,
        NVarchar2_20 = copysource_DP_L02.NVarchar2_20,
        NVarchar2_100 = copysource_DP_L02.NVarchar2_100,
        NVarchar2_255 = copysource_DP_L02.NVarchar2_255,
        ParagraphID = copysource_DP_L02.ParagraphID + appendMaxParagraphID,

        RDParagraph01 = copysource_DP_L02.RDParagraph01,
 
        RDParagraph02 = copysource_DP_L02.RDParagraph02,
        Smallint1 = copysource_DP_L02.Smallint1,
        Smallint2 = copysource_DP_L02.Smallint2,
        SmallintFrom = copysource_DP_L02.SmallintFrom,
        TimeEnd = copysource_DP_L02.TimeEnd,
        TimeStart = copysource_DP_L02.TimeStart,
        TimeStartFrom = copysource_DP_L02.TimeStartFrom,
        Smallint3 = copysource_DP_L02.Smallint3,
        Decimal3 = copysource_DP_L02.Decimal3,
        WebsiteURL = copysource_DP_L02.WebsiteURL,
    };

    // Returns the new object, not yet attached; the source paragraph is left unchanged.
    return q;
}

		       /// <summary>
		       /// Builds a second-level paragraph from a third-level one, with the same rules as
		       /// the first-level copier. The new key, DHL_02_FID from the destination and the
		       /// shifted ParagraphID are applied, while DHL_01_FID and DocumentFID stay those of
		       /// the source.
		       /// </summary>
		       public static DocumentParagraph_L02 Duplicate_DocumentParagraph_L03(DocumentParagraph_L03 copysource_DP_L03,DocumentHeader_L02 destination_DocumentHeader_L02,int appendMaxParagraphID=0)
{
     // Returns null for a null source; a null destination header still throws when SecondLevelId
     // is read.
     if (copysource_DP_L03 == null) return null;

    // The source must expose every field read here, including DHL_01_FID and DocumentFID, because
    // both are taken from it rather than from the destination.
    DocumentParagraph_L02 q = new DocumentParagraph_L02
    {
        AC1ConstraintFID = copysource_DP_L03.AC1ConstraintFID,
        AC1DRLocationFromLeft = copysource_DP_L03.AC1DRLocationFromLeft,
        AC1DRLocationFromTop = copysource_DP_L03.AC1DRLocationFromTop,
        AC1OrderNumber = copysource_DP_L03.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L03.AC1ShortDescription,
        AC2ConstraintFID = copysource_DP_L03.AC2ConstraintFID,
        AC2DRLocationFromLeft = copysource_DP_L03.AC2DRLocationFromLeft,
        AC2DRLocationFromTop = copysource_DP_L03.AC2DRLocationFromTop,
        AC2OrderNumber = copysource_DP_L03.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L03.AC2ShortDescription,
        AC3ConstraintFID = copysource_DP_L03.AC3ConstraintFID,
        AC3DRLocationFromLeft = copysource_DP_L03.AC3DRLocationFromLeft,
        AC3DRLocationFromTop = copysource_DP_L03.AC3DRLocationFromTop,
        AC3OrderNumber = copysource_DP_L03.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L03.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L03.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L03.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L03.ActiveColumnLabel3,
        ActiveColumnName1 = copysource_DP_L03.ActiveColumnName1,
        ActiveColumnName2 = copysource_DP_L03.ActiveColumnName2,
        ActiveColumnName3 = copysource_DP_L03.ActiveColumnName3,
        Bit1YN = copysource_DP_L03.Bit1YN,
        Bit2YN = copysource_DP_L03.Bit2YN,
        Bit3YN = copysource_DP_L03.Bit3YN,
        CodeListAlfanumericFID = copysource_DP_L03.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L03.CodeListAlfanumericItemFID,
        CodeListNumericFID = copysource_DP_L03.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L03.CodeListNumericItemFID,
        CreateDateTime = copysource_DP_L03.CreateDateTime,
        DateStart = copysource_DP_L03.DateStart,
        DateStartFrom = copysource_DP_L03.DateStartFrom,
        DateEnd = copysource_DP_L03.DateEnd,
        DHL_01_FID = copysource_DP_L03.DHL_01_FID,

        DHL_02_FID = destination_DocumentHeader_L02.SecondLevelId,

        Decimal1 = copysource_DP_L03.Decimal1,
        Decimal2 = copysource_DP_L03.Decimal2,
        DecimalFrom = copysource_DP_L03.DecimalFrom,
        DocumentFID = copysource_DP_L03.DocumentFID,
        DocumentParagraph_L02_ID = System.Guid.NewGuid(),
        DParagraph01 = copysource_DP_L03.DParagraph01,
        DParagraph02 = copysource_DP_L03.DParagraph02,

        Money1 = copysource_DP_L03.Money1,
        Money2 = copysource_DP_L03.Money2,

        MoneyFrom = copysource_DP_L03.MoneyFrom,

        Money3 = copysource_DP_L03.Money3,
        ModificiationDateTime = copysource_DP_L03.ModificiationDateTime,
        NVarchar1_20 = copysource_DP_L03.NVarchar1_20,
        NVarchar1_100 = copysource_DP_L03.NVarchar1_100,
        NVarchar1_255 = copysource_DP_L03.NVarchar1_255,
        NVarchar2_20 = copysource_DP_L03.NVarchar2_20,
        NVarchar2_100 = copysource_DP_L03.NVarchar2_100,
        NVarchar2_255 = copysource_DP_L03.NVarchar2_255,
        ParagraphID = copysource_DP_L03.ParagraphID + appendMaxParagraphID,

        RDParagraph01 = copysource_DP_L03.RDParagraph01,
 
        RDParagraph02 = copysource_DP_L03.RDParagraph02,
        Smallint1 = copysource_DP_L03.Smallint1,
        Smallint2 = copysource_DP_L03.Smallint2,
        SmallintFrom = copysource_DP_L03.SmallintFrom,
        TimeEnd = copysource_DP_L03.TimeEnd,
        TimeStart = copysource_DP_L03.TimeStart,
        TimeStartFrom = copysource_DP_L03.TimeStartFrom,
        Smallint3 = copysource_DP_L03.Smallint3,
        Decimal3 = copysource_DP_L03.Decimal3,
        WebsiteURL = copysource_DP_L03.WebsiteURL,
    };

    // Returns the copy without linking it through the DocumentHeader_L02 navigation property.
    return q;
}

		       /// <summary>
		       /// Builds a second-level paragraph from a fourth-level one. The copy gets a fresh
		       /// key and DHL_02_FID from the destination, its ParagraphID is offset by
		       /// appendMaxParagraphID, and all other copied fields, the first-level and document
		       /// keys included, come from the source.
		       /// </summary>
		       public static DocumentParagraph_L02 Duplicate_DocumentParagraph_L04(DocumentParagraph_L04 copysource_DP_L04,DocumentHeader_L02 destination_DocumentHeader_L02,int appendMaxParagraphID=0)
{
     // A null source short-circuits to null before the destination is touched.
     if (copysource_DP_L04 == null) return null;

    // Same mapping as the first- and third-level copiers; a change to one of these initializers
    // has to be repeated in the others to keep copies from different levels alike.
    DocumentParagraph_L02 q = new DocumentParagraph_L02
    {
        AC1ConstraintFID = copysource_DP_L04.AC1ConstraintFID,
        AC1DRLocationFromLeft = copysource_DP_L04.AC1DRLocationFromLeft,
        AC1DRLocationFromTop = copysource_DP_L04.AC1DRLocationFromTop,
        AC1OrderNumber = copysource_DP_L04.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L04.AC1ShortDescription,
        AC2ConstraintFID = copysource_DP_L04.AC2ConstraintFID,
        AC2DRLocationFromLeft = copysource_DP_L04.AC2DRLocationFromLeft,
        AC2DRLocationFromTop = copysource_DP_L04.AC2DRLocationFromTop,
        AC2OrderNumber = copysource_DP_L04.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L04.AC2ShortDescription,
        AC3ConstraintFID = copysource_DP_L04.AC3ConstraintFID,
        AC3DRLocationFromLeft = copysource_DP_L04.AC3DRLocationFromLeft,
        AC3DRLocationFromTop = copysource_DP_L04.AC3DRLocationFromTop,
        AC3OrderNumber = copysource_DP_L04.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L04.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L04.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L04.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L04.ActiveColumnLabel3,
        ActiveColumnName1 = copysource_DP_L04.ActiveColumnName1,
        ActiveColumnName2 = copysource_DP_L04.ActiveColumnName2,
        ActiveColumnName3 = copysource_DP_L04.ActiveColumnName3,
        Bit1YN = copysource_DP_L04.Bit1YN,
        Bit2YN = copysource_DP_L04.Bit2YN,
        Bit3YN = copysource_DP_L04.Bit3YN,
        CodeListAlfanumericFID = copysource_DP_L04.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L04.CodeListAlfanumericItemFID,
        CodeListNumericFID = copysource_DP_L04.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L04.CodeListNumericItemFID,
        CreateDateTime = copysource_DP_L04.CreateDateTime,
        DateStart = copysource_DP_L04.DateStart,
        DateStartFrom = copysource_DP_L04.DateStartFrom,
        DateEnd = copysource_DP_L04.DateEnd,
        DHL_01_FID = copysource_DP_L04.DHL_01_FID,

        DHL_02_FID = destination_DocumentHeader_L02.SecondLevelId,

        Decimal1 = copysource_DP_L04.Decimal1,
        Decimal2 = copysource_DP_L04.Decimal2,
        DecimalFrom = copysource_DP_L04.DecimalFrom,
        DocumentFID = copysource_DP_L04.DocumentFID,
        DocumentParagraph_L02_ID = System.Guid.NewGuid(),
        DParagraph01 = copysource_DP_L04.DParagraph01,
        DParagraph02 = copysource_DP_L04.DParagraph02,

        Money1 = copysource_DP_L04.Money1,
        Money2 = copysource_DP_L04.Money2,

        MoneyFrom = copysource_DP_L04.MoneyFrom,

        Money3 = copysource_DP_L04.Money3,
        ModificiationDateTime = copysource_DP_L04.ModificiationDateTime,
        NVarchar1_20 = copysource_DP_L04.NVarchar1_20,
        NVarchar1_100 = copysource_DP_L04.NVarchar1_100,
        NVarchar1_255 = copysource_DP_L04.NVarchar1_255,
        NVarchar2_20 = copysource_DP_L04.NVarchar2_20,
        NVarchar2_100 = copysource_DP_L04.NVarchar2_100,
        NVarchar2_255 = copysource_DP_L04.NVarchar2_255,
        ParagraphID = copysource_DP_L04.ParagraphID + appendMaxParagraphID,

        RDParagraph01 = copysource_DP_L04.RDParagraph01,
 
        RDParagraph02 = copysource_DP_L04.RDParagraph02,
        Smallint1 = copysource_DP_L04.Smallint1,
        Smallint2 = copysource_DP_L04.Smallint2,
        SmallintFrom = copysource_DP_L04.SmallintFrom,
        TimeEnd = copysource_DP_L04.TimeEnd,
        TimeStart = copysource_DP_L04.TimeStart,
        TimeStartFrom = copysource_DP_L04.TimeStartFrom,
        Smallint3 = copysource_DP_L04.Smallint3,
        Decimal3 = copysource_DP_L04.Decimal3,
        WebsiteURL = copysource_DP_L04.WebsiteURL,
    };

    // Returns the unattached copy to the caller.
    return q;
}

		       /// <summary>
		       /// Builds a second-level paragraph from a fifth-level one with the same rules as the
		       /// level 1, 3 and 4 copiers: new key, destination SecondLevelId, offset ParagraphID,
		       /// and all other copied fields from the source.
		       /// </summary>
		       public static DocumentParagraph_L02 Duplicate_DocumentParagraph_L05(DocumentParagraph_L05 copysource_DP_L05,DocumentHeader_L02 destination_DocumentHeader_L02,int appendMaxParagraphID=0)
{
     // Null source gives null; a null destination header throws a NullReferenceException in the
     // initializer.
     if (copysource_DP_L05 == null) return null;

    // For example, a source with ParagraphID 2 and an offset of 10 produces a copy numbered 12
    // under the destination's SecondLevelId.
    DocumentParagraph_L02 q = new DocumentParagraph_L02
    {
        AC1ConstraintFID = copysource_DP_L05.AC1ConstraintFID,
        AC1DRLocationFromLeft = copysource_DP_L05.AC1DRLocationFromLeft,
        AC1DRLocationFromTop = copysource_DP_L05.AC1DRLocationFromTop,
        AC1OrderNumber = copysource_DP_L05.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L05.AC1ShortDescription,
        AC2ConstraintFID = copysource_DP_L05.AC2ConstraintFID,
        AC2DRLocationFromLeft = copysource_DP_L05.AC2DRLocationFromLeft,
        AC2DRLocationFromTop = copysource_DP_L05.AC2DRLocationFromTop,
        AC2OrderNumber = copysource_DP_L05.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L05.AC2ShortDescription,
        AC3ConstraintFID = copysource_DP_L05.AC3ConstraintFID,
        AC3DRLocationFromLeft = copysource_DP_L05.AC3DRLocationFromLeft,
        AC3DRLocationFromTop = copysource_DP_L05.AC3DRLocationFromTop,
        AC3OrderNumber = copysource_DP_L05.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L05.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L05.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L05.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L05.ActiveColumnLabel3,
        ActiveColumnName1 = copysource_DP_L05.ActiveColumnName1,
        ActiveColumnName2 = copysource_DP_L05.ActiveColumnName2,
        ActiveColumnName3 = copysource_DP_L05.ActiveColumnName3,
        Bit1YN = copysource_DP_L05.Bit1YN,
        Bit2YN = copysource_DP_L05.Bit2YN,
        Bit3YN = copysource_DP_L05.Bit3YN,
        CodeListAlfanumericFID = copysource_DP_L05.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L05.CodeListAlfanumericItemFID,
        CodeListNumericFID = copysource_DP_L05.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L05.CodeListNumericItemFID,
        CreateDateTime = copysource_DP_L05.CreateDateTime,
        DateStart = copysource_DP_L05.DateStart,
        DateStartFrom = copysource_DP_L05.DateStartFrom,
        DateEnd = copysource_DP_L05.DateEnd,
        DHL_01_FID = copysource_DP_L05.DHL_01_FID,

        DHL_02_FID = destination_DocumentHeader_L02.SecondLevelId,

        Decimal1 = copysource_DP_L05.Decimal1,
        Decimal2 = copysource_DP_L05.Decimal2,
        DecimalFrom = copysource_DP_L05.DecimalFrom,
        DocumentFID = copysource_DP_L05.DocumentFID,
        DocumentParagraph_L02_ID = System.Guid.NewGuid(),
        DParagraph01 = copysource_DP_L05.DParagraph01,
        DParagraph02 = copysource_DP_L05.DParagraph02,

        Money1 = copysource_DP_L05.Money1,
        Money2 = copysource_DP_L05.Money2,

        MoneyFrom = copysource_DP_L05.MoneyFrom,

        Money3 = copysource_DP_L05.Money3,
        ModificiationDateTime = copysource_DP_L05.ModificiationDateTime,
        NVarchar1_20 = copysource_DP_L05.NVarchar1_20,
        NVarchar1_100 = copysource_DP_L05.NVarchar1_100,
        NVarchar1_255 = copysource_DP_L05.NVarchar1_255,
        NVarchar2_20 = copysource_DP_L05.NVarchar2_20,
        NVarchar2_100 = copysource_DP_L05.NVarchar2_100,
        NVarchar2_255 = copysource_DP_L05.NVarchar2_255,
        ParagraphID = copysource_DP_L05.ParagraphID + appendMaxParagraphID,

        RDParagraph01 = copysource_DP_L05.RDParagraph01,
 
        RDParagraph02 = copysource_DP_L05.RDParagraph02,
        Smallint1 = copysource_DP_L05.Smallint1,
        Smallint2 = copysource_DP_L05.Smallint2,
        SmallintFrom = copysource_DP_L05.SmallintFrom,
        TimeEnd = copysource_DP_L05.TimeEnd,
        TimeStart = copysource_DP_L05.TimeStart,
        TimeStartFrom = copysource_DP_L05.TimeStartFrom,
        Smallint3 = copysource_DP_L05.Smallint3,
        Decimal3 = copysource_DP_L05.Decimal3,
        WebsiteURL = copysource_DP_L05.WebsiteURL,
    };

    // Returns the copy; IsDeletedYN and OrderID keep their defaults of false and 0.
    return q;
}

		       /// <summary>
		       /// Builds a second-level paragraph from a sixth-level one. Its mapping matches the
		       /// level 1 and 3 to 5 copiers; only the position of WebsiteURL in the initializer
		       /// differs, which has no effect because each setter just stores its value.
		       /// </summary>
		       public static DocumentParagraph_L02 Duplicate_DocumentParagraph_L06(DocumentParagraph_L06 copysource_DP_L06,DocumentHeader_L02 destination_DocumentHeader_L02,int appendMaxParagraphID=0)
{
     // Returns null for a null source, the same as every other copier.
     if (copysource_DP_L06 == null) return null;

    // DHL_01_FID and DocumentFID are read from the sixth-level source, while DHL_02_FID comes from
    // the destination header.
    DocumentParagraph_L02 q = new DocumentParagraph_L02
    {
        AC1ConstraintFID = copysource_DP_L06.AC1ConstraintFID,
        AC1DRLocationFromLeft = copysource_DP_L06.AC1DRLocationFromLeft,
        AC1DRLocationFromTop = copysource_DP_L06.AC1DRLocationFromTop,
        AC1OrderNumber = copysource_DP_L06.AC1OrderNumber,
        AC1ShortDescription = copysource_DP_L06.AC1ShortDescription,
        AC2ConstraintFID = copysource_DP_L06.AC2ConstraintFID,
        AC2DRLocationFromLeft = copysource_DP_L06.AC2DRLocationFromLeft,
        AC2DRLocationFromTop = copysource_DP_L06.AC2DRLocationFromTop,
        AC2OrderNumber = copysource_DP_L06.AC2OrderNumber,
        AC2ShortDescription = copysource_DP_L06.AC2ShortDescription,
        AC3ConstraintFID = copysource_DP_L06.AC3ConstraintFID,
        AC3DRLocationFromLeft = copysource_DP_L06.AC3DRLocationFromLeft,
        AC3DRLocationFromTop = copysource_DP_L06.AC3DRLocationFromTop,
        AC3OrderNumber = copysource_DP_L06.AC3OrderNumber,
        AC3ShortDescription = copysource_DP_L06.AC3ShortDescription,
        ActiveColumnLabel1 = copysource_DP_L06.ActiveColumnLabel1,
        ActiveColumnLabel2 = copysource_DP_L06.ActiveColumnLabel2,
        ActiveColumnLabel3 = copysource_DP_L06.ActiveColumnLabel3,
        ActiveColumnName1 = copysource_DP_L06.ActiveColumnName1,
        ActiveColumnName2 = copysource_DP_L06.ActiveColumnName2,
        ActiveColumnName3 = copysource_DP_L06.ActiveColumnName3,
        Bit1YN = copysource_DP_L06.Bit1YN,
        Bit2YN = copysource_DP_L06.Bit2YN,
        Bit3YN = copysource_DP_L06.Bit3YN,
        CodeListAlfanumericFID = copysource_DP_L06.CodeListAlfanumericFID,
        CodeListAlfanumericItemFID = copysource_DP_L06.CodeListAlfanumericItemFID,
        CodeListNumericFID = copysource_DP_L06.CodeListNumericFID,
        CodeListNumericItemFID = copysource_DP_L06.CodeListNumericItemFID,
        CreateDateTime = copysource_DP_L06.CreateDateTime,
        DateStart = copysource_DP_L06.DateStart,
        DateStartFrom = copysource_DP_L06.DateStartFrom,
        DateEnd = copysource_DP_L06.DateEnd,
        DHL_01_FID = copysource_DP_L06.DHL_01_FID,

        DHL_02_FID = destination_DocumentHeader_L02.SecondLevelId,

        Decimal1 = copysource_DP_L06.Decimal1,
        Decimal2 = copysource_DP_L06.Decimal2,
        DecimalFrom = copysource_DP_L06.DecimalFrom,
        DocumentFID = copysource_DP_L06.DocumentFID,
        DocumentParagraph_L02_ID = System.Guid.NewGuid(),
        DParagraph01 = copysource_DP_L06.DParagraph01,
        DParagraph02 = copysource_DP_L06.DParagraph02,
        WebsiteURL = copysource_DP_L06.WebsiteURL,
        Money1 = copysource_DP_L06.Money1,
        Money2 = copysource_DP_L06.Money2,

        MoneyFrom = copysource_DP_L06.MoneyFrom,
        
        Money3 = copysource_DP_L06.Money3,
        ModificiationDateTime = copysource_DP_L06.ModificiationDateTime,
        NVarchar1_20 = copysource_DP_L06.NVarchar1_20,
        NVarchar1_100 = copysource_DP_L06.NVarchar1_100,
        NVarchar1_255 = copysource_DP_L06.NVarchar1_255,
        NVarchar2_20 = copysource_DP_L06.NVarchar2_20,
        NVarchar2_100 = copysource_DP_L06.NVarchar2_100,
        NVarchar2_255 = copysource_DP_L06.NVarchar2_255,
        ParagraphID = copysource_DP_L06.ParagraphID + appendMaxParagraphID,

        RDParagraph01 = copysource_DP_L06.RDParagraph01,
 
        RDParagraph02 = copysource_DP_L06.RDParagraph02,
        Smallint1 = copysource_DP_L06.Smallint1,
        Smallint2 = copysource_DP_L06.Smallint2,
        SmallintFrom = copysource_DP_L06.SmallintFrom,
        TimeEnd = copysource_DP_L06.TimeEnd,
        TimeStart = copysource_DP_L06.TimeStart,
        TimeStartFrom = copysource_DP_L06.TimeStartFrom,
        Smallint3 = copysource_DP_L06.Smallint3,
        Decimal3 = copysource_DP_L06.Decimal3,
    };

    // Returns the new paragraph; storing it and attaching it to the header remain the caller's
    // job.
    return q;
}


		#endregion Methods
    }

    }
