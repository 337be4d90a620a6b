/*
 * Wraps one DocumentVideo_L06 entity for WPF binding. Most properties read and write the entity
 * field directly and raise a change notification so bound controls refresh. Derived values (joined
 * paths, a file-existence check, row heights and visibilities built from flags) are computed on
 * each read, so the setters of their source fields notify the dependents as well. The optional
 * owner box receives DocumentFID changes and decides whether DeleteOne and SaveOne hit the
 * database at once or wait for the owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows;
using MyVideoIndex.UtilityLibrary.Base;
using CaldaZa;
using MyVideoIndex.Model;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DV_L06_Box : ObservableObject_Base, IDV_Lnn_Box
    {
        private GridLength showOriginalVideoFilePathRowHeight;
        private GridLength showLocalVideoFilePathRowHeight;
        private byte? lastVoiceValue;
        private bool mutedYN;

        /// <summary>
        /// Keeps the entity and the owner as given. The entity must not be null, because every
        /// wrapper property dereferences DocumentVideo; the owner may be null for a standalone box.
        /// </summary>
        public DV_L06_Box(LMatrixEntities context, DP_L06_Box owner, DocumentVideo_L06 documentVideo_L06)
        {
            dV_Lnn = documentVideo_L06;
            _owner = owner;
        }


        private DocumentVideo_L06 dV_Lnn;
        /// <summary>
        /// The setter swaps the wrapped entity but notifies only DocumentVideo itself, so bindings
        /// to the wrapper properties keep showing the old values until they re-read.
        /// </summary>
        public DocumentVideo_L06 DocumentVideo
        {
            get { return dV_Lnn; }
            set
            {
                dV_Lnn = value;
                RaisePropertyChanged(() => DocumentVideo);
            }
        }




        public Guid DocumentVideo_Lnn_ID //not nullable in EF
        {
            get { return DocumentVideo.DocumentVideo_L06_ID; }
            set
            {
                DocumentVideo.DocumentVideo_L06_ID = value;
                RaisePropertyChanged(() => DocumentVideo_Lnn_ID);
            }
        }



        public Guid DocumentFID //not nullable in EF
        {
            get { return DocumentVideo.DocumentFID; }
            set
            {
                DocumentVideo.DocumentFID = value;
                // When an owner is attached, its DP_Lnn.DocumentFID is set to the same value, so
                // both point at one document.
                if (_owner != null)
                {
                    _owner.DP_Lnn.DocumentFID = value;  //This may have some issues if we don't do it in the view model.
                }
                RaisePropertyChanged(() => DocumentFID);
            }

        }



        public int ParagraphFID //not nullable in EF
        {
            get { return DocumentVideo.ParagraphFID; }
            set
            {
                DocumentVideo.ParagraphFID = value;
                RaisePropertyChanged(() => ParagraphFID);
            }
        }






        public string OriginalVideoPath
        {
            get { return DocumentVideo.OriginalVideoPath; }
            set
            {
                DocumentVideo.OriginalVideoPath = value;
                RaisePropertyChanged(() => OriginalVideoPath);
            }
        }

        public string OriginalVideoFileName
        {
            get { return DocumentVideo.OriginalVideoFileName; }
            set
            {
                DocumentVideo.OriginalVideoFileName = value;
                RaisePropertyChanged(() => OriginalVideoFileName);
            }
        }

        public string OriginalVideoFilePathAndName
        {
            get
            {
                // Plain concatenation with no separator inserted: "D:\Src\" + "clip.mp4" gives
                // "D:\Src\clip.mp4", but "D:\Src" + "clip.mp4" gives "D:\Srcclip.mp4". A null part
                // concatenates as empty.
                return OriginalVideoPath + OriginalVideoFileName;
            }
        }





        public string VideoPath
        {
            get { return DocumentVideo.VideoPath; }
            set
            {
                DocumentVideo.VideoPath = value;
                RaisePropertyChanged(() => VideoPath);
            }
        }

        public string VideoFileName
        {
            get { return DocumentVideo.VideoFileName; }
            set
            {
                DocumentVideo.VideoFileName = value;
                RaisePropertyChanged(() => VideoFileName);
            }
        }

        public bool LocalVideoFileExistsYN
        {
            get
            {
                // Queries the file system on every read and raises no notification, so the UI sees
                // a change only when it reads again. File.Exists returns false for a null, empty
                // or invalid path rather than throwing.
                return System.IO.File.Exists(VideoFullPathAndName);
            }
        }

        public string VideoFullPathAndName
        {
            get
            {
                return VideoPath + VideoFileName;
            }
        }






        public string VideoTitle
        {
            get { return DocumentVideo.VideoTitle; }
            set
            {
                DocumentVideo.VideoTitle = value;
                RaisePropertyChanged(() => VideoTitle);
            }
        }


        public string VideoDescription
        {
            get { return DocumentVideo.VideoDescription; }
            set
            {
                DocumentVideo.VideoDescription = value;
                RaisePropertyChanged(() => VideoDescription);
            }
        }



        public decimal? LastViewedPosition //not nullable in EF  //Seconds
        {
            get { return DocumentVideo.LastViewedPosition; }
            set
            {
                DocumentVideo.LastViewedPosition = value;
                RaisePropertyChanged(() => LastViewedPosition);
            }
        }

        public byte? LastVoiceValue //not nullable in EF
        {
            get
            {
                return DocumentVideo.LastVoiceValue;
            }
            set
            {
                //double checking
                if (DocumentVideo.LastVoiceValue != value)
                {
                    // Because of the guard, assigning the current value again raises no change
                    // event.
                    DocumentVideo.LastVoiceValue = value;
                    RaisePropertyChanged(() => LastVoiceValue);
                }
            }
        }


        public bool MutedYN
        {
            get
            {
                // Reading has a side effect: a null stored value is written back to the entity as
                // 0.
                if (DocumentVideo.MutedYN == null)
                {
                    DocumentVideo.MutedYN = 0; //default to false.
                }
                // Only a stored 1 reads as true; any other byte, such as 2, reads as false.
                return (byte)DocumentVideo.MutedYN == 1;
            }
            set
            {
                var newMutedValue = value == true ? (byte)1 : (byte)0; //ATR to ST8

                //double checking
                if (DocumentVideo.MutedYN != newMutedValue)
                {
                    DocumentVideo.MutedYN = newMutedValue;
                    RaisePropertyChanged(() => MutedYN);
                }
            }
        }



        public decimal? LastPlaySpeedValue //not nullable in EF
        {
            get { return DocumentVideo.LastPlaySpeedValue; }
            set
            {
                DocumentVideo.LastPlaySpeedValue = value;
                RaisePropertyChanged(() => LastPlaySpeedValue);
            }
        }




        public bool? ShowOriginalVideoFilePathYN
        {
            // Comparing with true means the getter yields only true or false, never null, so a
            // stored null shows as unchecked.
            get { return DocumentVideo.ShowOriginalVideoFilePathYN == true; }
            set
            {
                DocumentVideo.ShowOriginalVideoFilePathYN = value;
                RaisePropertyChanged(() => ShowOriginalVideoFilePathYN);
                // The row height is derived from this flag, so it must be notified too or the row
                // would not resize.
                RaisePropertyChanged(() => ShowOriginalVideoFilePathRowHeight);
            }
        }


        public GridLength ShowOriginalVideoFilePathRowHeight
        {
            get
            {
         
                // The cast depends on the getter above never returning null.
                if ((bool)ShowOriginalVideoFilePathYN)
                {
                    // Gives the fixed height from VideoBoxRowHeights; a zero GridLength hides the
                    // row while leaving it in the grid.
                    return VideoBoxRowHeights.LNN_VIEW_ORIGINAL_VIDEO_FILE;
                }
                return new GridLength(0);
            }
        }

        private readonly ICommand showOriginalVideoFilePathCommand;
        public ICommand ShowOriginalVideoFilePathCommand
        {
            get
            {
                return showOriginalVideoFilePathCommand;
            }
        }








        public bool? ShowVideoFilePathYN
        {
            // Unlike ShowOriginalVideoFilePathYN, this returns the stored nullable unchanged.
            get { return DocumentVideo.ShowVideoFilePathYN; }
            set
            {
                DocumentVideo.ShowVideoFilePathYN = value;
                RaisePropertyChanged(() => ShowVideoFilePathYN);
                RaisePropertyChanged(() => ShowLocalVideoFilePathRowHeight);
            }
        }


        public GridLength ShowLocalVideoFilePathRowHeight
        {
            get
            {
                // A null flag fails == true, so null hides the row just as false does.
                if (ShowVideoFilePathYN == true)
                {
                    return VideoBoxRowHeights.LNN_VIEW_LOCAL_VIDEO_FILE;
                }
                return new GridLength(0);
            }
        }














        public DateTime? CreationDateTime
        {
            get { return DocumentVideo.CreationDateTime; }
            set
            {
                DocumentVideo.CreationDateTime = value;
                RaisePropertyChanged(() => CreationDateTime);
            }
        }




        public bool? DuplicateInCatalogYN
        {
            get
            {
                return DocumentVideo.DuplicateInCatalogYN;
            }

            set
            {
                DocumentVideo.DuplicateInCatalogYN = value;
                RaisePropertyChanged(() => DuplicateInCatalogYN);
            }
        }



        public bool? DuplicateInDBYN
        {
            get { return DocumentVideo.DuplicateInDBYN; }
            set
            {
                DocumentVideo.DuplicateInDBYN = value;
                RaisePropertyChanged(() => DuplicateInDBYN);
            }
        }


        public int? CountNofOnlineVideoViews //Kludge: should be a not nullable in EF
        {
            get { return DocumentVideo.CountNofOnlineVideoViews; }
            set
            {
                DocumentVideo.CountNofOnlineVideoViews = value;
                RaisePropertyChanged(() => CountNofOnlineVideoViews);
            }
        }

        public int? CountNofOfflineVideoViews //Kludge: should be a not nullable in EF
        {
            get { return DocumentVideo.CountNofOfflineVideoViews; }
            set
            {
                DocumentVideo.CountNofOfflineVideoViews = value;
                RaisePropertyChanged(() => CountNofOfflineVideoViews);
            }
        }

        public long? CountOnlineVideoViewTimeInSeconds //Kludge: should be a not nullable in EF
        {
            get { return DocumentVideo.CountOnlineVideoViewTimeInSeconds; }
            set
            {
                DocumentVideo.CountOnlineVideoViewTimeInSeconds = value;
                RaisePropertyChanged(() => CountOnlineVideoViewTimeInSeconds);
            }
        }

        public long? CountOfflineVideoViewTimeInSeconds //Kludge: should be a not nullable in EF
        {
            get { return DocumentVideo.CountOfflineVideoViewTimeInSeconds; }
            set
            {
                DocumentVideo.CountOfflineVideoViewTimeInSeconds = value;
                RaisePropertyChanged(() => CountOfflineVideoViewTimeInSeconds);
            }
        }








        public string OnlineVideoID
        {
            get { return DocumentVideo.OnlineVideoID; }
            set
            {
                // Both visibility properties are derived from this ID, so all three notifications
                // go together, and only on a real change.
                if (DocumentVideo.OnlineVideoID != value)
                {
                    DocumentVideo.OnlineVideoID = value;
                    RaisePropertyChanged(() => OnlineVideoID);
                    RaisePropertyChanged(() => OnlineVideoValidDependentVisibility);
                    RaisePropertyChanged(() => OnlineVideoValidDependentReverseVisibility);
                }
            }
        }

        public Visibility OnlineVideoValidDependentVisibility
        {
            get
            {
                // Hidden keeps the element's layout space, unlike Collapsed. For "" or null this
                // returns Hidden and the reverse property returns Visible, so exactly one of the
                // pair is visible at any time.
                if (OnlineVideoID == null || OnlineVideoID == String.Empty)
                { 
                    return Visibility.Hidden; 
                }
                else { return Visibility.Visible; }
            }
        }

        public Visibility OnlineVideoValidDependentReverseVisibility
        {
            get
            {
                if (OnlineVideoID == null || OnlineVideoID == String.Empty)
                { 
                    return Visibility.Visible; 
                }
                else { return Visibility.Hidden; }
            }
        }


        public string OnlineVideoSearchExpression //not nullable in EF
        {
            get { return DocumentVideo.OnlineVideoSearchExpression; }
            set
            {
                DocumentVideo.OnlineVideoSearchExpression = value;
                RaisePropertyChanged(() => OnlineVideoSearchExpression);
            }
        }


        public string OnlineVideoPlaylistID //not nullable in EF
        {
            get
            {
                // Both branches return the stored value, null included.
                if (DocumentVideo.OnlineVideoPlaylistID != null)
                {
                    return DocumentVideo.OnlineVideoPlaylistID;
                }
                return null;
            }
            set
            {
                if (DocumentVideo.OnlineVideoPlaylistID != value)
                {
                    DocumentVideo.OnlineVideoPlaylistID = value;
                    RaisePropertyChanged(() => OnlineVideoPlaylistID);
                }
            }
        }












        private DP_L06_Box _owner;
        public IDP_Lnn_Box Owner
        {
            get { return _owner; }
            set
            {
                // The as cast gives null for any IDP_Lnn_Box that is not a DP_L06_Box, so such an
                // assignment detaches the box and makes DeleteOne and SaveOne act on the database
                // directly.
                _owner = value as DP_L06_Box;
            }
        }



        public void DeleteOne()
        {
            // A null owner means a standalone box: the delete runs immediately through the entity
            // with the soft-delete parameter. Otherwise it only leaves the owner's collection.
            if (this.Owner == null)
            {
                //delete from database,  don't need to save after delete
                DocumentVideo.DataIoMethod(DocumentVideo_L06.METHOD_NAME_DELETE_ALL_THRU_DOCUMENT_VIDEO_PARAGRAPH_TABLE_USING_DBCONTEXT, DocumentVideo_L06.PARAMETER_DELETE_SOFT22_USING_VIDEO_PARAGRAPH_TABLE, true);
            }
            else
            {
                //delete from collection, then delete from database when the owner saves.
                Owner.DV_Lnn_BoxColl.Remove(this);
            }
        }



        public void SaveOne()
        {
            if (this.Owner == null)
            {
                //save to database,
                DocumentVideo.DataIoMethod(DocumentVideo_L06.METHOD_NAME_SAVE_DOCUMENTVIDEO_THRU_CONTEXT, null, true);
            }
            else
            {
                // The owner performs the save for the whole set; this box's entity is not saved
                // separately.
                Owner.SaveDocumentVideoLmatrix();
            }
        }
    }
}
