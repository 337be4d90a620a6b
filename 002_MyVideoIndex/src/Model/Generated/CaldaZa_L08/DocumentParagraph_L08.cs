/*
 * Holds one record's values as a mutable object with no behavior of its own. Each private field is
 * exposed through a get/set property that reads or writes it directly. Nothing validates, converts
 * or links the values, so any relation between them is kept only by the code that fills and reads
 * the object. Examples of such relations are the start/from/end trios and the three numbered
 * column groups. The constructor sets nothing, so every field keeps its type's default until
 * assigned, and the properties can be set in any order.
 */
using System;

namespace CaldaZa
{
	/// <summary>
	/// The class is public and not sealed, with a public parameterless constructor, so it can be
	/// created empty and filled one member at a time. It overrides neither Equals nor GetHashCode,
	/// so two instances holding the same values still compare unequal as references.
	/// </summary>
	public class DocumentParagraph_L08
	{
		// Private variables
		private Guid _DocumentParagraph_L08_ID;
		/// <summary>
		/// Guid is a value type, so this field and the one below can never be null. If no value was
		/// ever assigned, they hold default(Guid) rather than signalling that no value exists.
		/// </summary>
		private Guid _DocumentFID;
		/// <summary>
		/// These eight Int32 fields and ParagraphID are not nullable, so an unset value reads as 0.
		/// Unlike the nullable integers further down, they cannot express "no value".
		/// </summary>
		private Int32 _DHL_01_FID;
		private Int32 _DHL_02_FID;
		private Int32 _DHL_03_FID;
		private Int32 _DHL_04_FID;
		private Int32 _DHL_05_FID;
		private Int32 _DHL_06_FID;
		private Int32 _DHL_07_FID;
		private Int32 _DHL_08_FID;
		private Int32 _ParagraphID;
		/// <summary>
		/// String fields start as null, not as an empty string, and their getters return that null
		/// until something is assigned. Readers therefore have to handle both null and empty text.
		/// </summary>
		private String _DParagraph01;
		private String _DParagraph02;
		private String _RDParagraph01;
		private String _RDParagraph02;
		private String _WebsiteURL;
		/// <summary>
		/// No setter checks string length, whatever number appears in a field's name. A string of
		/// any length is stored exactly as given.
		/// </summary>
		private String _NVarchar1_20;
		private String _NVarchar2_20;
		private String _NVarchar1_100;
		private String _NVarchar2_100;
		private String _NVarchar1_255;
		private String _NVarchar2_255;
		/// <summary>
		/// The nullable DateTime fields start as null, and each can hold a full date and time. The
		/// Date and Time members are separate fields, and nothing here combines them or strips out
		/// the part a name does not mention.
		/// </summary>
		private DateTime? _DateStart;
		private DateTime? _DateStartFrom;
		private DateTime? _DateEnd;
		private DateTime? _TimeStart;
		private DateTime? _TimeStartFrom;
		private DateTime? _TimeEnd;
		/// <summary>
		/// Each Int16? holds a value from -32768 to 32767, or null. No ordering between these four
		/// values is checked, so SmallintFrom may be larger than the others.
		/// </summary>
		private Int16? _Smallint1;
		private Int16? _Smallint2;
		private Int16? _SmallintFrom;
		private Int16? _Smallint3;
		/// <summary>
		/// Decimal? values are stored exactly as passed, and that holds for the Money fields too.
		/// No rounding, scale or currency is applied anywhere in this class.
		/// </summary>
		private Decimal? _Decimal1;
		private Decimal? _Decimal2;
		private Decimal? _DecimalFrom;
		private Decimal? _Decimal3;
		private Decimal? _Money1;
		private Decimal? _Money2;
		private Decimal? _MoneyFrom;
		private Decimal? _Money3;
		/// <summary>
		/// Boolean? gives three states: true, false, and null for a value never set. A reader that
		/// treats null as false merges two of those states.
		/// </summary>
		private Boolean? _Bit1YN;
		private Boolean? _Bit2YN;
		private Boolean? _Bit3YN;
		/// <summary>
		/// The numeric pair uses Int16? and Int32?, while the alphanumeric pair uses Int16? and
		/// String. The string item reference starts as null like the other strings, not as a
		/// nullable number.
		/// </summary>
		private Int16? _CodeListNumericFID;
		private Int32? _CodeListNumericItemFID;
		private Int16? _CodeListAlfanumericFID;
		private String _CodeListAlfanumericItemFID;
		/// <summary>
		/// The column settings come as three parallel groups of name, order number and short
		/// description, followed by labels, constraints and locations. They are separate fields
		/// rather than a collection, so adding a fourth group means adding every field and property
		/// by hand.
		/// </summary>
		private String _ActiveColumnName1;
		/// <summary>
		/// Each Byte? holds 0 to 255, or null. An int larger than 255 needs an explicit cast before
		/// it can be assigned. That cast wraps in an unchecked context, so 300 becomes 44, and it
		/// throws in a checked context.
		/// </summary>
		private Byte? _AC1OrderNumber;
		private String _AC1ShortDescription;
		private String _ActiveColumnName2;
		private Byte? _AC2OrderNumber;
		private String _AC2ShortDescription;
		private String _ActiveColumnName3;
		private Byte? _AC3OrderNumber;
		private String _AC3ShortDescription;
		private String _ActiveColumnLabel1;
		private String _ActiveColumnLabel2;
		private String _ActiveColumnLabel3;
		/// <summary>
		/// The constraint references are Int32? and default to null. Nothing here requires a
		/// group's constraint to be set when its column name is set, or the reverse.
		/// </summary>
		private Int32? _AC1ConstraintFID;
		private Int32? _AC2ConstraintFID;
		private Int32? _AC3ConstraintFID;
		/// <summary>
		/// The location values are Decimal? with no unit, range or sign enforced, so negative or
		/// very large offsets are stored as given.
		/// </summary>
		private Decimal? _AC1DRLocationFromTop;
		private Decimal? _AC2DRLocationFromTop;
		private Decimal? _AC3DRLocationFromTop;
		private Decimal? _AC1DRLocationFromLeft;
		private Decimal? _AC2DRLocationFromLeft;
		private Decimal? _AC3DRLocationFromLeft;
		/// <summary>
		/// These timestamps are plain settable values that no code in this class updates on
		/// creation or change. They stay null unless a caller assigns them.
		/// </summary>
		private DateTime? _CreateDateTime;
		private DateTime? _ModificiationDateTime;
		//
		// Constructor
		//
		public DocumentParagraph_L08()
		{
		}
		//
		// Public property methods
		//
		public Guid DocumentParagraph_L08_ID 
		{
			// Each getter returns its backing field with no computation, caching or lazy loading.
			// Reading a property twice without an assignment in between gives the same value.
			get
			{ 
				return _DocumentParagraph_L08_ID;
			}
			// Each setter stores the incoming value unconditionally. It performs no validation,
			// raises no change notification and touches no other field. Setting the same value
			// again is therefore harmless, and a later assignment simply overwrites an earlier
			// one.
			set 
    		{
				_DocumentParagraph_L08_ID = value;
			} 
		}
		public Guid DocumentFID 
		{
			get
			{ 
				return _DocumentFID;
			}
			set 
    		{
				_DocumentFID = value;
			} 
		}
		public Int32 DHL_01_FID 
		{
			get
			{ 
				return _DHL_01_FID;
			}
			set 
    		{
				_DHL_01_FID = value;
			} 
		}
		public Int32 DHL_02_FID 
		{
			get
			{ 
				return _DHL_02_FID;
			}
			set 
    		{
				_DHL_02_FID = value;
			} 
		}
		public Int32 DHL_03_FID 
		{
			get
			{ 
				return _DHL_03_FID;
			}
			set 
    		{
				_DHL_03_FID = value;
			} 
		}
		public Int32 DHL_04_FID 
		{
			get
			{ 
				return _DHL_04_FID;
			}
			set 
    		{
				_DHL_04_FID = value;
			} 
		}
		public Int32 DHL_05_FID 
		{
			get
			{ 
				return _DHL_05_FID;
			}
			set 
    		{
				_DHL_05_FID = value;
			} 
		}
		public Int32 DHL_06_FID 
		{
			get
			{ 
				return _DHL_06_FID;
			}
			set 
    		{
				_DHL_06_FID = value;
			} 
		}
		public Int32 DHL_07_FID 
		{
			get
			{ 
				return _DHL_07_FID;
			}
			set 
    		{
				_DHL_07_FID = value;
			} 
		}
		public Int32 DHL_08_FID 
		{
			get
			{ 
				return _DHL_08_FID;
			}
			set 
    		{
				_DHL_08_FID = value;
			} 
		}
		/// <summary>
		/// ParagraphID is an Int32 like the eight Int32 FID fields above, so it shares their rule
		/// that an unset value is indistinguishable from 0.
		/// </summary>
		public Int32 ParagraphID 
		{
			get
			{ 
				return _ParagraphID;
			}
			set 
    		{
				_ParagraphID = value;
			} 
		}
		public String DParagraph01 
		{
			get
			{ 
				return _DParagraph01;
			}
			set 
    		{
				_DParagraph01 = value;
			} 
		}
		public String DParagraph02 
		{
			get
			{ 
				return _DParagraph02;
			}
			set 
    		{
				_DParagraph02 = value;
			} 
		}
		public String RDParagraph01 
		{
			get
			{ 
				return _RDParagraph01;
			}
			set 
    		{
				_RDParagraph01 = value;
			} 
		}
		public String RDParagraph02 
		{
			get
			{ 
				return _RDParagraph02;
			}
			set 
    		{
				_RDParagraph02 = value;
			} 
		}
		/// <summary>
		/// WebsiteURL is a plain string. It is not parsed into a Uri or checked for format, so any
		/// text, including malformed addresses, is accepted.
		/// </summary>
		public String WebsiteURL 
		{
			get
			{ 
				return _WebsiteURL;
			}
			set 
    		{
				_WebsiteURL = value;
			} 
		}
		public String NVarchar1_20 
		{
			get
			{ 
				return _NVarchar1_20;
			}
			set 
    		{
				_NVarchar1_20 = value;
			} 
		}
		public String NVarchar2_20 
		{
			get
			{ 
				return _NVarchar2_20;
			}
			set 
    		{
				_NVarchar2_20 = value;
			} 
		}
		public String NVarchar1_100 
		{
			get
			{ 
				return _NVarchar1_100;
			}
			set 
    		{
				_NVarchar1_100 = value;
			} 
		}
		public String NVarchar2_100 
		{
			get
			{ 
				return _NVarchar2_100;
			}
			set 
    		{
				_NVarchar2_100 = value;
			} 
		}
		public String NVarchar1_255 
		{
			get
			{ 
				return _NVarchar1_255;
			}
			set 
    		{
				_NVarchar1_255 = value;
			} 
		}
		public String NVarchar2_255 
		{
			get
			{ 
				return _NVarchar2_255;
			}
			set 
    		{
				_NVarchar2_255 = value;
			} 
		}
		public DateTime? DateStart 
		{
			get
			{ 
				return _DateStart;
			}
			set 
    		{
				_DateStart = value;
			} 
		}
		public DateTime? DateStartFrom 
		{
			get
			{ 
				return _DateStartFrom;
			}
			set 
    		{
				_DateStartFrom = value;
			} 
		}
		public DateTime? DateEnd 
		{
			get
			{ 
				return _DateEnd;
			}
			set 
    		{
				_DateEnd = value;
			} 
		}
		public DateTime? TimeStart 
		{
			get
			{ 
				return _TimeStart;
			}
			set 
    		{
				_TimeStart = value;
			} 
		}
		public DateTime? TimeStartFrom 
		{
			get
			{ 
				return _TimeStartFrom;
			}
			set 
    		{
				_TimeStartFrom = value;
			} 
		}
		public DateTime? TimeEnd 
		{
			get
			{ 
				return _TimeEnd;
			}
			set 
    		{
				_TimeEnd = value;
			} 
		}
		public Int16? Smallint1 
		{
			get
			{ 
				return _Smallint1;
			}
			set 
    		{
				_Smallint1 = value;
			} 
		}
		public Int16? Smallint2 
		{
			get
			{ 
				return _Smallint2;
			}
			set 
    		{
				_Smallint2 = value;
			} 
		}
		public Int16? SmallintFrom 
		{
			get
			{ 
				return _SmallintFrom;
			}
			set 
    		{
				_SmallintFrom = value;
			} 
		}
		public Int16? Smallint3 
		{
			get
			{ 
				return _Smallint3;
			}
			set 
    		{
				_Smallint3 = value;
			} 
		}
		public Decimal? Decimal1 
		{
			get
			{ 
				return _Decimal1;
			}
			set 
    		{
				_Decimal1 = value;
			} 
		}
		public Decimal? Decimal2 
		{
			get
			{ 
				return _Decimal2;
			}
			set 
    		{
				_Decimal2 = value;
			} 
		}
		public Decimal? DecimalFrom 
		{
			get
			{ 
				return _DecimalFrom;
			}
			set 
    		{
				_DecimalFrom = value;
			} 
		}
		public Decimal? Decimal3 
		{
			get
			{ 
				return _Decimal3;
			}
			set 
    		{
				_Decimal3 = value;
			} 
		}
		public Decimal? Money1 
		{
			get
			{ 
				return _Money1;
			}
			set 
    		{
				_Money1 = value;
			} 
		}
		public Decimal? Money2 
		{
			get
			{ 
				return _Money2;
			}
			set 
    		{
				_Money2 = value;
			} 
		}
		public Decimal? MoneyFrom 
		{
			get
			{ 
				return _MoneyFrom;
			}
			set 
    		{
				_MoneyFrom = value;
			} 
		}
		public Decimal? Money3 
		{
			get
			{ 
				return _Money3;
			}
			set 
    		{
				_Money3 = value;
			} 
		}
		public Boolean? Bit1YN 
		{
			get
			{ 
				return _Bit1YN;
			}
			set 
    		{
				_Bit1YN = value;
			} 
		}
		public Boolean? Bit2YN 
		{
			get
			{ 
				return _Bit2YN;
			}
			set 
    		{
				_Bit2YN = value;
			} 
		}
		public Boolean? Bit3YN 
		{
			get
			{ 
				return _Bit3YN;
			}
			set 
    		{
				_Bit3YN = value;
			} 
		}
		public Int16? CodeListNumericFID 
		{
			get
			{ 
				return _CodeListNumericFID;
			}
			set 
    		{
				_CodeListNumericFID = value;
			} 
		}
		public Int32? CodeListNumericItemFID 
		{
			get
			{ 
				return _CodeListNumericItemFID;
			}
			set 
    		{
				_CodeListNumericItemFID = value;
			} 
		}
		public Int16? CodeListAlfanumericFID 
		{
			get
			{ 
				return _CodeListAlfanumericFID;
			}
			set 
    		{
				_CodeListAlfanumericFID = value;
			} 
		}
		public String CodeListAlfanumericItemFID 
		{
			get
			{ 
				return _CodeListAlfanumericItemFID;
			}
			set 
    		{
				_CodeListAlfanumericItemFID = value;
			} 
		}
		public String ActiveColumnName1 
		{
			get
			{ 
				return _ActiveColumnName1;
			}
			set 
    		{
				_ActiveColumnName1 = value;
			} 
		}
		public Byte? AC1OrderNumber 
		{
			get
			{ 
				return _AC1OrderNumber;
			}
			set 
    		{
				_AC1OrderNumber = value;
			} 
		}
		public String AC1ShortDescription 
		{
			get
			{ 
				return _AC1ShortDescription;
			}
			set 
    		{
				_AC1ShortDescription = value;
			} 
		}
		public String ActiveColumnName2 
		{
			get
			{ 
				return _ActiveColumnName2;
			}
			set 
    		{
				_ActiveColumnName2 = value;
			} 
		}
		public Byte? AC2OrderNumber 
		{
			get
			{ 
				return _AC2OrderNumber;
			}
			set 
    		{
				_AC2OrderNumber = value;
			} 
		}
		public String AC2ShortDescription 
		{
			get
			{ 
				return _AC2ShortDescription;
			}
			set 
    		{
				_AC2ShortDescription = value;
			} 
		}
		public String ActiveColumnName3 
		{
			get
			{ 
				return _ActiveColumnName3;
			}
			set 
    		{
				_ActiveColumnName3 = value;
			} 
		}
		public Byte? AC3OrderNumber 
		{
			get
			{ 
				return _AC3OrderNumber;
			}
			set 
    		{
				_AC3OrderNumber = value;
			} 
		}
		public String AC3ShortDescription 
		{
			get
			{ 
				return _AC3ShortDescription;
			}
			set 
    		{
				_AC3ShortDescription = value;
			} 
		}
		public String ActiveColumnLabel1 
		{
			get
			{ 
				return _ActiveColumnLabel1;
			}
			set 
    		{
				_ActiveColumnLabel1 = value;
			} 
		}
		public String ActiveColumnLabel2 
		{
			get
			{ 
				return _ActiveColumnLabel2;
			}
			set 
    		{
				_ActiveColumnLabel2 = value;
			} 
		}
		public String ActiveColumnLabel3 
		{
			get
			{ 
				return _ActiveColumnLabel3;
			}
			set 
    		{
				_ActiveColumnLabel3 = value;
			} 
		}
		/// <summary>
		/// Like the other nullable members, the three constraint properties let callers assign null
		/// explicitly. This resets the value to the same state as a freshly constructed object.
		/// </summary>
		public Int32? AC1ConstraintFID 
		{
			get
			{ 
				return _AC1ConstraintFID;
			}
			set 
    		{
				_AC1ConstraintFID = value;
			} 
		}
		public Int32? AC2ConstraintFID 
		{
			get
			{ 
				return _AC2ConstraintFID;
			}
			set 
    		{
				_AC2ConstraintFID = value;
			} 
		}
		public Int32? AC3ConstraintFID 
		{
			get
			{ 
				return _AC3ConstraintFID;
			}
			set 
    		{
				_AC3ConstraintFID = value;
			} 
		}
		public Decimal? AC1DRLocationFromTop 
		{
			get
			{ 
				return _AC1DRLocationFromTop;
			}
			set 
    		{
				_AC1DRLocationFromTop = value;
			} 
		}
		public Decimal? AC2DRLocationFromTop 
		{
			get
			{ 
				return _AC2DRLocationFromTop;
			}
			set 
    		{
				_AC2DRLocationFromTop = value;
			} 
		}
		public Decimal? AC3DRLocationFromTop 
		{
			get
			{ 
				return _AC3DRLocationFromTop;
			}
			set 
    		{
				_AC3DRLocationFromTop = value;
			} 
		}
		public Decimal? AC1DRLocationFromLeft 
		{
			get
			{ 
				return _AC1DRLocationFromLeft;
			}
			set 
    		{
				_AC1DRLocationFromLeft = value;
			} 
		}
		public Decimal? AC2DRLocationFromLeft 
		{
			get
			{ 
				return _AC2DRLocationFromLeft;
			}
			set 
    		{
				_AC2DRLocationFromLeft = value;
			} 
		}
		public Decimal? AC3DRLocationFromLeft 
		{
			get
			{ 
				return _AC3DRLocationFromLeft;
			}
			set 
    		{
				_AC3DRLocationFromLeft = value;
			} 
		}
		/// <summary>
		/// The timestamp properties accept any DateTime, including DateTime.MinValue. Nothing
		/// orders the creation value before the modification value.
		/// </summary>
		public DateTime? CreateDateTime 
		{
			get
			{ 
				return _CreateDateTime;
			}
			set 
    		{
				_CreateDateTime = value;
			} 
		}
		/// <summary>
		/// The property name repeats its backing field's spelling exactly, as every property in
		/// this class does with its field minus the leading underscore.
		/// </summary>
		public DateTime? ModificiationDateTime 
		{
			get
			{ 
				return _ModificiationDateTime;
			}
			set 
    		{
				_ModificiationDateTime = value;
			} 
		}
	}
}
