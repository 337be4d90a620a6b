/*
 * Wraps one DocumentImage_L01 entity that belongs to a DP_L01_Box owner and exposes its fields as
 * bindable view-model properties. Each settable property reads and writes straight through to the
 * wrapped entity, so this class keeps no copy of its own, and edits land on the entity object
 * itself. A setter raises a change notification only when the new value differs from the entity's
 * current one. The read-only properties pass through the entity's own values, such as full paths,
 * the attachment type image and the formatted date, and no member here raises notifications for
 * them.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Owner is exposed through the IDP_Lnn_Box interface type but stored as the concrete
    /// DP_L01_Box.
    /// </summary>
    public class DI_L01_Box : ObservableObject_Base, IDI_Lnn_Box
    {
        #region Private fields
        /// <summary>
        /// The box this item belongs to; it is set by the constructor and can be replaced through
        /// Owner.
        /// </summary>
        DP_L01_Box _owner;
        /// <summary>
        /// The wrapped entity; every property getter dereferences it, so it must not be null once
        /// any property is read.
        /// </summary>
        DocumentImage_L01 _documentImage_L01;
        /// <summary>
        /// Entity context received by the constructor and stored as is.
        /// </summary>
        LMatrixEntities _context;
        #endregion Private fields

        /// <summary>
        /// NoInlining stops the JIT from inlining the constructor, so it keeps its own frame in
        /// stack traces and in the debugger.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DI_L01_Box(LMatrixEntities context, DP_L01_Box owner, DocumentImage_L01 documentImage_L01)
        {
            // Arguments are stored without null checks; in builds with DEBUG defined, the trace
            // lines below dereference the entity, so a null one throws there, while in other
            // builds the failure waits until a property is read.
            this._owner = owner;
            _context = context;
            this._documentImage_L01 = documentImage_L01;

            // Debug.WriteLine is conditional on DEBUG, so these five calls and their string
            // formatting are removed from release builds.
            Debug.WriteLine($"{_documentImage_L01.ImageID}");
            Debug.WriteLine($"{_documentImage_L01.ImageFileName}");
            Debug.WriteLine($"{_documentImage_L01.ImagePath}");
            Debug.WriteLine($"{_documentImage_L01.AttachmentPath}");
            Debug.WriteLine($"{_documentImage_L01.AttachmentFileName}");
        }
        #region Properties

        #region Owner
        /// <summary>
        /// The setter casts to DP_L01_Box, so assigning any other IDP_Lnn_Box implementation throws
        /// InvalidCastException, while null passes the cast; no notification is raised either way.
        /// </summary>
        public IDP_Lnn_Box Owner {
            get => _owner;
            set => _owner = (DP_L01_Box)value;
        }
        #endregion Owner

        #region DocumentImage
        /// <summary>
        /// Swapping the entity here raises no notification, so views bound to the other properties
        /// keep their old values until they read again.
        /// </summary>
        public DocumentImage_L01 DocumentImage {
            get => _documentImage_L01;
            set => _documentImage_L01 = value;
        }
        #endregion DocumentImage

        #region DocumentImage_Lnn_ID
        /// <summary>
        /// Maps the interface-level name onto the entity's DocumentImage_L01_ID; like the setters
        /// below, it compares first, so assigning the current value neither writes nor notifies.
        /// </summary>
        public Guid DocumentImage_Lnn_ID {
            get => _documentImage_L01.DocumentImage_L01_ID;
            set {
                // Guid inequality compares the 128-bit values, not references, so an equal Guid
                // built elsewhere counts as no change.
                if (_documentImage_L01.DocumentImage_L01_ID != value)
                {
                    _documentImage_L01.DocumentImage_L01_ID = value;
                    NotifyPropertyChanged(nameof(DocumentImage_Lnn_ID));
                }
            }
        }
        #endregion DocumentImage_Lnn_ID

        #region ParagraphFID
        public int ParagraphFID {
            get => _documentImage_L01.ParagraphFID;
            set {
                if (_documentImage_L01.ParagraphFID != value)
                {
                    _documentImage_L01.ParagraphFID = value;
                    NotifyPropertyChanged(nameof(ParagraphFID));
                }
            }
        }
        #endregion ParagraphFID

        #region DocumentFID
        public Guid DocumentFID {
            get => _documentImage_L01.DocumentFID;
            set {
                if (_documentImage_L01.DocumentFID != value)
                {
                    _documentImage_L01.DocumentFID = value;
                    NotifyPropertyChanged(nameof(DocumentFID));
                }
            }
        }
        #endregion DocumentFID
  
        #region ImageID
        public short ImageID {
            get => _documentImage_L01.ImageID;
            set {
                if (_documentImage_L01.ImageID != value)
                {
                    _documentImage_L01.ImageID = value;
                    NotifyPropertyChanged(nameof(ImageID));
                }
            }
        }
        #endregion ImageID

        #region OrderNumber
        public short OrderNumber {
            get => _documentImage_L01.OrderNumber;
            set {
                if (_documentImage_L01.OrderNumber != value)
                {
                    _documentImage_L01.OrderNumber = value;
                    NotifyPropertyChanged(nameof(OrderNumber));
                }
            }
        }
        #endregion OrderNumber

        #region ImageDescription
        /// <summary>
        /// String != compares contents, so an equal string from another source raises nothing,
        /// while going from null to "" counts as a change and notifies.
        /// </summary>
        public string ImageDescription {
            get => _documentImage_L01.ImageDescription;
            set {
                if (_documentImage_L01.ImageDescription != value)
                {
                    _documentImage_L01.ImageDescription = value;
                    NotifyPropertyChanged(nameof(ImageDescription));
                }
            }
        }
        #endregion ImageDescription

        #region ImageFullPathAndName
        /// <summary>
        /// Read-only and never notified by this class, so a view bound here sees a new value only
        /// when it rereads, for example after ImagePath changes.
        /// </summary>
        public string ImageFullPathAndName {
            get {
                return _documentImage_L01.ImageFullPathAndName;
            }
        }
        #endregion ImageFullPathAndName

        #region ThumbImageFullPathAndName
        public string ThumbImageFullPathAndName {
            get {
                return _documentImage_L01.ThumbImageFullPathAndName;
            }
        }
        #endregion ThumbImageFullPathAndName

        #region ImagePath
        public string ImagePath {
            get => _documentImage_L01.ImagePath;
            set {
                if (_documentImage_L01.ImagePath != value)
                {
                    _documentImage_L01.ImagePath = value;
                    NotifyPropertyChanged(nameof(ImagePath));
                }
            }
        }
        #endregion ImagePath

        #region ImageFileName
        public string ImageFileName {
            get => _documentImage_L01.ImageFileName;
            set {
                if (_documentImage_L01.ImageFileName != value)
                {
                    _documentImage_L01.ImageFileName = value;
                    NotifyPropertyChanged(nameof(ImageFileName));
                }
            }
        }
        #endregion ImageFileName

        #region ImageTitle
        public string ImageTitle {
            get => _documentImage_L01.ImageTitle;
            set {
                if (_documentImage_L01.ImageTitle != value)
                {
                    _documentImage_L01.ImageTitle = value;
                    NotifyPropertyChanged(nameof(ImageTitle));
                }
            }
        }
        #endregion ImageTitle

        #region VideoPosition
        /// <summary>
        /// Lifted comparison on decimal?: null to 1.5 differs and notifies, null to null does not,
        /// and 1.50 to 1.5 is equal because decimal equality ignores scale.
        /// </summary>
        public decimal? VideoPosition {
            get => _documentImage_L01.VideoPosition;
            set {
                if (_documentImage_L01.VideoPosition != value)
                {
                    _documentImage_L01.VideoPosition = value;
                    NotifyPropertyChanged(nameof(VideoPosition));
                }
            }
        }
        #endregion VideoPosition

        #region PrintedOnDocumentYN
        /// <summary>
        /// Three states are distinct here: null, true and false each count as a change from either
        /// of the other two.
        /// </summary>
        public bool? PrintedOnDocumentYN {
            get => _documentImage_L01.PrintedOnDocumentYN;
            set {
                if (_documentImage_L01.PrintedOnDocumentYN != value)
                {
                    _documentImage_L01.PrintedOnDocumentYN = value;
                    NotifyPropertyChanged(nameof(PrintedOnDocumentYN));
                }
            }
        }
        #endregion PrintedOnDocumentYN

        #region ContentTypeIorA
        public string ContentTypeIorA {
            get => _documentImage_L01.ContentTypeIorA;
            set {
                if (_documentImage_L01.ContentTypeIorA != value)
                {
                    _documentImage_L01.ContentTypeIorA = value;
                    NotifyPropertyChanged(nameof(ContentTypeIorA));
                }
            }
        }
        #endregion ContentTypeIorA

        #region OriginalAttachmentPath
        public string OriginalAttachmentPath {
            get => _documentImage_L01.OriginalAttachmentPath;
            set {
                if (_documentImage_L01.OriginalAttachmentPath != value)
                {
                    _documentImage_L01.OriginalAttachmentPath = value;
                    NotifyPropertyChanged(nameof(OriginalAttachmentPath));
                }
            }
        }
        #endregion OriginalAttachmentPath

        #region OriginalAttachmentFileName
        public string OriginalAttachmentFileName {
            get => _documentImage_L01.OriginalAttachmentFileName;
            set {
                if (_documentImage_L01.OriginalAttachmentFileName != value)
                {
                    _documentImage_L01.OriginalAttachmentFileName = value;
                    NotifyPropertyChanged(nameof(OriginalAttachmentFileName));
                }
            }
        }
        #endregion OriginalAttachmentFileName

        #region AttachmentTypeID
        /// <summary>
        /// Nullable byte comparison: null and 0 differ, so clearing a zero type ID to null
        /// notifies.
        /// </summary>
        public byte? AttachmentTypeID {
            get => _documentImage_L01.AttachmentTypeID;
            set {
                if (_documentImage_L01.AttachmentTypeID != value)
                {
                    _documentImage_L01.AttachmentTypeID = value;
                    NotifyPropertyChanged(nameof(AttachmentTypeID));
                }
            }
        }
        #endregion AttachmentTypeID

        #region AttachmentPath
        public string AttachmentPath {
            get => _documentImage_L01.AttachmentPath;
            set {
                if (_documentImage_L01.AttachmentPath != value)
                {
                    _documentImage_L01.AttachmentPath = value;
                    NotifyPropertyChanged(nameof(AttachmentPath));
                }
            }
        }
        #endregion AttachmentPath

        #region AttachmentFileName
        public string AttachmentFileName {
            get => _documentImage_L01.AttachmentFileName;
            set {
                if (_documentImage_L01.AttachmentFileName != value)
                {
                    _documentImage_L01.AttachmentFileName = value;
                    NotifyPropertyChanged(nameof(AttachmentFileName));
                }
            }
        }
        #endregion AttachmentFileName

        #region AttachmentTypeImage
        /// <summary>
        /// Only passed through; setting AttachmentTypeID notifies AttachmentTypeID alone, not this
        /// name.
        /// </summary>
        public string AttachmentTypeImage {
            get => _documentImage_L01.AttachmentTypeImage;
        }
        #endregion AttachmentTypeImage

        #region CreationDateTime
        /// <summary>
        /// DateTime equality compares Ticks and ignores Kind, so assigning the same instant with a
        /// different Kind is treated as unchanged and is not written.
        /// </summary>
        public DateTime? CreationDateTime {
            get => _documentImage_L01.CreationDateTime;
            set {
                if (_documentImage_L01.CreationDateTime != value)
                {
                    _documentImage_L01.CreationDateTime = value;
                    NotifyPropertyChanged(nameof(CreationDateTime));
                }
            }
        }
        #endregion CreationDateTime

        #region CreationDateTimeFormatted
        /// <summary>
        /// Setting CreationDateTime notifies only that name, so a view bound here must reread to
        /// see the new formatted text.
        /// </summary>
        public string CreationDateTimeFormatted {
            get => _documentImage_L01.CreationDateTimeFormatted;
        }
        #endregion CreationDateTimeFormatted

        #endregion Properties
    }

}
