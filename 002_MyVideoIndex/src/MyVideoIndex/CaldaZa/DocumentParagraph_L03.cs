using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows;
using System.Management;
using System.Runtime.InteropServices;
using Ionic.Zip;
using System.Windows.Forms;
using System.Reflection;

namespace CaldaZa
{
public partial class DocumentParagraph_L03
{
	/// <summary>
	/// Virtual so that a derived type can override the accessors. Here only the getter carries
	/// NoInlining, so only reads are kept out of JIT inlining.
	/// </summary>
	public virtual Guid DocumentParagraph_L03_ID
	{
		// NoInlining stops the JIT from inlining this accessor, so each read stays a real call and
		// shows as its own frame in stack traces.
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.documentParagraphId;
		}
		
			 set
		{
			this.documentParagraphId = value;
		}
	}
	
	/// <summary>
	/// This uses the same pattern as the ID above: the getter is NoInlining and the setter may be
	/// inlined.
	/// </summary>
	public virtual Guid DocumentFID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.documentFid;
		}
		
			 set
		{
			this.documentFid = value;
		}
	}
	
	/// <summary>
	/// The DHL_01 to DHL_03 FIDs are non-nullable ints. An unassigned value reads as 0 and cannot
	/// be told apart from a stored 0.
	/// </summary>
	public virtual int DHL_01_FID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.dhl01Fid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.dhl01Fid = value;
		}
	}
	
	public virtual int DHL_02_FID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.dhl02Fid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.dhl02Fid = value;
		}
	}
	
	public virtual int DHL_03_FID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.dhl03Fid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.dhl03Fid = value;
		}
	}

    /// <summary>
    /// <para>Code list item Paragraph_ID_: Paragraph unique identification </para>
    /// <para>Code list item description: Unique ID (identity) that identifies the Paragraph </para>
    /// </summary>
	public virtual int ParagraphID
	{
		// ParagraphID is a plain int, not nullable, so it reads 0 until it is assigned.
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.paragraphId;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.paragraphId = value;
		}
	}
	
	/// <summary>
	/// String setters store the value as given, with no trimming, length check or null check.
	/// Assigning null replaces the empty-string default.
	/// </summary>
	public virtual string DParagraph01
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.dParagraph01;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.dParagraph01 = value;
		}
	}
	
	public virtual string DParagraph02
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.dParagraph02;
		}
		
        /// <summary>
        /// <para>Code list item D.Paragraph02: Paragraph text 2 </para>
        /// <para>Code list item description: Sufficiently long textual writing to store large amount of alphanumeric text for a given Paragraph </para>
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.dParagraph02 = value;
		}
	}
	
	public virtual string RDParagraph01
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.rdParagraph01;
		}
		
        /// <summary>
        /// <para>Code list item RD.Paragraph01: Paragraph text 1 </para>
        /// <para>Code list item description: Writing to store a moderate amount of alphanumeric text for a given Paragraph </para>
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.rdParagraph01 = value;
		}
	}
	
	public virtual string RDParagraph02
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.rdParagraph02;
		}
		
        /// <summary>
        /// <para>Code list item RD.Paragraph02: Paragraph text 2 </para>
        /// <para>Code list item description: Sufficiently long textual writing to store large amount of alphanumeric text for a given Paragraph </para>
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.rdParagraph02 = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item WebsiteURL: Paragraph website URL </para>
    /// </summary>
	public virtual string WebsiteURL
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.websiteUrl;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.websiteUrl = value;
		}
	}
	
	/// <summary>
	/// The 20, 100 and 255 in these names are not enforced by this class. A longer string is stored
	/// unchanged here.
	/// </summary>
	public virtual string NVarchar1_20
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.nVarchar1_20;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.nVarchar1_20 = value;
		}
	}
	
	public virtual string NVarchar2_20
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.nVarchar2_20;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.nVarchar2_20 = value;
		}
	}
	
	public virtual string NVarchar1_100
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.nVarchar1_100;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.nVarchar1_100 = value;
		}
	}
	
	public virtual string NVarchar2_100
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.nVarchar2_100;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.nVarchar2_100 = value;
		}
	}
	
	public virtual string NVarchar1_255
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.nVarchar1_255;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.nVarchar1_255 = value;
		}
	}
	
	public virtual string NVarchar2_255
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.nVarchar2_255;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.nVarchar2_255 = value;
		}
	}
	
	/// <summary>
	/// Dates and times are separate nullable DateTime properties, and null means no value was set.
	/// Nothing here checks that a start is before its end or that a From value is ordered against
	/// the others.
	/// </summary>
	public virtual DateTime? DateStart
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.dateStart;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.dateStart = value;
		}
	}
	
	public virtual DateTime? DateStartFrom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.dateStartFrom;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.dateStartFrom = value;
		}
	}
	
	public virtual DateTime? DateEnd
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.dateEnd;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.dateEnd = value;
		}
	}
	
	public virtual DateTime? TimeStart
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.timeStart;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.timeStart = value;
		}
	}
	
	public virtual DateTime? TimeStartFrom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.timeStartFrom;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.timeStartFrom = value;
		}
	}
	
	public virtual DateTime? TimeEnd
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.timeEnd;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.timeEnd = value;
		}
	}
	
	/// <summary>
	/// short? holds -32768 to 32767. A wider int must be range-checked by the caller before the
	/// cast, or an unchecked cast wraps the value.
	/// </summary>
	public virtual short? Smallint1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.smallint1;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.smallint1 = value;
		}
	}
	
	public virtual short? Smallint2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.smallint2;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.smallint2 = value;
		}
	}
	
	public virtual short? SmallintFrom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.smallintFrom;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.smallintFrom = value;
		}
	}
	
	public virtual short? Smallint3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.smallint3;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.smallint3 = value;
		}
	}
	
	/// <summary>
	/// decimal avoids binary rounding, so a value like 0.1 is stored exactly.
	/// </summary>
	public virtual decimal? Decimal1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.decimal1;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.decimal1 = value;
		}
	}
	
	public virtual decimal? Decimal2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.decimal2;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.decimal2 = value;
		}
	}
	
	public virtual decimal? DecimalFrom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.decimalFrom;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.decimalFrom = value;
		}
	}
	
	public virtual decimal? Decimal3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.decimal3;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.decimal3 = value;
		}
	}
	
	/// <summary>
	/// Money values use decimal?, the same type as Decimal1. No rounding to a currency scale is
	/// done here, so 1.005 stays 1.005.
	/// </summary>
	public virtual decimal? Money1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.money1;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.money1 = value;
		}
	}
	
	public virtual decimal? Money2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.money2;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.money2 = value;
		}
	}
	
	public virtual decimal? MoneyFrom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.moneyFrom;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.moneyFrom = value;
		}
	}
	
	public virtual decimal? Money3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.money3;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.money3 = value;
		}
	}
	
	/// <summary>
	/// bool? has three states: true, false and null for not set. Test with == true or
	/// GetValueOrDefault(), because the bare value cannot be used as a condition.
	/// </summary>
	public virtual bool? Bit1YN
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.bit1YN;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.bit1YN = value;
		}
	}
	
	public virtual bool? Bit2YN
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.bit2YN;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.bit2YN = value;
		}
	}
	
	public virtual bool? Bit3YN
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.bit3YN;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.bit3YN = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item CodeList_NUMERIC_FID: Code list as the value of which this item is constrained to. </para>
    /// <para>Code list item description: Code list as the value of which this item is constrained to. </para>
    /// </summary>
	public virtual short? CodeListNumericFID
	{
		// The numeric list ID is short? while its item ID is int?, so an item ID may exceed the
		// range of the list ID.
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.codeListNumericFid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.codeListNumericFid = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item CodeList_NUMERIC_ITEM_FID: Code list item unique identification of a code list to which this item is constrained. </para>
    /// <para>Code list item description: Unique ID (identity) that identifies a code list item to which this item is constrained. </para>
    /// </summary>
	public virtual int? CodeListNumericItemFID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.codeListNumericItemFid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.codeListNumericItemFid = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item CodeList_ALFANUMERIC_FID: Code list as the value of which this item is constrained to. </para>
    /// <para>Code list item description: Code list as the value of which this item is constrained to. </para>
    /// </summary>
	public virtual short? CodeListAlfanumericFID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.codeListAlfanumericFid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.codeListAlfanumericFid = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item CodeList_ALFANUMERIC_ITEM_FID: Code list item unique identification of a code list to which this item is constrained. </para>
    /// <para>Code list item description: Unique ID (identity) that identifies a code list item to which this item is constrained. </para>
    /// </summary>
	public virtual string CodeListAlfanumericItemFID
	{
		// Unlike the numeric item ID, this item ID is a string that starts as string.Empty rather
		// than null. A null check alone will not find an unset value.
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.codeListAlfanumericItemFid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.codeListAlfanumericItemFid = value;
		}
	}

    /// <summary>
    /// Each active column 1 to 3 has a name, order number, short description, label, constraint FID
    /// and Top/Left location. Keep the three sets in step when adding or changing a field.
    /// </summary>
    public virtual string ActiveColumnName1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.activeColumnName1;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.activeColumnName1 = value;
		}
	}
	
	/// <summary>
	/// byte? limits the order number to 0..255. The backing field starts at 0, not null, so a new
	/// instance reports 0.
	/// </summary>
	public virtual byte? AC1OrderNumber
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac1OrderNumber;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac1OrderNumber = value;
		}
	}
	
	public virtual string AC1ShortDescription
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac1ShortDescription;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac1ShortDescription = value;
		}
	}

    public virtual string ActiveColumnName2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.activeColumnName2;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.activeColumnName2 = value;
		}
	}

    public virtual byte? AC2OrderNumber
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac2OrderNumber;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac2OrderNumber = value;
		}
	}
	
	public virtual string AC2ShortDescription
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac2ShortDescription;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac2ShortDescription = value;
		}
	}

    public virtual string ActiveColumnName3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.activeColumnName3;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.activeColumnName3 = value;
		}
	}

    public virtual byte? AC3OrderNumber
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac3OrderNumber;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac3OrderNumber = value;
		}
	}
	
	public virtual string AC3ShortDescription
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac3ShortDescription;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac3ShortDescription = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item ActiveColumnLabel1: Text displayed to inform about the meaning of the Active Column value, in some circumstances. </para>
    /// </summary>
	public virtual string ActiveColumnLabel1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.activeColumnLabel1;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.activeColumnLabel1 = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item ActiveColumnLabel2: Text displayed to inform about the meaning of the Active Column value, in some circumstances. </para>
    /// </summary>
	public virtual string ActiveColumnLabel2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.activeColumnLabel2;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.activeColumnLabel2 = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item ActiveColumnLabel3: Text displayed to inform about the meaning of the Active Column value, in some circumstances. </para>
    /// </summary>
	public virtual string ActiveColumnLabel3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.activeColumnLabel3;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.activeColumnLabel3 = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item AC1ConstraintFID: Active column constraint for A1 Column </para>
    /// <para>Code list item description: Pointer to an item in the configuration table that contains the user defined constraint information </para>
    /// </summary>
	public virtual int? AC1ConstraintFID
	{
		// The constraint FIDs are null until assigned. This class does not check that the
		// referenced item exists.
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac1ConstraintFid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac1ConstraintFid = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item AC2ConstraintFID: Active column constraint for A2 Column </para>
    /// <para>Code list item description: Pointer to an item in the configuration table that contains the user defined constraint information </para>
    /// </summary>
	public virtual int? AC2ConstraintFID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac2ConstraintFid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac2ConstraintFid = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item AC3ConstraintFID: Active column constraint for A3 Column </para>
    /// <para>Code list item description: Pointer to an item in the configuration table that contains the user defined constraint information </para>
    /// </summary>
	public virtual int? AC3ConstraintFID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac3ConstraintFid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac3ConstraintFid = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item AC1DRLocationFromTop: Location of the data result 1 in element measured from the Top in dots per inch </para>
    /// <para>Code list item description: When a paragraph is created with 1, 2 or 3 Active columns, they are placed in the data rendering. It is the location of the first active column. </para>
    /// </summary>
	public virtual decimal? AC1DRLocationFromTop
	{
		// The locations start null. No unit conversion or bounds check is done, so negative or
		// fractional values are stored as given.
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac1DRLocationFromTop;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac1DRLocationFromTop = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item AC2DRLocationFromTop: Location of the data result 2 in element measured from the Top in dots per inch </para>
    /// <para>Code list item description: When a paragraph is created with 1, 2 or 3 Active columns, they are placed in the data rendering. It is the location of the second active column. </para>
    /// </summary>
	public virtual decimal? AC2DRLocationFromTop
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac2DRLocationFromTop;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac2DRLocationFromTop = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item AC3DRLocationFromTop: Location of the data result 3 in element measured from the Top in dots per inch </para>
    /// <para>Code list item description: When a paragraph is created with 1, 2 or 3 Active columns, they are placed in the data rendering. It is the location of the third active column. </para>
    /// </summary>
	public virtual decimal? AC3DRLocationFromTop
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac3DRLocationFromTop;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac3DRLocationFromTop = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item AC1DRLocationFromLeft: Location of the data result 1 in element measured from the Left in dots per inch </para>
    /// <para>Code list item description: When a paragraph is created with 1, 2 or 3 Active columns, they are placed in the data rendering. It is the location of the first active column. </para>
    /// </summary>
	public virtual decimal? AC1DRLocationFromLeft
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac1DRLocationFromLeft;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac1DRLocationFromLeft = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item AC2DRLocationFromLeft: Location of the data result 2 in element measured from the Left in dots per inch </para>
    /// <para>Code list item description: When a paragraph is created with 1, 2 or 3 Active columns, they are placed in the data rendering. It is the location of the second active column. </para>
    /// </summary>
	public virtual decimal? AC2DRLocationFromLeft
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac2DRLocationFromLeft;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac2DRLocationFromLeft = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item AC3DRLocationFromLeft: Location of the data result 3 in element measured from the Left in dots per inch </para>
    /// <para>Code list item description: When a paragraph is created with 1, 2 or 3 Active columns, they are placed in the data rendering. It is the location of the third active column. </para>
    /// </summary>
	public virtual decimal? AC3DRLocationFromLeft
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.ac3DRLocationFromLeft;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.ac3DRLocationFromLeft = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item Create_DT: Create_DT </para>
    /// <para>Code list item description: Create_DT </para>
    /// </summary>
	public virtual DateTime? CreateDateTime
	{
		// Nothing in this class stamps this value. It stays null until a caller assigns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.createDateTime;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.createDateTime = value;
		}
	}
	
    /// <summary>
    /// <para>Code list item Modification_DT: Modification_DT </para>
    /// <para>Code list item description: Modification_DT </para>
    /// </summary>
	public virtual DateTime? ModificiationDateTime
	{
		// Backed by modificationDateTime. Like CreateDateTime, it changes only when a caller
		// assigns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.modificationDateTime;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.modificationDateTime = value;
		}
	}
	
	/// <summary>
	/// Non-nullable, so a new instance reads false. Setting it only stores the flag and does not
	/// remove the object or its DocumentVideo_L03 entries.
	/// </summary>
	public virtual bool IsDeletedYN
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.isDeletedYN;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.isDeletedYN = value;
		}
	}
	
	/// <summary>
	/// A short with no initializer, so it starts at 0. Values above 32767 do not fit.
	/// </summary>
	public virtual short OrderID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.orderID;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.orderID = value;
		}
	}
	
	/// <summary>
	/// With no initializer, every new instance starts with the same default Guid until a caller
	/// assigns a distinct one.
	/// </summary>
	public virtual Guid ObjectGuid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
		{
			return this.objectGuid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
		{
			this.objectGuid = value;
		}
	}
	
	/// <summary>
	/// Navigation to the parent Document. It is null until assigned, and this class does not keep
	/// it in step with DocumentFID.
	/// </summary>
	public virtual Document Document { get; set; }
	
	/// <summary>
	/// Initialised to an empty HashSet so the collection is not null on a new instance, and adding
	/// the same object twice keeps one entry. The setter can still replace it with null.
	/// </summary>
	public virtual System.Collections.Generic.ICollection<DocumentVideo_L03> DocumentVideo_L03 { get; set; } = new System.Collections.Generic.HashSet<DocumentVideo_L03>();
	
	[MethodImpl(MethodImplOptions.NoInlining)]
    public void OnRDParagraph01Changed()
    {
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static DocumentParagraph_L03 Duplicate_DocumentParagraph_L01 (DocumentParagraph_L01 copysource_DP_L01, DocumentHeader_L03 destination_DocumentHeader_L03, int appendMaxParagraphID)
	{
						return null;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static DocumentParagraph_L03 Duplicate_DocumentParagraph_L02 (DocumentParagraph_L02 copysource_DP_L02, DocumentHeader_L03 destination_DocumentHeader_L03, int appendMaxParagraphID)
	{
						return null;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static DocumentParagraph_L03 Duplicate_DocumentParagraph_L03 (DocumentParagraph_L03 copysource_DP_L03, DocumentHeader_L03 destination_DocumentHeader_L03, int appendMaxParagraphID)
	{
						return null;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static DocumentParagraph_L03 Duplicate_DocumentParagraph_L04 (DocumentParagraph_L04 copysource_DP_L04, DocumentHeader_L03 destination_DocumentHeader_L03, int appendMaxParagraphID)
	{
						return null;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static DocumentParagraph_L03 Duplicate_DocumentParagraph_L05 (DocumentParagraph_L05 copysource_DP_L05, DocumentHeader_L03 destination_DocumentHeader_L03, int appendMaxParagraphID)
	{
						return null;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static DocumentParagraph_L03 Duplicate_DocumentParagraph_L06 (DocumentParagraph_L06 copysource_DP_L06, DocumentHeader_L03 destination_DocumentHeader_L03, int appendMaxParagraphID)
	{
						return null;
	}
	

	/// <summary>
	/// Both Guid keys start as Guid.Empty, so every new instance has the same ID values until they
	/// are assigned.
	/// </summary>
	private Guid documentParagraphId = Guid.Empty;
	
	private Guid documentFid = Guid.Empty;
	
 	

		private Int32 dhl01Fid = 0;
 	

		private Int32 dhl02Fid = 0;
 	

		private Int32 dhl03Fid = 0;
 	

		private Int32 paragraphId = 0;
 	

		/// <summary>
		/// Text fields start as string.Empty, so a new instance reads an empty string rather than
		/// null.
		/// </summary>
		private string dParagraph01 = string.Empty;
 	

		private string dParagraph02 = string.Empty;
 	

		private string rdParagraph01 = string.Empty;
 	

		private string rdParagraph02 = string.Empty;
 	

		private string websiteUrl = string.Empty;
 	

		private string nVarchar1_20 = string.Empty;
 	

		private string nVarchar2_20 = string.Empty;
 	

		private string nVarchar1_100 = string.Empty;
 	

		private string nVarchar2_100 = string.Empty;
 	

		private string nVarchar1_255 = string.Empty;
 	

		private string nVarchar2_255 = string.Empty;
 	

		/// <summary>
		/// Optional values start null, where null means not set.
		/// </summary>
		private DateTime? dateStart = null;
 	

		private DateTime? dateStartFrom = null;
 	

		private DateTime? dateEnd = null;
 	

		private DateTime? timeStart = null;
 	

		private DateTime? timeStartFrom = null;
 	

		private DateTime? timeEnd = null;
 	

		private short? smallint1 = null;
 	

		private short? smallint2 = null;
 	

		private short? smallintFrom = null;
 	

		private short? smallint3 = null;
 	

		private decimal? decimal1 = null;
 	

		private decimal? decimal2 = null;
 	

		private decimal? decimalFrom = null;
 	

		private decimal? decimal3 = null;
 	

		private decimal? money1 = null;
 	

		private decimal? money2 = null;
 	

		private decimal? moneyFrom = null;
 	

		private decimal? money3 = null;
 	

		private bool? bit1YN = null;
 	

		private bool? bit2YN = null;
 	

		private bool? bit3YN = null;
 	

		private short? codeListNumericFid = null;
 	

		private Int32? codeListNumericItemFid = null;
 	

		private short? codeListAlfanumericFid = null;
 	

		private string codeListAlfanumericItemFid = string.Empty;
 	

		private string activeColumnName1 = string.Empty;
 	

		/// <summary>
		/// The three order numbers start at 0 even though the type allows null.
		/// </summary>
		private byte? ac1OrderNumber = (byte)0;
 	

		private string ac1ShortDescription = string.Empty;
 	

		private string activeColumnName2 = string.Empty;
 	

		private byte? ac2OrderNumber = (byte)0;
 	

		private string ac2ShortDescription = string.Empty;
 	

		private string activeColumnName3 = string.Empty;
 	

		private byte? ac3OrderNumber = (byte)0;
 	

		private string ac3ShortDescription = string.Empty;
 	

		private string activeColumnLabel1 = string.Empty;
 	

		private string activeColumnLabel2 = string.Empty;
 	

		private string activeColumnLabel3 = string.Empty;
 	

		private Int32? ac1ConstraintFid = null;
 	

		private Int32? ac2ConstraintFid = null;
 	

		private Int32? ac3ConstraintFid = null;
 	

		private decimal? ac1DRLocationFromTop = null;
 	

		private decimal? ac2DRLocationFromTop = null;
 	

		private decimal? ac3DRLocationFromTop = null;
 	

		private decimal? ac1DRLocationFromLeft = null;
 	

		private decimal? ac2DRLocationFromLeft = null;
 	

		private decimal? ac3DRLocationFromLeft = null;
 	

		private DateTime? createDateTime = null;
 	

		private DateTime? modificationDateTime = null;

		/// <summary>
		/// These three fields have no initializer and take their type defaults: false, 0 and
		/// default(Guid).
		/// </summary>
		private bool isDeletedYN;

		private short orderID;

		private Guid objectGuid;
 	

		private bool changeEventsEnabled = false;
	
	/// <summary>
	/// The constructor body is empty, so all starting values come from the field initializers
	/// above.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    public DocumentParagraph_L03 () {}
	
}

}
