/*
 * Wraps one DocumentVideo_L02 record for WPF binding. Most properties read straight from the
 * record and write back to it, then raise a change notification by name so bound views refresh.
 * Edits stay in the data context passed to the constructor until SaveOne calls SaveChanges.
 * DeleteOne takes the box out of its owner's collection and the record out of the context before
 * saving. The owning DP_L02_Box also supplies the voice value used when MutedYN is set. Combined
 * paths, two path-row heights and a pair of visibilities are derived rather than stored.
 */
using System;
using System.Collections.Generic;
using CaldaZa;
using System.IO;
using System.Windows.Input;
using MyVideoIndex.UtilityLibrary.Base;
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.ViewModel.ViewModels2
    {
    public partial class DV_L02_Box
        : ObservableObject_Base, IDV_Lnn_Box
        {
        #region Fields

        /// <summary>
        /// Shared data context. DeleteOne removes the record from its DocumentVideo_L02s set, and
        /// SaveOne commits every pending change tracked by it, not only this record's.
        /// </summary>
        LMatrixEntities _context;
        /// <summary>
        /// Backing record for nearly every property; setters change it in memory only.
        /// </summary>
        DocumentVideo_L02 _documentVideo_L02;

        /// <summary>
        /// Owning box; its DV_Lnn_BoxColl holds this instance, and its LastVoiceValue is copied
        /// when MutedYN is set to true.
        /// </summary>
        DP_L02_Box _owner;
        /// <summary>
        /// Row heights are assigned only by the two Show...YN setters; until one runs, the field
        /// holds default(GridLength).
        /// </summary>
        private GridLength _showOriginalVideoFilePathRowHeight;
        private GridLength _showVideoFilePathRowHeight;
        private readonly ICommand _showOriginalVideoFilePathCommand;

        /// <summary>
        /// Mirrors the record's LastVoiceValue after each write; the LastVoiceValue getter reads
        /// the record, not this field.
        /// </summary>
        private byte? _lastVoiceValue;
        bool _mutedYN;

        #endregion // Fields

        #region Constructor

        /// <summary>
        /// All three arguments are stored before anything else runs, because the property writes
        /// and Work1 below go through _documentVideo_L02.
        /// </summary>
        public DV_L02_Box(
            LMatrixEntities context,
            DP_L02_Box owner,
            DocumentVideo_L02
            documentVideo_L02)
            {
            _context = context;
            _owner = owner;
            _documentVideo_L02 = documentVideo_L02;
            // Get-only auto-property, so it can be assigned only here; it is fixed at true for the
            // life of the instance.
            LocalVideoFileExistsYN = true;
            // Writes the record's current playlist ID back through the setter; the value stays the
            // same, but OnlineVideoPlaylistID change notification is raised.
            OnlineVideoPlaylistID = _documentVideo_L02.OnlineVideoPlaylistID;

            // Runs last, once context, owner and record are all in place.
            Work1();
            }

		#endregion		// Constructor

		#region Properties

		public DocumentVideo_L02 DV_Lnn
			{
			get
				{
				return _documentVideo_L02;
				}

			set
				{
				// Replaces the wrapped record, but only DV_Lnn is announced; bindings to the other
				// forwarding properties keep their old values until they are read again.
				_documentVideo_L02 = value;

				OnPropertyChanged("DV_Lnn");
				}
			}

		/// <summary>
		/// Exposes the record's DocumentVideo_L02_ID under the Lnn name used by the other members.
		/// </summary>
		public Guid DocumentVideo_Lnn_ID
			{
			get
				{
				return _documentVideo_L02.DocumentVideo_L02_ID;
				}
			set
				{
				_documentVideo_L02.DocumentVideo_L02_ID = value;

				OnPropertyChanged("DocumentVideo_Lnn_ID");
				}
			}

		public Guid DocumentFID
			{
			get
				{
				return _documentVideo_L02.DocumentFID;
				}
			set
				{
				_documentVideo_L02.DocumentFID = value;

				OnPropertyChanged("DocumentFID");
				}
			}

		public Int32 ParagraphFID
			{
			get
				{
				return _documentVideo_L02.ParagraphFID;
				}
			set
				{
				_documentVideo_L02.ParagraphFID = value;

				OnPropertyChanged("ParagraphFID");
				}
			}

		public String OriginalVideoPath
			{
			get
				{
				return _documentVideo_L02.OriginalVideoPath;
				}
			set
				{
				_documentVideo_L02.OriginalVideoPath = value;

				OnPropertyChanged("OriginalVideoPath");
				}
			}

		public String OriginalVideoFileName
            {
			get
				{
				return _documentVideo_L02.OriginalVideoFileName;
				}
			set
				{
				_documentVideo_L02.OriginalVideoFileName = value;

				OnPropertyChanged("OriginalVideoFileName");
				}
			}

        /// <summary>
        /// Joins folder and file name with one backslash, e.g. "C:\Videos" and "a.mp4" give
        /// "C:\Videos\a.mp4". A null part counts as empty, so a null folder gives "\a.mp4", and a
        /// folder already ending in a backslash gives a doubled one.
        /// </summary>
        public String OriginalVideoFilePathAndName
            {
            get
                {
                return OriginalVideoPath +
                    "\\" +
                    OriginalVideoFileName;
                }
            }

        public String VideoPath
			{
			get
				{
				return _documentVideo_L02.VideoPath;
				}
			set
				{
				_documentVideo_L02.VideoPath = value;

				OnPropertyChanged("VideoPath");
				}
			}

		public String VideoFileName
			{
			get
				{
				return _documentVideo_L02.VideoFileName;
				}
			set
				{
				_documentVideo_L02.VideoFileName = value;

				OnPropertyChanged("VideoFileName");
				}
			}

        /// <summary>
        /// Read-only; set once in the constructor.
        /// </summary>
        public Boolean LocalVideoFileExistsYN
            {
            get;
            }

        /// <summary>
        /// Chooses the playable location. When OnlineVideoValid is true, the library builds a
        /// playlist path from OnlineVideoPlaylistID; otherwise VideoPath and VideoFileName are
        /// joined with a backslash, as in OriginalVideoFilePathAndName.
        /// </summary>
        public String VideoFullPathAndName
			{
			get
				{
                String
                    _result;

                if (OnlineVideoValid)
                    {
                    _result = MyCSharpLibrary.Utilities.OnlineVideos.VideoIDsForYouTubeSearch.ConstructYouTubePlaylistPath(OnlineVideoPlaylistID);
                    }
                else
                    {
                    _result =
                         VideoPath +
                        "\\" +
                        VideoFileName;
                    }

                return _result;
				}
			}
            
        public String VideoTitle
			{
			get
				{

				return _documentVideo_L02.VideoTitle;
				}
			set
				{
				_documentVideo_L02.VideoTitle = value;

				OnPropertyChanged("VideoTitle");
				}
			}

		public String VideoDescription
			{
			get
				{
				return _documentVideo_L02.VideoDescription;
				}
			set
				{
				_documentVideo_L02.VideoDescription = value;

				OnPropertyChanged("VideoDescription");
				}
			}

		public Decimal? LastViewedPosition
			{
			get
				{
				return _documentVideo_L02.LastViewedPosition;
				}
			set
				{
				_documentVideo_L02.LastViewedPosition = value;

				OnPropertyChanged("LastViewedPosition");
				}
			}

		public byte? LastVoiceValue
			{
			get
				{

				return _documentVideo_L02.LastVoiceValue;
				}
			set
				{
                // The value goes to the mirror field first and then to the record, so both hold
                // the same value when the notification fires.
                _lastVoiceValue = value;

                _documentVideo_L02.LastVoiceValue = _lastVoiceValue;

                OnPropertyChanged("LastVoiceValue");
				}
			}

		public Boolean MutedYN
			{
			get
				{
				return _documentVideo_L02.MutedYN;
				}
			// Besides storing the flag, overwrites the record's LastVoiceValue: true copies the
			// owner's current LastVoiceValue, false stores 0. Only MutedYN is announced, not
			// LastVoiceValue.
			set
				{
                _mutedYN = value;

                _documentVideo_L02.MutedYN = _mutedYN;

                if (value)
                    {
                    _documentVideo_L02.LastVoiceValue = _owner.LastVoiceValue;
                    _lastVoiceValue = _documentVideo_L02.LastVoiceValue;
                    }
                else
                    {
                    _documentVideo_L02.LastVoiceValue = 0;
                    _lastVoiceValue = _documentVideo_L02.LastVoiceValue;
                    }

                OnPropertyChanged("MutedYN");
				}
			}

		public Decimal? LastPlaySpeedValue
			{
			get
				{
				return _documentVideo_L02.LastPlaySpeedValue;
				}
			set
				{
				_documentVideo_L02.LastPlaySpeedValue = value;

				OnPropertyChanged("LastPlaySpeedValue");
				}
			}

        #region Video Path Properties

        public Boolean? ShowOriginalVideoFilePathYN
            {
            get
                {
                return _documentVideo_L02.ShowOriginalVideoFilePathYN;
                }
            // true gives a 30-pixel row; false and null both give 0 pixels, which hides the row.
            // The height is announced before the flag.
            set
                {
                _documentVideo_L02.ShowOriginalVideoFilePathYN = value;

                if (value == true)
                    {
                    _showOriginalVideoFilePathRowHeight = new GridLength(30, GridUnitType.Pixel);
                    }
                else
                    {
                    _showOriginalVideoFilePathRowHeight = new GridLength(0, GridUnitType.Pixel);
                    }

                OnPropertyChanged("ShowOriginalVideoFilePathRowHeight");
                OnPropertyChanged("ShowOriginalVideoFilePathYN");
                }
            }

        /// <summary>
        /// Has no setter; it changes only through ShowOriginalVideoFilePathYN.
        /// </summary>
        public GridLength ShowOriginalVideoFilePathRowHeight
            {
            get
                {
                return _showOriginalVideoFilePathRowHeight;
                }
            }

        public Boolean? ShowVideoFilePathYN
            {
            get
                {
                return _documentVideo_L02.ShowVideoFilePathYN;
                }
            // Same rule as ShowOriginalVideoFilePathYN: true gives 30 pixels, false or null gives
            // 0. The change is announced under ShowLocalVideoFilePathRowHeight, the name of the
            // property that returns this field.
            set
                {
                _documentVideo_L02.ShowVideoFilePathYN = value;

                if (value == true)
                    {
                    _showVideoFilePathRowHeight = new GridLength(30, GridUnitType.Pixel);
                    }
                else
                    {
                    _showVideoFilePathRowHeight = new GridLength(0, GridUnitType.Pixel);
                    }

                OnPropertyChanged("ShowLocalVideoFilePathRowHeight");
                OnPropertyChanged("ShowVideoFilePathYN");
                }
            }

        public GridLength ShowLocalVideoFilePathRowHeight
            {
            get
                {
                return _showVideoFilePathRowHeight;
                }
            }

        #endregion  // Video Path Properties

        public DateTime? CreationDateTime
			{
			get
				{
				return _documentVideo_L02.CreationDateTime;
				}
			set
				{
				_documentVideo_L02.CreationDateTime = value;

				OnPropertyChanged("CreationDateTime");
				}
			}

		public Boolean? DuplicateInCatalogYN
			{
			get
				{
				return _documentVideo_L02.DuplicateInCatalogYN;
				}
			set
				{
				_documentVideo_L02.DuplicateInCatalogYN = value;

				OnPropertyChanged("DuplicateInCatalogYN");
				}
			}

		public Boolean? DuplicateInDBYN
			{
			get
				{
				return _documentVideo_L02.DuplicateInDBYN;
				}
			set
				{
				_documentVideo_L02.DuplicateInDBYN = value;

				OnPropertyChanged("DuplicateInDBYN");
				}
			}

		public Int32? CountNofOnlineVideoViews
			{
			get
				{
				return _documentVideo_L02.CountNofOnlineVideoViews;
				}
			set
				{
				_documentVideo_L02.CountNofOnlineVideoViews = value;

				OnPropertyChanged("CountNofOnlineVideoViews");
				}
			}

        public Int32? CountNofOfflineVideoViews
            {
            get
                {
                return _documentVideo_L02.CountNofOfflineVideoViews;
                }
            set
                {
                _documentVideo_L02.CountNofOfflineVideoViews = value;

                OnPropertyChanged("CountNofOfflineVideoViews");
                }
            }

        public Int64? CountOnlineVideoViewTimeInSeconds
            {
            get
                {
                return _documentVideo_L02.CountOnlineVideoViewTimeInSeconds;
                }
            set
                {
                _documentVideo_L02.CountOnlineVideoViewTimeInSeconds = value;

                OnPropertyChanged("CountOnlineVideoViewTimeInSeconds");
                }
            }

        public Int64? CountOfflineVideoViewTimeInSeconds
            {
            get
                {
                return _documentVideo_L02.CountOfflineVideoViewTimeInSeconds;
                }
            set
                {
                _documentVideo_L02.CountOfflineVideoViewTimeInSeconds = value;

                OnPropertyChanged("CountOfflineVideoViewTimeInSeconds");
                }
            }

        public String OnlineVideoID
			{
			get
				{
				return _documentVideo_L02.OnlineVideoID;
				}
			set
				{
				_documentVideo_L02.OnlineVideoID = value;

				OnPropertyChanged("OnlineVideoID");
				}
			}

        /// <summary>
        /// Always the opposite of OnlineVideoValidDependentReverseVisibility, so exactly one of two
        /// bound elements shows. No notification is raised here; bindings see a new value only when
        /// they read it again.
        /// </summary>
        public Visibility OnlineVideoValidDependentVisibility
			{
			get
				{
                Visibility
                    _result;

                if (OnlineVideoValid)
                    _result = Visibility.Visible;
                else
                    _result = Visibility.Collapsed;

                return _result;
				}
			}

        /// <summary>
        /// Visible when the online video is not valid, Collapsed when it is.
        /// </summary>
        public Visibility OnlineVideoValidDependentReverseVisibility
			{
			get
				{
                Visibility
                    _result;

                if (OnlineVideoValid)
                    _result = Visibility.Collapsed;
                else
                    _result = Visibility.Visible;

                return _result;
				}
			}

        public String OnlineVideoSearchExpression
			{
			get
				{
				return _documentVideo_L02.OnlineVideoSearchExpression;
				}
			set
				{
				_documentVideo_L02.OnlineVideoSearchExpression = value;

				OnPropertyChanged("OnlineVideoSearchExpression");
				}
			}

        public String OnlineVideoPlaylistID
            {
            get
                {
                return _documentVideo_L02.OnlineVideoPlaylistID;
                }
            set
                {
                _documentVideo_L02.OnlineVideoPlaylistID = value;

                OnPropertyChanged("OnlineVideoPlaylistID");
                }
            }

        public IDP_Lnn_Box Owner
            {
            get
                {
                return _owner;
                }

            // The as-cast stores null if the new owner is any IDP_Lnn_Box other than a DP_L02_Box.
            // No change notification is raised for Owner here.
            set
                {
                _owner = value as DP_L02_Box;
                }
            }

        #endregion // Properties

        #region Public Method(s)

        /// <summary>
        /// Order matters: the box leaves the owner's collection first, then the record is marked
        /// for removal and the context is saved. If SaveChanges throws, the box is already gone
        /// from the collection.
        /// </summary>
        public void DeleteOne()
            {
            _owner.DV_Lnn_BoxColl.Remove(this);
            _context.DocumentVideo_L02s.Remove(DV_Lnn);

            SaveOne();
            // Raised after the save so bindings re-read Owner once the deletion is committed.
            OnPropertyChanged("Owner");
            }

		/// <summary>
		/// Persists all pending edits in the shared context, including those made through other
		/// boxes using the same context.
		/// </summary>
		public void SaveOne()
			{
			_context.SaveChanges();
			}

        #endregion  // Public Method(s)

        #region Commands

        /// <summary>
        /// Returns the readonly field as it stands; this class declares no setter for it.
        /// </summary>
        public ICommand ShowOriginalVideoFilePathCommand
            {
            get
                {
                return _showOriginalVideoFilePathCommand;
                }
            }

        #endregion // Commands
        }
    }
