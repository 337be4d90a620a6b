/*
 * Declares a mutable record of one paragraph row, with identifiers, text slots, date, number,
 * flag, code-list and three "active column" groups, each kept in a private field behind a get/set
 * property. No property validates, converts or derives anything, so whatever is assigned is
 * returned unchanged, and the empty constructor leaves every member at its type default. Callers
 * fill it member by member in any order.
 */
namespace CaldaZa
{

#pragma warning disable 1591

	/// <summary>
	/// Holds the properties and data of a document paragraph.
	/// </summary>
	public class DocumentParagraph_L09 
	{
		#region Properties

		/// <summary>
		/// A Guid field starts as Guid.Empty, not null, so an instance never assigned an identifier
		/// still reports an all-zero Guid; code that tests for "unset" has to compare against
		/// Guid.Empty.
		/// </summary>
		private System.Guid _documentParagraphL09Id;

		public System.Guid DocumentParagraph_L09_ID
		{
			get 
			{
				return _documentParagraphL09Id;
			}
			set 
			{
				_documentParagraphL09Id = value;
			}
		}
	
		/// <summary>
		/// Same default rule as the identifier above: DocumentFID reads as Guid.Empty until a
		/// caller assigns it.
		/// </summary>
		private System.Guid _documentFid;

		public System.Guid DocumentFID
		{
			get 
			{
				return _documentFid;
			}
			set 
			{
				_documentFid = value;
			}
		}
	
		/// <summary>
		/// The nine DHL_0n_FID members are plain int, so they cannot be null and read as 0 until
		/// assigned; a stored 0 and a value never set look identical to readers. The setters accept
		/// any int, negatives included.
		/// </summary>
		private int _dhl01Fid;

		public int DHL_01_FID
		{
			get 
			{
				return _dhl01Fid;
			}
			set 
			{
				_dhl01Fid = value;
			}
		}
	
		private int _dhl02Fid;

		public int DHL_02_FID
		{
			get 
			{
				return _dhl02Fid;
			}
			set 
			{
				_dhl02Fid = value;
			}
		}
	
		private int _dhl03Fid;

		public int DHL_03_FID
		{
			get 
			{
				return _dhl03Fid;
			}
			set 
			{
				_dhl03Fid = value;
			}
		}
	
		private int _dhl04Fid;

		public int DHL_04_FID
		{
			get 
			{
				return _dhl04Fid;
			}
			set 
			{
				_dhl04Fid = value;
			}
		}
	
		private int _dhl05Fid;

		public int DHL_05_FID
		{
			get 
			{
				return _dhl05Fid;
			}
			set 
			{
				_dhl05Fid = value;
			}
		}
	
		private int _dhl06Fid;

		public int DHL_06_FID
		{
			get 
			{
				return _dhl06Fid;
			}
			set 
			{
				_dhl06Fid = value;
			}
		}
	
		private int _dhl07Fid;

		public int DHL_07_FID
		{
			get 
			{
				return _dhl07Fid;
			}
			set 
			{
				_dhl07Fid = value;
			}
		}
	
		private int _dhl08Fid;

		public int DHL_08_FID
		{
			get 
			{
				return _dhl08Fid;
			}
			set 
			{
				_dhl08Fid = value;
			}
		}
	
		private int _dhl09Fid;

		public int DHL_09_FID
		{
			get 
			{
				return _dhl09Fid;
			}
			set 
			{
				_dhl09Fid = value;
			}
		}
	
		/// <summary>
		/// ParagraphID is also a non-nullable int with a default of 0, and no setter checks
		/// uniqueness or range.
		/// </summary>
		private int _paragraphId;

		public int ParagraphID
		{
			get 
			{
				return _paragraphId;
			}
			set 
			{
				_paragraphId = value;
			}
		}
	
		/// <summary>
		/// String members default to null, not to an empty string, and the setters store whatever
		/// reference is passed, null or empty included. Digits in names such as NVarchar1_20 or
		/// NVarchar2_255 are not enforced here; a longer string is kept in full.
		/// </summary>
		private string _dParagraph01;

		public string DParagraph01
		{
			get 
			{
				return _dParagraph01;
			}
			set 
			{
				_dParagraph01 = value;
			}
		}
	
		private string _dParagraph02;

		public string DParagraph02
		{
			get 
			{
				return _dParagraph02;
			}
			set 
			{
				_dParagraph02 = value;
			}
		}
	
		private string _rdParagraph01;

		public string RDParagraph01
		{
			get 
			{
				return _rdParagraph01;
			}
			set 
			{
				_rdParagraph01 = value;
			}
		}
	
		private string _rdParagraph02;

		public string RDParagraph02
		{
			get 
			{
				return _rdParagraph02;
			}
			set 
			{
				_rdParagraph02 = value;
			}
		}
	
		/// <summary>
		/// WebsiteURL is stored as given; nothing checks that it parses as a URL.
		/// </summary>
		private string _websiteUrl;

		public string WebsiteURL
		{
			get 
			{
				return _websiteUrl;
			}
			set 
			{
				_websiteUrl = value;
			}
		}
	
		private string _nVarchar1_20;

		public string NVarchar1_20
		{
			get 
			{
				return _nVarchar1_20;
			}
			set 
			{
				_nVarchar1_20 = value;
			}
		}
	
		private string _nVarchar2_20;

		public string NVarchar2_20
		{
			get 
			{
				return _nVarchar2_20;
			}
			set 
			{
				_nVarchar2_20 = value;
			}
		}
	
		private string _nVarchar1_100;

		public string NVarchar1_100
		{
			get 
			{
				return _nVarchar1_100;
			}
			set 
			{
				_nVarchar1_100 = value;
			}
		}
	
		private string _nVarchar2_100;

		public string NVarchar2_100
		{
			get 
			{
				return _nVarchar2_100;
			}
			set 
			{
				_nVarchar2_100 = value;
			}
		}
	
		private string _nVarchar1_255;

		public string NVarchar1_255
		{
			get 
			{
				return _nVarchar1_255;
			}
			set 
			{
				_nVarchar1_255 = value;
			}
		}
	
		private string _nVarchar2_255;

		public string NVarchar2_255
		{
			get 
			{
				return _nVarchar2_255;
			}
			set 
			{
				_nVarchar2_255 = value;
			}
		}
	
		/// <summary>
		/// The date and time members are Nullable&lt;DateTime&gt;, so HasValue stays false until
		/// assigned. A "time" member still holds a full DateTime, and nothing ties a start to its
		/// end or checks that DateStart precedes DateEnd.
		/// </summary>
		private System.Nullable<System.DateTime> _dateStart;

		public System.Nullable<System.DateTime> DateStart
		{
			get 
			{
				return _dateStart;
			}
			set 
			{
				_dateStart = value;
			}
		}
	
		private System.Nullable<System.DateTime> _dateStartFrom;

		public System.Nullable<System.DateTime> DateStartFrom
		{
			get 
			{
				return _dateStartFrom;
			}
			set 
			{
				_dateStartFrom = value;
			}
		}
	
		private System.Nullable<System.DateTime> _dateEnd;

		public System.Nullable<System.DateTime> DateEnd
		{
			get 
			{
				return _dateEnd;
			}
			set 
			{
				_dateEnd = value;
			}
		}
	
		private System.Nullable<System.DateTime> _timeStart;

		public System.Nullable<System.DateTime> TimeStart
		{
			get 
			{
				return _timeStart;
			}
			set 
			{
				_timeStart = value;
			}
		}
	
		private System.Nullable<System.DateTime> _timeStartFrom;

		public System.Nullable<System.DateTime> TimeStartFrom
		{
			get 
			{
				return _timeStartFrom;
			}
			set 
			{
				_timeStartFrom = value;
			}
		}
	
		private System.Nullable<System.DateTime> _timeEnd;

		public System.Nullable<System.DateTime> TimeEnd
		{
			get 
			{
				return _timeEnd;
			}
			set 
			{
				_timeEnd = value;
			}
		}
	
		/// <summary>
		/// Smallint members are Nullable&lt;short&gt;, so a set value lies between -32768 and
		/// 32767; assigning a larger int needs an explicit cast at the call site, since the
		/// property type admits nothing wider.
		/// </summary>
		private System.Nullable<short> _smallint1;

		public System.Nullable<short> Smallint1
		{
			get 
			{
				return _smallint1;
			}
			set 
			{
				_smallint1 = value;
			}
		}
	
		private System.Nullable<short> _smallint2;

		public System.Nullable<short> Smallint2
		{
			get 
			{
				return _smallint2;
			}
			set 
			{
				_smallint2 = value;
			}
		}
	
		private System.Nullable<short> _smallintFrom;

		public System.Nullable<short> SmallintFrom
		{
			get 
			{
				return _smallintFrom;
			}
			set 
			{
				_smallintFrom = value;
			}
		}
	
		private System.Nullable<short> _smallint3;

		public System.Nullable<short> Smallint3
		{
			get 
			{
				return _smallint3;
			}
			set 
			{
				_smallint3 = value;
			}
		}
	
		/// <summary>
		/// Decimal and Money members share the same Nullable&lt;decimal&gt; type and behave
		/// identically here; no rounding or scale is applied on set, so 1.005 stays 1.005.
		/// </summary>
		private System.Nullable<decimal> _decimal1;

		public System.Nullable<decimal> Decimal1
		{
			get 
			{
				return _decimal1;
			}
			set 
			{
				_decimal1 = value;
			}
		}
	
		private System.Nullable<decimal> _decimal2;

		public System.Nullable<decimal> Decimal2
		{
			get 
			{
				return _decimal2;
			}
			set 
			{
				_decimal2 = value;
			}
		}
	
		private System.Nullable<decimal> _decimalFrom;

		public System.Nullable<decimal> DecimalFrom
		{
			get 
			{
				return _decimalFrom;
			}
			set 
			{
				_decimalFrom = value;
			}
		}
	
		private System.Nullable<decimal> _decimal3;

		public System.Nullable<decimal> Decimal3
		{
			get 
			{
				return _decimal3;
			}
			set 
			{
				_decimal3 = value;
			}
		}
	
		private System.Nullable<decimal> _money1;

		public System.Nullable<decimal> Money1
		{
			get 
			{
				return _money1;
			}
			set 
			{
				_money1 = value;
			}
		}
	
		private System.Nullable<decimal> _money2;

		public System.Nullable<decimal> Money2
		{
			get 
			{
				return _money2;
			}
			set 
			{
				_money2 = value;
			}
		}
	
		private System.Nullable<decimal> _moneyFrom;

		public System.Nullable<decimal> MoneyFrom
		{
			get 
			{
				return _moneyFrom;
			}
			set 
			{
				_moneyFrom = value;
			}
		}
	
		private System.Nullable<decimal> _money3;

		public System.Nullable<decimal> Money3
		{
			get 
			{
				return _money3;
			}
			set 
			{
				_money3 = value;
			}
		}
	
		/// <summary>
		/// Each BitnYN member has three states: null when never set, then true or false. A check
		/// such as "if (p.Bit1YN == true)" treats null and false alike, while reading .Value on a
		/// null one throws InvalidOperationException.
		/// </summary>
		private System.Nullable<bool> _bit1YN;

		public System.Nullable<bool> Bit1YN
		{
			get 
			{
				return _bit1YN;
			}
			set 
			{
				_bit1YN = value;
			}
		}
	
		private System.Nullable<bool> _bit2YN;

		public System.Nullable<bool> Bit2YN
		{
			get 
			{
				return _bit2YN;
			}
			set 
			{
				_bit2YN = value;
			}
		}
	
		private System.Nullable<bool> _bit3YN;

		public System.Nullable<bool> Bit3YN
		{
			get 
			{
				return _bit3YN;
			}
			set 
			{
				_bit3YN = value;
			}
		}
	
		/// <summary>
		/// The numeric code-list pair uses short for the list and int for the item, while the
		/// alphanumeric pair uses short for the list and string for the item; nothing here checks
		/// that an item belongs to its list or that both halves of a pair are set together.
		/// </summary>
		private System.Nullable<short> _codeListNumericFid;

		public System.Nullable<short> CodeListNumericFID
		{
			get 
			{
				return _codeListNumericFid;
			}
			set 
			{
				_codeListNumericFid = value;
			}
		}
	
		private System.Nullable<int> _codeListNumericItemFid;

		public System.Nullable<int> CodeListNumericItemFID
		{
			get 
			{
				return _codeListNumericItemFid;
			}
			set 
			{
				_codeListNumericItemFid = value;
			}
		}
	
		private System.Nullable<short> _codeListAlfanumericFid;

		public System.Nullable<short> CodeListAlfanumericFID
		{
			get 
			{
				return _codeListAlfanumericFid;
			}
			set 
			{
				_codeListAlfanumericFid = value;
			}
		}
	
		private string _codeListAlfanumericItemFid;

		public string CodeListAlfanumericItemFID
		{
			get 
			{
				return _codeListAlfanumericItemFid;
			}
			set 
			{
				_codeListAlfanumericItemFid = value;
			}
		}
	
		/// <summary>
		/// Three parallel groups follow, one per active column: a name, an order number, a short
		/// description, a label, a constraint identifier and two location values. The digit in each
		/// member name picks the group, and nothing keeps the groups consistent with one another.
		/// </summary>
		private string _activeColumnName1;

		public string ActiveColumnName1
		{
			get 
			{
				return _activeColumnName1;
			}
			set 
			{
				_activeColumnName1 = value;
			}
		}
	
		/// <summary>
		/// Order numbers are Nullable&lt;byte&gt;, so a set value falls between 0 and 255; no
		/// setter keeps the three order numbers distinct.
		/// </summary>
		private System.Nullable<byte> _ac1OrderNumber;

		public System.Nullable<byte> AC1OrderNumber
		{
			get 
			{
				return _ac1OrderNumber;
			}
			set 
			{
				_ac1OrderNumber = value;
			}
		}
	
		private string _ac1ShortDescription;

		public string AC1ShortDescription
		{
			get 
			{
				return _ac1ShortDescription;
			}
			set 
			{
				_ac1ShortDescription = value;
			}
		}
	
		private string _activeColumnName2;

		public string ActiveColumnName2
		{
			get 
			{
				return _activeColumnName2;
			}
			set 
			{
				_activeColumnName2 = value;
			}
		}
	
		private System.Nullable<byte> _ac2OrderNumber;

		public System.Nullable<byte> AC2OrderNumber
		{
			get 
			{
				return _ac2OrderNumber;
			}
			set 
			{
				_ac2OrderNumber = value;
			}
		}
	
		private string _ac2ShortDescription;

		public string AC2ShortDescription
		{
			get 
			{
				return _ac2ShortDescription;
			}
			set 
			{
				_ac2ShortDescription = value;
			}
		}
	
		private string _activeColumnName3;

		public string ActiveColumnName3
		{
			get 
			{
				return _activeColumnName3;
			}
			set 
			{
				_activeColumnName3 = value;
			}
		}
	
		private System.Nullable<byte> _ac3OrderNumber;

		public System.Nullable<byte> AC3OrderNumber
		{
			get 
			{
				return _ac3OrderNumber;
			}
			set 
			{
				_ac3OrderNumber = value;
			}
		}
	
		private string _ac3ShortDescription;

		public string AC3ShortDescription
		{
			get 
			{
				return _ac3ShortDescription;
			}
			set 
			{
				_ac3ShortDescription = value;
			}
		}
	
		/// <summary>
		/// The labels are independent strings with null defaults, kept apart from the
		/// ActiveColumnName members and not derived from them.
		/// </summary>
		private string _activeColumnLabel1;

		public string ActiveColumnLabel1
		{
			get 
			{
				return _activeColumnLabel1;
			}
			set 
			{
				_activeColumnLabel1 = value;
			}
		}
	
		private string _activeColumnLabel2;

		public string ActiveColumnLabel2
		{
			get 
			{
				return _activeColumnLabel2;
			}
			set 
			{
				_activeColumnLabel2 = value;
			}
		}
	
		private string _activeColumnLabel3;

		public string ActiveColumnLabel3
		{
			get 
			{
				return _activeColumnLabel3;
			}
			set 
			{
				_activeColumnLabel3 = value;
			}
		}
	
		/// <summary>
		/// Constraint identifiers are Nullable&lt;int&gt;, so null is the only state that marks "no
		/// constraint".
		/// </summary>
		private System.Nullable<int> _ac1ConstraintFid;

		public System.Nullable<int> AC1ConstraintFID
		{
			get 
			{
				return _ac1ConstraintFid;
			}
			set 
			{
				_ac1ConstraintFid = value;
			}
		}
	
		private System.Nullable<int> _ac2ConstraintFid;

		public System.Nullable<int> AC2ConstraintFID
		{
			get 
			{
				return _ac2ConstraintFid;
			}
			set 
			{
				_ac2ConstraintFid = value;
			}
		}
	
		private System.Nullable<int> _ac3ConstraintFid;

		public System.Nullable<int> AC3ConstraintFID
		{
			get 
			{
				return _ac3ConstraintFid;
			}
			set 
			{
				_ac3ConstraintFid = value;
			}
		}
	
		/// <summary>
		/// Location offsets are Nullable&lt;decimal&gt; and store any value, negatives included; no
		/// unit or bound is applied on set.
		/// </summary>
		private System.Nullable<decimal> _ac1DRLocationFromTop;

		public System.Nullable<decimal> AC1DRLocationFromTop
		{
			get 
			{
				return _ac1DRLocationFromTop;
			}
			set 
			{
				_ac1DRLocationFromTop = value;
			}
		}
	
		private System.Nullable<decimal> _ac2DRLocationFromTop;

		public System.Nullable<decimal> AC2DRLocationFromTop
		{
			get 
			{
				return _ac2DRLocationFromTop;
			}
			set 
			{
				_ac2DRLocationFromTop = value;
			}
		}
	
		private System.Nullable<decimal> _ac3DRLocationFromTop;

		public System.Nullable<decimal> AC3DRLocationFromTop
		{
			get 
			{
				return _ac3DRLocationFromTop;
			}
			set 
			{
				_ac3DRLocationFromTop = value;
			}
		}
	
		/// <summary>
		/// The left offsets mirror the top offsets member for member, and neither setter reads or
		/// changes the other.
		/// </summary>
		private System.Nullable<decimal> _ac1DRLocationFromLeft;

		public System.Nullable<decimal> AC1DRLocationFromLeft
		{
			get 
			{
				return _ac1DRLocationFromLeft;
			}
			set 
			{
				_ac1DRLocationFromLeft = value;
			}
		}
	
		private System.Nullable<decimal> _ac2DRLocationFromLeft;

		public System.Nullable<decimal> AC2DRLocationFromLeft
		{
			get 
			{
				return _ac2DRLocationFromLeft;
			}
			set 
			{
				_ac2DRLocationFromLeft = value;
			}
		}
	
		private System.Nullable<decimal> _ac3DRLocationFromLeft;

		public System.Nullable<decimal> AC3DRLocationFromLeft
		{
			get 
			{
				return _ac3DRLocationFromLeft;
			}
			set 
			{
				_ac3DRLocationFromLeft = value;
			}
		}
	
		/// <summary>
		/// The creation and modification stamps are assigned only by callers; no member here sets
		/// them automatically or keeps ModificiationDateTime at or after CreateDateTime.
		/// </summary>
		private System.Nullable<System.DateTime> _createDateTime;

		public System.Nullable<System.DateTime> CreateDateTime
		{
			get 
			{
				return _createDateTime;
			}
			set 
			{
				_createDateTime = value;
			}
		}
	
		private System.Nullable<System.DateTime> _modificiationDateTime;

		public System.Nullable<System.DateTime> ModificiationDateTime
		{
			get 
			{
				return _modificiationDateTime;
			}
			set 
			{
				_modificiationDateTime = value;
			}
		}
	
		#endregion

		/// <summary>
		/// The parameterless constructor sets nothing, so Guids are Guid.Empty, ints are 0, strings
		/// are null and every Nullable member has HasValue false until assigned.
		/// </summary>
		public DocumentParagraph_L09()
		{
		}
	}

#pragma warning restore 1591
}
