/*
 * Holds one web-history row tied to a document and its paragraph as a change-notifying object
 * built on ObservableObject_Base. Every public property setter first writes its private backing
 * field and then passes a lambda naming that property to the inherited RaisePropertyChanged. The
 * constructor records only the owning Edit_DocumentPoints_ViewModel, so the object starts out with
 * default values. CreateTempWebHistory fills in the identifier and key fields through those same
 * setters. The website, video, selection, ordering and creation-time fields are left for callers
 * to set afterwards. CreationDateTimeFormatted is a read-only text form of CreationDateTime.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using MyVideoIndex.UtilityLibrary.Base;

// Ignore compiler warning CS1591: Missing XML comment for publicly visible type or member
#pragma warning disable 1591

namespace MyVideoIndex.Model
    {
    /// <summary>
    /// Derives from ObservableObject_Base because every setter below calls its
    /// RaisePropertyChanged; without that base class none of the property setters would compile.
    /// </summary>
    public class TempWebHistory : ObservableObject_Base
        {
        #region Constructor / Destructor

        /// <summary>
        ///     Constructor.
        ///     NOTE: The constructor creates an EMPTY object.
        ///     Use CreateTempWebHistory to create an initialised object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TempWebHistory(ViewModel.Edit_DocumentPoints_ViewModel owner)
            {
            // Writes the field directly rather than going through the Owner setter, so
            // constructing an object never calls RaisePropertyChanged. Every other field keeps its
            // default: Guid.Empty for the two Guids, 0 for the numbers, false for IsSelectedYN and
            // null for the strings and CreationDateTime.
            _owner = owner;
            }

        /// <summary>
        ///     Method to create a TempWebHistory, and perform basic initialization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TempWebHistory CreateTempWebHistory(ViewModel.Edit_DocumentPoints_ViewModel owner, Guid tempWebHistoryID, Guid documentFID, int dHL_01_FID, int dHL_02_FID, int dHL_03_FID, int dHL_04_FID, int dHL_05_FID, int dHL_06_FID, int dHL_07_FID, int dHL_08_FID, int dHL_09_FID, int dHL_10_FID, int paragraphFID, short historyID)
            {
            // Instantiate the TempWebHistory (Entity) object using it's constructor
            var tempWebHistory = new TempWebHistory(owner);

            // Initialise the primitive properties.
            tempWebHistory.TempWebHistoryID = tempWebHistoryID;
            // Each assignment here goes through a public setter, so the new object calls
            // RaisePropertyChanged once per property, thirteen times in all, including
            // TempWebHistoryID above. The owner passed to the constructor does not take part in
            // this count.
            tempWebHistory.DocumentFID = documentFID;
            // The ten DHL values are copied in their parameter order, 01 through 10; swapping two
            // arguments at a call site would silently put keys in the wrong slots because all ten
            // are plain ints.
            tempWebHistory.DHL_01_FID = dHL_01_FID;
            tempWebHistory.DHL_02_FID = dHL_02_FID;
            tempWebHistory.DHL_03_FID = dHL_03_FID;
            tempWebHistory.DHL_04_FID = dHL_04_FID;
            tempWebHistory.DHL_05_FID = dHL_05_FID;
            tempWebHistory.DHL_06_FID = dHL_06_FID;
            tempWebHistory.DHL_07_FID = dHL_07_FID;
            tempWebHistory.DHL_08_FID = dHL_08_FID;
            tempWebHistory.DHL_09_FID = dHL_09_FID;
            tempWebHistory.DHL_10_FID = dHL_10_FID;
            // ParagraphFID is the only key set here that is not a DHL slot or a Guid; it is also
            // an int and so shares the ordering risk of the DHL arguments.
            tempWebHistory.ParagraphFID = paragraphFID;
            // historyID arrives as a short while HistoryID is an int, so the value widens
            // implicitly; for example -5 stays -5 and 32767 stays 32767, and nothing can overflow
            // in this direction.
            tempWebHistory.HistoryID = historyID;

            // Returns the newly built instance and leaves the object this method was called on
            // unchanged, so callers must use the return value. OrderID, WebsiteURL, WebsiteTitle,
            // OnlineVideoID, OnlineVideoPlaylistID, IsSelectedYN and CreationDateTime still hold
            // their defaults at this point.
            return tempWebHistory;
            }

        /// <summary>
        /// Holds a reference back to the view model that owns this row; unlike the constructor,
        /// assigning through this property calls RaisePropertyChanged.
        /// </summary>
        public ViewModel.Edit_DocumentPoints_ViewModel Owner
            {
            // NoInlining asks the runtime never to inline this accessor, so each get and set stays
            // a separate call; the same attribute is applied to every accessor in the class.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _owner; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
               {
               // The field is stored before RaisePropertyChanged is called, so anything that reads
               // Owner in response already sees the new value; the same order holds in every
               // setter below.
               _owner = value;
               // The setter does not compare the old and new values, so assigning the same
               // reference again still calls RaisePropertyChanged.
               RaisePropertyChanged(() => Owner);
               }
            }

        /// <summary>
        /// Backing field shared by the constructor, which writes it directly, and the Owner
        /// property, which reads and writes it.
        /// </summary>
        private ViewModel.Edit_DocumentPoints_ViewModel _owner;

        #endregion Constructor / Destructor

        #region TempWebHistoryID

        /// <summary>
        /// Guid key for this row, supplied as the second argument of CreateTempWebHistory; it stays
        /// Guid.Empty when only the constructor is used.
        /// </summary>
        public Guid TempWebHistoryID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _tempWebHistoryID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _tempWebHistoryID = value;
                                RaisePropertyChanged(() => TempWebHistoryID);
                                }
            }

        // Define the backing field for this property.
        private Guid _tempWebHistoryID;

        #endregion TempWebHistoryID

        #region DocumentFID

        /// <summary>
        /// Guid key for the document this row belongs to; like TempWebHistoryID, it is Guid.Empty
        /// until something assigns it.
        /// </summary>
        public Guid DocumentFID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _documentFID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _documentFID = value;
                                RaisePropertyChanged(() => DocumentFID);
                                }
            }

        // Define the backing field for this property.
        private Guid _documentFID;

        #endregion DocumentFID

        #region DHL_01_FID

        /// <summary>
        /// First of ten int key slots, DHL_01_FID through DHL_10_FID, that follow the same
        /// store-then-notify pattern. No range check is made, so zero and negative values are
        /// accepted and stored as given.
        /// </summary>
        public int DHL_01_FID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _dHL_01_FID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _dHL_01_FID = value;
                                RaisePropertyChanged(() => DHL_01_FID);
                                }
            }

        // Define the backing field for this property.
        private int _dHL_01_FID;

        #endregion DHL_01_FID

        #region DHL_02_FID

        public int DHL_02_FID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _dHL_02_FID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _dHL_02_FID = value;
                                RaisePropertyChanged(() => DHL_02_FID);
                                }
            }

        // Define the backing field for this property.
        private int _dHL_02_FID;

        #endregion DHL_02_FID

        #region DHL_03_FID

        public int DHL_03_FID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _dHL_03_FID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _dHL_03_FID = value;
                                RaisePropertyChanged(() => DHL_03_FID);
                                }
            }

        // Define the backing field for this property.
        private int _dHL_03_FID;

        #endregion DHL_03_FID

        #region DHL_04_FID

        public int DHL_04_FID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _dHL_04_FID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _dHL_04_FID = value;
                                RaisePropertyChanged(() => DHL_04_FID);
                                }
            }

        // Define the backing field for this property.
        private int _dHL_04_FID;

        #endregion DHL_04_FID

        #region DHL_05_FID

        public int DHL_05_FID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _dHL_05_FID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _dHL_05_FID = value;
                                RaisePropertyChanged(() => DHL_05_FID);
                                }
            }

        // Define the backing field for this property.
        private int _dHL_05_FID;

        #endregion DHL_05_FID

        #region DHL_06_FID

        public int DHL_06_FID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _dHL_06_FID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _dHL_06_FID = value;
                                RaisePropertyChanged(() => DHL_06_FID);
                                }
            }

        // Define the backing field for this property.
        private int _dHL_06_FID;

        #endregion DHL_06_FID

        #region DHL_07_FID

        public int DHL_07_FID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _dHL_07_FID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _dHL_07_FID = value;
                                RaisePropertyChanged(() => DHL_07_FID);
                                }
            }

        // Define the backing field for this property.
        private int _dHL_07_FID;

        #endregion DHL_07_FID

        #region DHL_08_FID

        public int DHL_08_FID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _dHL_08_FID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _dHL_08_FID = value;
                                RaisePropertyChanged(() => DHL_08_FID);
                                }
            }

        // Define the backing field for this property.
        private int _dHL_08_FID;

        #endregion DHL_08_FID

        #region DHL_09_FID

        public int DHL_09_FID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _dHL_09_FID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _dHL_09_FID = value;
                                RaisePropertyChanged(() => DHL_09_FID);
                                }
            }

        // Define the backing field for this property.
        private int _dHL_09_FID;

        #endregion DHL_09_FID

        #region DHL_10_FID

        public int DHL_10_FID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _dHL_10_FID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _dHL_10_FID = value;
                                RaisePropertyChanged(() => DHL_10_FID);
                                }
            }

        // Define the backing field for this property.
        private int _dHL_10_FID;

        #endregion DHL_10_FID

        #region ParagraphFID

        /// <summary>
        /// Int key for the paragraph, set by CreateTempWebHistory together with the DHL slots.
        /// </summary>
        public int ParagraphFID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _paragraphFID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _paragraphFID = value;
                                RaisePropertyChanged(() => ParagraphFID);
                                }
            }

        // Define the backing field for this property.
        private int _paragraphFID;

        #endregion ParagraphFID

        #region HistoryID

        /// <summary>
        /// Declared as int even though CreateTempWebHistory accepts the value as a short, so values
        /// set directly through this property can go beyond the short range.
        /// </summary>
        public int HistoryID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _historyID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _historyID = value;
                                RaisePropertyChanged(() => HistoryID);
                                }
            }

        // Define the backing field for this property.
        private int _historyID;

        #endregion HistoryID

        #region OrderID

        /// <summary>
        /// Short value that CreateTempWebHistory never sets, so it stays 0 until a caller assigns
        /// it.
        /// </summary>
        public short OrderID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _orderID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _orderID = value;
                                RaisePropertyChanged(() => OrderID);
                                }
            }

        // Define the backing field for this property.
        private short _orderID;

        #endregion OrderID

        #region WebsiteURL

        /// <summary>
        /// Stored exactly as given, with no format or null check; it remains null until assigned.
        /// </summary>
        public string WebsiteURL
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _websiteURL; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _websiteURL = value;
                                RaisePropertyChanged(() => WebsiteURL);
                                }
            }

        // Define the backing field for this property.
        private string _websiteURL;

        #endregion WebsiteURL

        #region WebsiteTitle

        /// <summary>
        /// Title text for the web page, stored as given and null by default.
        /// </summary>
        public string WebsiteTitle
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _websiteTitle; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _websiteTitle = value;
                                RaisePropertyChanged(() => WebsiteTitle);
                                }
            }

        // Define the backing field for this property.
        private string _websiteTitle;

        #endregion WebsiteTitle

        #region OnlineVideoID

        /// <summary>
        /// Video identifier stored as a plain string, with no validation; it is null until
        /// assigned.
        /// </summary>
        public string OnlineVideoID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _onlineVideoID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _onlineVideoID = value;
                                RaisePropertyChanged(() => OnlineVideoID);
                                }
            }

        // Define the backing field for this property.
        private string _onlineVideoID;

        #endregion OnlineVideoID

        #region OnlineVideoPlaylistID

        /// <summary>
        /// Playlist identifier stored as a plain string, independent of OnlineVideoID; setting one
        /// does not change the other.
        /// </summary>
        public string OnlineVideoPlaylistID
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _onlineVideoPlaylistID; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _onlineVideoPlaylistID = value;
                                RaisePropertyChanged(() => OnlineVideoPlaylistID);
                                }
            }

        // Define the backing field for this property.
        private string _onlineVideoPlaylistID;

        #endregion OnlineVideoPlaylistID

        #region IsSelectedYN

        /// <summary>
        /// Starts as false in both the constructor and CreateTempWebHistory, because neither one
        /// assigns it.
        /// </summary>
        public bool IsSelectedYN
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _isSelectedYN; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _isSelectedYN = value;
                                RaisePropertyChanged(() => IsSelectedYN);
                                }
            }

        // Define the backing field for this property.
        private bool _isSelectedYN;

        #endregion IsSelectedYN

        #region CreationDateTime

        /// <summary>
        /// Nullable, so a row with no creation time holds null rather than DateTime.MinValue;
        /// CreationDateTimeFormatted depends on this distinction.
        /// </summary>
        public DateTime? CreationDateTime
            {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return _creationDateTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]set
                                {
                                _creationDateTime = value;
                                RaisePropertyChanged(() => CreationDateTime);
                                }
            }

        // Define the backing field for this property.
        private DateTime? _creationDateTime;

        /// <summary>
        /// Read-only text form of CreationDateTime, returning null when no value is set. Otherwise
        /// it uses a four-digit year, two-digit month and day, and a 24-hour clock with seconds.
        /// Because ':' in a custom format string is the current culture's time separator, the time
        /// part follows that culture, while the '-' characters are literal.
        /// </summary>
        public string CreationDateTimeFormatted
            {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return CreationDateTime.HasValue ? CreationDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : null; }
            }

        #endregion CreationDateTime
        }
    }
