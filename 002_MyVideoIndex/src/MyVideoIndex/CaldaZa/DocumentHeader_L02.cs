/*
 * Holds one second-level header record. It carries a Guid key, the Guid of the document it belongs
 * to, an integer pair placing it under a first-level entry, its text, a set of boolean flags, an
 * update code, an order value and an optional reference to a DocumentHeader_L01. Every property is
 * a plain get/set over a private field, with no validation or side effects, so callers fill the
 * object after the parameterless constructor and read back exactly what they stored. The class is
 * partial, so other DocumentHeader_L02 declarations in the namespace may add members.
 */
using System;

namespace CaldaZa
{
	public partial class DocumentHeader_L02
	{
		#region Fields
        /// <summary>
        /// Each field starts at its type's default: Guid.Empty for the Guids, 0 for the numbers,
        /// false for the flags and null for the string. An unfilled object therefore looks the same
        /// as one set explicitly to those values.
        /// </summary>
        Guid _DocumentHeader_L02_ID = default(Guid);
		Guid _DocumentFID = default(Guid);
		int _FirstLevelFid = default(int);
		int _SecondLevelId = default(int);
		/// <summary>
		/// Defaults to null, not to an empty string, so readers of DocHeaderText must handle null.
		/// </summary>
		string _DocHeaderText = default(string);
		bool _HasSubItems = default(bool);
		/// <summary>
		/// The flags are stored independently, and nothing in this class keeps them consistent with
		/// each other.
		/// </summary>
		bool _HasDataSomewhereBellowItYN = default(bool);
		bool _HasEmptyLeafSomewhereBellowItYN = default(bool);
		bool _EmptyLeafYN = default(bool);
		bool _ExpandedYN = default(bool);
		bool _HDataContentYN = default(bool);
		bool _HPictureContentYN = default(bool);
		bool _HVoiceContentYN = default(bool);
		bool _HVideoContentYN = default(bool);
		bool _HSLBYN = default(bool);
		bool _HEmptySLBYN = default(bool);
		bool _HFilledSLBYN = default(bool);
		int _VisibleUnitTabs = default(int);
		/// <summary>
		/// Holds only 0 to 255. Casting a larger int in an unchecked context wraps it, so 300
		/// becomes 44, while a checked context throws OverflowException.
		/// </summary>
		byte _UpdateStatusCode = default(byte);
		bool _IsDeletedYN = default(bool);
		short _OrderID = default(short);
		Guid _ObjectGuid = default(Guid);
		#endregion

		#region Constructors
		public DocumentHeader_L02() { }

		#endregion

		#region Properties
        public Guid DocumentHeader_L02_ID { get { return _DocumentHeader_L02_ID; } set { _DocumentHeader_L02_ID = value; } }
        
        public Guid DocumentFID { get { return _DocumentFID; } set { _DocumentFID = value; } }
       
        public int FirstLevelFid { get { return _FirstLevelFid; } set { _FirstLevelFid = value; } }
       
        public int SecondLevelId { get { return _SecondLevelId; } set { _SecondLevelId = value; } }
       
        public string DocHeaderText { get { return _DocHeaderText; } set { _DocHeaderText = value; } }
       
        public bool HasSubItems { get { return _HasSubItems; } set { _HasSubItems = value; } }
       
        public bool HasDataSomewhereBellowItYN { get { return _HasDataSomewhereBellowItYN; } set { _HasDataSomewhereBellowItYN = value; } }
       
        public bool HasEmptyLeafSomewhereBellowItYN { get { return _HasEmptyLeafSomewhereBellowItYN; } set { _HasEmptyLeafSomewhereBellowItYN = value; } }
       
        public bool EmptyLeafYN { get { return _EmptyLeafYN; } set { _EmptyLeafYN = value; } }
       
        public bool ExpandedYN { get { return _ExpandedYN; } set { _ExpandedYN = value; } }
       
        public bool HDataContentYN { get { return _HDataContentYN; } set { _HDataContentYN = value; } }
       
        public bool HPictureContentYN { get { return _HPictureContentYN; } set { _HPictureContentYN = value; } }
       
        public bool HVoiceContentYN { get { return _HVoiceContentYN; } set { _HVoiceContentYN = value; } }
       
        public bool HVideoContentYN { get { return _HVideoContentYN; } set { _HVideoContentYN = value; } }
       
        public bool HSLBYN { get { return _HSLBYN; } set { _HSLBYN = value; } }
       
        public bool HEmptySLBYN { get { return _HEmptySLBYN; } set { _HEmptySLBYN = value; } }
       
        public bool HFilledSLBYN { get { return _HFilledSLBYN; } set { _HFilledSLBYN = value; } }
       
        public int VisibleUnitTabs { get { return _VisibleUnitTabs; } set { _VisibleUnitTabs = value; } }
       
        public byte UpdateStatusCode { get { return _UpdateStatusCode; } set { _UpdateStatusCode = value; } }
       
        public bool IsDeletedYN { get { return _IsDeletedYN; } set { _IsDeletedYN = value; } }
       
        public short OrderID { get { return _OrderID; } set { _OrderID = value; } }
       
        public Guid ObjectGuid { get { return _ObjectGuid; } set { _ObjectGuid = value; } }
       
        /// <summary>
        /// This auto-property has no field above and is not linked to FirstLevelFid, so setting one
        /// never changes the other. Because it is virtual, a derived type may override it.
        /// </summary>
        public virtual DocumentHeader_L01 DocumentHeader_L01 { get; set; }

		#endregion

	}
}
