/*
 * Supplies a paragraph box view model with its content: the image, attachment and video rows of
 * the paragraph's level, delivered online results, VLC playback, temporary web history and
 * text-view paging. Level entity types and box types are found by name from the paragraph entity's
 * two-digit suffix, and new rows come from NewLevelEntity. Most changes end with SaveOne and then
 * Refresh_DI_DV_Lnn_Items, which rebuilds DI_Lnn_Items, DA_Lnn_Items and DV_Lnn_Item. Playback
 * shares the editor view model's player, and Play and Pause coordinate through its PlayerVideo,
 * PlayerState and LastViewedPosition.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CaldaZa;
using Commands;
using DocumentEditor;
using Microsoft.Win32;
using MyVideoIndex.AppRoot;
using MyVideoIndex.Model;
using MyVideoIndex.ViewModel;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.UtilityLibrary.Base
{
    // Images and attachments are both DocumentImage_Lnn rows, told apart by ContentTypeIorA ("I" or "A"). Each level has
    // its own entity classes, so the level's rows are created and filled by name.

    public abstract partial class DP_Lnn_Box_ObservableObject_Base
    {
        #region Level entities

        /// <summary>
        /// Takes the level from the last two characters of the paragraph entity's type name, so a
        /// name ending in "03" gives level 3. A name that does not end in two digits makes
        /// int.Parse throw.
        /// </summary>
        private Type LevelType(string prefix, string suffix)
        {
            string paragraphType = EntityCopy.EntityType(Paragraph).Name;
            return TreeViewItem_ViewModel.LevelType(prefix, int.Parse(paragraphType.Substring(paragraphType.Length - 2)), suffix);
        }

        /// <summary>
        /// Entity types are looked up in the CaldaZa namespace, with no suffix.
        /// </summary>
        private Type LevelEntityType(string entityName)
        {
            return LevelType("CaldaZa." + entityName, null);
        }

        /// <summary>
        /// The box type sits in TreeViewItem_ViewModel's namespace with a "_Box" suffix. It needs a
        /// constructor taking the context, this box and the entity, or Activator throws.
        /// </summary>
        private object NewLevelBox(string boxName, object entity)
        {
            return Activator.CreateInstance(LevelType(typeof(TreeViewItem_ViewModel).Namespace + "." + boxName, "_Box"), LMatrixContext, this, entity);
        }

        /// <summary>
        /// Read in pairs like the image keys: a row matches when its ObjectGuid equals the
        /// paragraph's ObjectGuid and its ParagraphFID equals the paragraph's ParagraphID.
        /// </summary>
        private static readonly string[] ParagraphKeys = { "ObjectGuid", "ObjectGuid", "ParagraphFID", "ParagraphID" };

        // imageKeys come in pairs: column of the image, property of the paragraph.
        protected void Refresh_DI_DV_Lnn_Items_Core(params string[] imageKeys)
        {
            // When no keys are given, the paragraph keys are used.
            List<object> documentImages = TreeViewItem_ViewModel.LevelRows(LMatrixContext, LevelEntityType("DocumentImage"), Paragraph, "OrderNumber", imageKeys.Length == 0 ? ParagraphKeys : imageKeys);
            // Rows whose type is not "A", null included, become images; only "A" rows become
            // attachments, and both kinds use the DI box.
            DI_Lnn_Items = new ObservableCollection<IDI_Lnn_Box>(documentImages.Where(i => EntityFrameworkStuff.GetPropertyValue<string>(i, "ContentTypeIorA") != "A").Select(i => (IDI_Lnn_Box)NewLevelBox("DI", i)));
            DA_Lnn_Items = new ObservableCollection<IDI_Lnn_Box>(documentImages.Where(i => EntityFrameworkStuff.GetPropertyValue<string>(i, "ContentTypeIorA") == "A").Select(i => (IDI_Lnn_Box)NewLevelBox("DI", i)));

            // The video always uses the paragraph keys and takes the first matching row; with
            // none, DV_Lnn_Item becomes null.
            object documentVideo = TreeViewItem_ViewModel.LevelRows(LMatrixContext, LevelEntityType("DocumentVideo"), Paragraph, null, ParagraphKeys).FirstOrDefault();
            DV_Lnn_Item = documentVideo == null ? null : (IDV_Lnn_Box)NewLevelBox("DV", documentVideo);

            RaisePropertyChangedEvent("DI_Lnn_Items");
            RaisePropertyChangedEvent("DA_Lnn_Items");
            RaisePropertyChangedEvent("DV_Lnn_Item");
        }

        /// <summary>
        /// Makes a row of this level that the context tracks but that is not yet saved; callers
        /// finish it with SaveOne. Its key property is named after its type plus "_ID" and gets a
        /// new Guid. The document and level keys are copied from the paragraph, and any property
        /// the type lacks is skipped.
        /// </summary>
        private object NewLevelEntity(string entityName)
        {
            Type entityType = LevelEntityType(entityName);
            object entity = Activator.CreateInstance(entityType);

            EntityFrameworkStuff.SetPropertyValue(entity, entityType.Name + "_ID", Guid.NewGuid());
            foreach (string name in new[] { "DocumentFID", "ObjectGuid", "DHL_01_FID", "DHL_02_FID", "DHL_03_FID", "DHL_04_FID", "DHL_05_FID", "DHL_06_FID" })
                EntityFrameworkStuff.SetPropertyValue(entity, name, EntityFrameworkStuff.GetPropertyValue<object>(Paragraph, name));
            // ParagraphFID links the row to the paragraph's ParagraphID. DocumentParagraphID_Ref
            // links it to the paragraph entity's own Guid key, which is Guid.Empty when that key
            // cannot be read.
            EntityFrameworkStuff.SetPropertyValue(entity, "ParagraphFID", ParagraphID);
            EntityFrameworkStuff.SetPropertyValue(entity, "DocumentParagraphID_Ref", EntityFrameworkStuff.GetPropertyValue<Guid>(Paragraph, EntityCopy.EntityType(Paragraph).Name + "_ID"));
            EntityFrameworkStuff.SetPropertyValue(entity, "CreationDateTime", DateTime.Now);

            LMatrixContext.Set(entityType).Add(entity);
            return entity;
        }

        /// <summary>
        /// The copies are rows of this box's level keyed to its paragraph, whatever level the source box is of.
        /// </summary>
        public void CopyImagesAndVideo(DP_Lnn_Box_ObservableObject_Base source)
        {
            // The source's lists are rebuilt first, so the copy works from current rows.
            source.Refresh_DI_DV_Lnn_Items();
            // Each row is looked up through the source, so the source level's set is searched; its
            // values then go into a fresh row of this box's level.
            foreach (IDI_Lnn_Box documentImage in source.DI_Lnn_Items.Concat(source.DA_Lnn_Items))
                EntityCopy.CopyEntityValues(source.ImageEntity(documentImage), NewLevelEntity("DocumentImage"));
            if (source.DV_Lnn_Item != null)
                EntityCopy.CopyEntityValues(source.VideoEntity(), NewLevelEntity("DocumentVideo"));

            // One save covers all the copies, then this box's own lists are rebuilt.
            SaveOne();
            Refresh_DI_DV_Lnn_Items();
        }

        private object ImageEntity(IDI_Lnn_Box dI_Lnn_Box)
        {
            // Find gives null for an ID the set does not hold.
            return LMatrixContext.Set(LevelEntityType("DocumentImage")).Find(dI_Lnn_Box.DocumentImage_Lnn_ID);
        }

        private object VideoEntity()
        {
            return DV_Lnn_Item == null ? null : LMatrixContext.Set(LevelEntityType("DocumentVideo")).Find(DV_Lnn_Item.DocumentVideo_Lnn_ID);
        }

        #endregion Level entities

        #region Online items delivered

        public bool ForceCancelButtonIsPressed { get; set; }

        /// <summary>
        /// Null until the first playlist delivery creates it.
        /// </summary>
        public ChannelPlaylistsCollection PresentedPlaylist_ChannelPlaylists_P_Method_StreamReader_CollectionClass { get; private set; }

        public class ChannelPlaylistsCollection
        {
            public ChannelPlaylistsData Root_DataProperty { get; } = new ChannelPlaylistsData();
        }

        public class ChannelPlaylistsData
        {
            public List<CheckablePlaylist> Child_CheckablePlaylist { get; } = new List<CheckablePlaylist>();

            public int CorrectOutput_Counter { get; set; }

            public int TotalItems_Count { get; set; }
        }

        /// <summary>
        /// Each delivered video is owned by this box and recorded in OnlineVideoIndex. The total
        /// counts everything shown so far, not just this batch.
        /// </summary>
        private void DeliverRowStates_By_PlaylistItemsResultCheckableYoutubeVideo(List<PlaylistItemsResultCheckableYoutubeVideo> output)
        {
            foreach (PlaylistItemsResultCheckableYoutubeVideo video in output)
            {
                video.Owner = this;
                video.VideoEntryWasLoadedFromYoutube = true;
                OnlineVideoIndex.Add(video.VideoId);
                PresentedVideoChannelRelatedVideos_OC.Add(video);
            }

            PresentedVideoChannelRelated_TotalVideo_Counter = PresentedVideoChannelRelatedVideos_OC.Count;
            // "Show more" stays enabled only after a full batch: with a batch size of 50, a batch
            // of 50 enables it and a batch of 37 disables it.
            ShowMorePresentedVideoChannelRelatedVideos_ButtonEnabledYN = output.Count >= NumberOfItemsToRetrieveFromYoutube;
            RaisePropertyChangedEvent("PresentedVideoChannelRelatedVideos_OC");
        }

        /// <summary>
        /// The collection keeps every playlist delivered so far, and the "show more" rule is the
        /// same as for videos.
        /// </summary>
        private void DeliverRowStates_By_Playlist(string channelId, List<CheckablePlaylist> output)
        {
            if (PresentedPlaylist_ChannelPlaylists_P_Method_StreamReader_CollectionClass == null)
                PresentedPlaylist_ChannelPlaylists_P_Method_StreamReader_CollectionClass = new ChannelPlaylistsCollection();
            ChannelPlaylistsData data = PresentedPlaylist_ChannelPlaylists_P_Method_StreamReader_CollectionClass.Root_DataProperty;

            foreach (CheckablePlaylist playlist in output)
            {
                // Playlists are owned by the box's Owner, whereas delivered videos are owned by
                // the box itself.
                playlist.Owner = Owner;
                playlist.PlaylistWasLoadedFromYoutube = true;
                OnlineVideoIndex.AddPlaylist(playlist.OriginalPlaylistId);
                PresentedVideoRelatedPlaylists_OC.Add(playlist);
                data.Child_CheckablePlaylist.Add(playlist);
            }

            // Counts the delivered playlists that hold a YoutubePlaylist, out of all of them.
            data.CorrectOutput_Counter = data.Child_CheckablePlaylist.Count(p => p.YoutubePlaylist != null);
            data.TotalItems_Count = data.Child_CheckablePlaylist.Count;
            PresentedVideoRelated_TotalPlaylists_Counter = PresentedVideoRelatedPlaylists_OC.Count;
            ShowMorePresentedVideoRelatedPlaylists_ButtonEnabledYN = output.Count >= NumberOfItemsToRetrieveFromYoutube;
            RaisePropertyChangedEvent("PlaylistRelatedPlaylistsBlockTitle");
        }

        #endregion Online items delivered

        #region Document point

        /// <summary>
        /// Null when the concrete box does not implement IDP_Lnn_Box.
        /// </summary>
        public IDP_Lnn_Box Model
        {
            get { return this as IDP_Lnn_Box; }
        }

        private bool _IsSelected;
        /// <summary>
        /// Selecting a box that its owner lists makes the owner show that box's page. IndexOf is
        /// zero-based and pages start at 1, so the first box shows page 1. Deselecting only raises
        /// the change.
        /// </summary>
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                RaisePropertyChangedEvent("IsSelected");

                TreeViewItem_ViewModel owner = Owner as TreeViewItem_ViewModel;
                if (value && owner != null && owner.DP_Lnn_Items != null && owner.DP_Lnn_Items.Contains(Model))
                    owner.SetVisibleParagraph(owner.DP_Lnn_Items.IndexOf(Model) + 1);
            }
        }

        /// <summary>
        /// Null while no points view model is attached.
        /// </summary>
        private Implementation.MediaPlayer EditorPlayer
        {
            get
            {
                return _Edit_DocumentPoints_ViewModel == null ? null : _Edit_DocumentPoints_ViewModel.ConnectedPlayer;
            }
        }

        /// <summary>
        /// Does nothing without a player, a video row or the video's local file. When the player is
        /// paused on, or playing, this same file it just resumes; otherwise it loads the file and
        /// seeks to the saved position.
        /// </summary>
        public void Play_VLC_MediaPlayer()
        {
            Implementation.MediaPlayer player = EditorPlayer;
            if (player == null || DV_Lnn_Item == null || !DV_Lnn_Item.LocalVideoFileExistsYN) return;

            if (CommandControls.PlayServices.GoesOnWithPlayerVideo(_Edit_DocumentPoints_ViewModel.PlayerState, _Edit_DocumentPoints_ViewModel.PlayerVideo, DV_Lnn_Item.VideoFullPathAndName))
            {
                player.Play();
                return;
            }

            // The player goes on with a paused item before a queued one, so the video it holds is stopped first.
            player.Stop();
            player.QueueItem(player.CreateMediaItem(DV_Lnn_Item.VideoFullPathAndName));
            _Edit_DocumentPoints_ViewModel.PlayerVideo = DV_Lnn_Item.VideoFullPathAndName;
            player.Play();

            // The saved position is in seconds and the player's time in milliseconds, so 12.5
            // becomes 12500.
            if (DV_Lnn_Item.LastViewedPosition.HasValue)
                player.Time = (long)(DV_Lnn_Item.LastViewedPosition.Value * 1000);
        }

        /// <summary>
        /// Pauses whatever the player holds, but saves the position only when that is this box's
        /// video.
        /// </summary>
        public void Pause_VLC_MediaPlayer()
        {
            Implementation.MediaPlayer player = EditorPlayer;
            if (player == null) return;

            player.Pause();
            if (DV_Lnn_Item != null && DV_Lnn_Item.VideoFullPathAndName == _Edit_DocumentPoints_ViewModel.PlayerVideo)
            {
                // Milliseconds go back to decimal seconds (12500 becomes 12.5), and the value is
                // also copied onto the view model.
                DV_Lnn_Item.LastViewedPosition = player.Time / 1000m;
                SaveOne();
                _Edit_DocumentPoints_ViewModel.LastViewedPosition = DV_Lnn_Item.LastViewedPosition;
            }
        }

        /// <summary>
        /// Removes this box's video record; the files stay.
        /// </summary>
        public void Delete()
        {
            DeleteDocumentVideo_Lnn(false, false);
        }

        /// <summary>
        /// A new wrapper on each read, acting on this box's playlist result videos.
        /// </summary>
        public PlaylistResultsSelection ListView_PlaylistResultsCollection
        {
            get { return new PlaylistResultsSelection(this); }
        }

        public class PlaylistResultsSelection
        {
            private readonly DP_Lnn_Box_ObservableObject_Base _Box;

            internal PlaylistResultsSelection(DP_Lnn_Box_ObservableObject_Base box)
            {
                _Box = box;
            }

            public void SelectAll()
            {
                SetAll(true);
            }

            public void UnselectAll()
            {
                SetAll(false);
            }

            private void SetAll(bool selectedYN)
            {
                // Without a collection there is nothing to change.
                if (_Box.PresentedPlaylistRelatedVideos_OC == null) return;

                foreach (PlaylistItemsResultCheckableYoutubeVideo video in _Box.PresentedPlaylistRelatedVideos_OC)
                    video.SelectedYN = selectedYN;
            }
        }

        #endregion Document point

        #region Images and attachments

        /// <summary>
        /// Returns false when the dialog is cancelled. The counter counts the chosen files, so the
        /// result is true whenever at least one file was picked.
        /// </summary>
        public bool AddNewDocumentImage_Lnn()
        {
            OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*" };
            if (dialog.ShowDialog() != true) return false;

            int counter = 0;
            // The order number is read for each file after the previous add has refreshed
            // DI_Lnn_Items.
            foreach (string fileName in dialog.FileNames)
                AddNewDocumentImage_Lnn(fileName, DI_Lnn_Items.Count + 1, ++counter, null);

            return counter > 0;
        }

        /// <summary>
        /// Returns false for a missing file; each call saves and refreshes on its own.
        /// </summary>
        public bool AddNewDocumentImage_Lnn(String imgSourceFullPathAndName, int NewOrderNumber, int Counter, decimal? pictureVideoPosition, bool forceSystemGeneratedUniqueGUIDNameYN = false)
        {
            if (!File.Exists(imgSourceFullPathAndName)) return false;

            // With a generated name, the file is copied next to the source under a new Guid with
            // the same extension, so ImagePath is the source's folder either way. The title always
            // comes from the original name without its extension.
            string imageFileName = forceSystemGeneratedUniqueGUIDNameYN
                ? Guid.NewGuid() + Path.GetExtension(imgSourceFullPathAndName) : Path.GetFileName(imgSourceFullPathAndName);
            if (forceSystemGeneratedUniqueGUIDNameYN)
                File.Copy(imgSourceFullPathAndName, Path.Combine(Path.GetDirectoryName(imgSourceFullPathAndName), imageFileName));

            object documentImage = NewLevelEntity("DocumentImage");
            EntityFrameworkStuff.SetPropertyValue(documentImage, "ContentTypeIorA", "I");
            EntityFrameworkStuff.SetPropertyValue(documentImage, "ImagePath", Path.GetDirectoryName(imgSourceFullPathAndName));
            EntityFrameworkStuff.SetPropertyValue(documentImage, "ImageFileName", imageFileName);
            EntityFrameworkStuff.SetPropertyValue(documentImage, "ImageTitle", Path.GetFileNameWithoutExtension(imgSourceFullPathAndName));
            EntityFrameworkStuff.SetPropertyValue(documentImage, "OrderNumber", (short)NewOrderNumber);
            // The order number plus the counter: order 3 and counter 1 give ImageID 4. Both
            // numbers are stored as short.
            EntityFrameworkStuff.SetPropertyValue(documentImage, "ImageID", (short)(NewOrderNumber + Counter));
            EntityFrameworkStuff.SetPropertyValue(documentImage, "VideoPosition", pictureVideoPosition);

            SaveOne();
            Refresh_DI_DV_Lnn_Items();
            return true;
        }

        /// <summary>
        /// Accepts a file or a folder. For a folder path ending in "b", the path part is its parent
        /// and the name is "b". The original and current locations start out equal, and resultMsg
        /// is null on success.
        /// </summary>
        public bool AddNewDocumentAttachment_Lnn(String attachmentSourceFullPathAndName, int NewOrderNumber, int Counter, out String resultMsg)
        {
            if (!File.Exists(attachmentSourceFullPathAndName) && !Directory.Exists(attachmentSourceFullPathAndName))
            {
                resultMsg = "The attachment does not exist: " + attachmentSourceFullPathAndName;
                return false;
            }

            object documentAttachment = NewLevelEntity("DocumentImage");
            EntityFrameworkStuff.SetPropertyValue(documentAttachment, "ContentTypeIorA", "A");
            EntityFrameworkStuff.SetPropertyValue(documentAttachment, "OriginalAttachmentPath", Path.GetDirectoryName(attachmentSourceFullPathAndName));
            EntityFrameworkStuff.SetPropertyValue(documentAttachment, "OriginalAttachmentFileName", Path.GetFileName(attachmentSourceFullPathAndName));
            EntityFrameworkStuff.SetPropertyValue(documentAttachment, "AttachmentPath", Path.GetDirectoryName(attachmentSourceFullPathAndName));
            EntityFrameworkStuff.SetPropertyValue(documentAttachment, "AttachmentFileName", Path.GetFileName(attachmentSourceFullPathAndName));
            EntityFrameworkStuff.SetPropertyValue(documentAttachment, "ImageTitle", Path.GetFileName(attachmentSourceFullPathAndName));
            EntityFrameworkStuff.SetPropertyValue(documentAttachment, "OrderNumber", (short)NewOrderNumber);

            SaveOne();
            Refresh_DI_DV_Lnn_Items();
            resultMsg = null;
            return true;
        }

        public void UploadNewImage(IDI_Lnn_Box dI_Lnn_Box)
        {
        }

        /// <summary>
        /// A new command on each read.
        /// </summary>
        public ICommand AddPicturesByDialogCommand
        {
            get { return new RelayCommand(param => AddNewDocumentImage_Lnn()); }
        }

        public ICommand AddAttachmentsByDialogCommand
        {
            get
            {
                return new RelayCommand(param =>
                {
                    OpenFileDialog dialog = new OpenFileDialog { Multiselect = true };
                    if (dialog.ShowDialog() != true) return;

                    string resultMsg;
                    int counter = 0;
                    foreach (string fileName in dialog.FileNames)
                        AddNewDocumentAttachment_Lnn(fileName, DA_Lnn_Items.Count + 1, ++counter, out resultMsg);
                });
            }
        }

        #endregion Images and attachments

        #region Video

        /// <summary>
        /// Built fresh on each read, holding the video box or nothing.
        /// </summary>
        public ObservableCollection<IDV_Lnn_Box> DV_Lnn_BoxColl
        {
            get
            {
                ObservableCollection<IDV_Lnn_Box> videos = new ObservableCollection<IDV_Lnn_Box>();
                if (DV_Lnn_Item != null) videos.Add(DV_Lnn_Item);
                // Removing the box from this collection clears DV_Lnn_Item; the record itself
                // stays.
                videos.CollectionChanged += (s, e) =>
                {
                    if (e.OldItems != null && e.OldItems.Contains(DV_Lnn_Item))
                        DV_Lnn_Item = null;
                };
                return videos;
            }
        }

        public void SaveDocumentVideoLmatrix()
        {
            SaveOne();
        }

        /// <summary>
        /// Visible only for a video that has an online ID; the reverse property shows exactly when
        /// this one hides.
        /// </summary>
        public Visibility OnlineVideoValidDependentVisibility
        {
            get { return DV_Lnn_Item != null && !string.IsNullOrEmpty(DV_Lnn_Item.OnlineVideoID) ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility OnlineVideoValidDependentReverseVisibility
        {
            get { return OnlineVideoValidDependentVisibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// The player's volume, kept on a video when it is muted.
        /// </summary>
        public byte? LastVoiceValue
        {
            // Reads the status bar's volume, cast to byte, so it is never null although the type
            // allows null.
            get { return (byte)NonStatic_StatusBar_ViewModel.Instance.VideoVolumeSlider_Value; }
        }

        /// <summary>
        /// Creates a video row only when DV_Lnn_Item is null; otherwise the existing box is
        /// returned untouched.
        /// </summary>
        public IDV_Lnn_Box AddNewEmptyDocumentVideoRecord_Lnn()
        {
            if (DV_Lnn_Item == null)
            {
                NewLevelEntity("DocumentVideo");
                SaveOne();
                Refresh_DI_DV_Lnn_Items();
            }
            return DV_Lnn_Item;
        }

        public bool AddNewDocumentVideo_Lnn(String videoSourceFullPathAndName)
        {
            return false;
        }

        /// <summary>
        /// Returns false when both IDs are null or empty.
        /// </summary>
        public bool SaveOnlineVideoAndOrPlaylistReference_Lnn(String onlineVideoID = null, String onlineVideoPlaylistID = null, String newDocHeaderText = null)
        {
            if (string.IsNullOrEmpty(onlineVideoID) && string.IsNullOrEmpty(onlineVideoPlaylistID)) return false;

            AddNewEmptyDocumentVideoRecord_Lnn();
            // Only arguments that are not null are written, so an empty video ID given with a
            // playlist ID sets OnlineVideoID to an empty string. The owner's header text changes
            // only when both an owner and a text are present.
            if (onlineVideoID != null) DV_Lnn_Item.OnlineVideoID = onlineVideoID;
            if (onlineVideoPlaylistID != null) DV_Lnn_Item.OnlineVideoPlaylistID = onlineVideoPlaylistID;
            if (!string.IsNullOrEmpty(newDocHeaderText) && Owner != null) Owner.DocHeaderText = newDocHeaderText;

            SaveOne();
            return true;
        }

        /// <summary>
        /// A file is deleted only when its flag is true, and the local file must also exist.
        /// </summary>
        public void DeleteDocumentVideo_Lnn(bool? deleteVideoFileFromSystemYN, bool? deleteOriginalVideoSourceFileYN)
        {
            if (DV_Lnn_Item == null) return;

            if (deleteVideoFileFromSystemYN == true && DV_Lnn_Item.LocalVideoFileExistsYN)
                File.Delete(DV_Lnn_Item.VideoFullPathAndName);
            if (deleteOriginalVideoSourceFileYN == true)
                DeleteOriginalVideoSourceFile_Lnn();

            // The record is marked IsDeletedYN rather than removed from the context.
            EntityFrameworkStuff.SetPropertyValue(VideoEntity(), "IsDeletedYN", true);
            SaveOne();
            Refresh_DI_DV_Lnn_Items();
        }

        public void DeleteOriginalVideoSourceFile_Lnn()
        {
            if (DV_Lnn_Item == null || string.IsNullOrEmpty(DV_Lnn_Item.OriginalVideoFileName)) return;

            // A null folder yields just the file name, which File.Exists resolves against the
            // current directory.
            string originalVideo = Path.Combine(DV_Lnn_Item.OriginalVideoPath ?? string.Empty, DV_Lnn_Item.OriginalVideoFileName);
            if (File.Exists(originalVideo))
                File.Delete(originalVideo);
        }

        /// <summary>
        /// The online ID is saved first, which creates the video row that the callback fills in.
        /// </summary>
        public bool DownloadNewDocumentOnlineVideo_Lnn(String onlineVideoID, int resolution, int sessionDownloadCounter, ref bool dialogHasAlreadyBeenShownYN)
        {
            SaveOnlineVideoAndOrPlaylistReference_Lnn(onlineVideoID);

            // The ref flag lets only the first download of a session ask for options: of three
            // downloads in a row, only the first passes true.
            bool askForOptions = !dialogHasAlreadyBeenShownYN;
            dialogHasAlreadyBeenShownYN = true;
            return OnlineVideoDownloadWorker.Start(this, onlineVideoID, OnlineVideoDownloadWorker.FormatMP4, resolution, askForOptions, downloadedFile =>
            {
                // A null file leaves the row as it is.
                if (downloadedFile == null) return;

                object documentVideo = VideoEntity();
                EntityFrameworkStuff.SetPropertyValue(documentVideo, "VideoPath", Path.GetDirectoryName(downloadedFile));
                EntityFrameworkStuff.SetPropertyValue(documentVideo, "VideoFileName", Path.GetFileName(downloadedFile));
                SaveOne();
                Refresh_DI_DV_Lnn_Items();
            });
        }

        public bool DownloadNewDocumentMP3_Lnn(String onlineVideoID)
        {
            SaveOnlineVideoAndOrPlaylistReference_Lnn(onlineVideoID);

            // Never asks for options, and the finished file is not written to the video row.
            return OnlineVideoDownloadWorker.Start(this, onlineVideoID, OnlineVideoDownloadWorker.FormatMP3, 360, false, downloadedFile => { });
        }

        public void CancelDownloadOnlineVideo_Lnn()
        {
        }

        public void CancelDownloadMP3_Lnn()
        {
        }

        #endregion Video

        #region Online video presentation

        public String CurrentlySelected_OnlineVideoID_OnVideoPresentationPage { get; set; }

        public String CurrentlySelected_OnlineVideoID_OnPlaylistPresentationPage { get; set; }

        public void Load_PresentedPLAYLIST_AllRelatedItemsContent(String playlistID, bool changeHeaderTextYN)
        {
        }

        public void Load_PresentedPLAYLIST_NoRelatedItemsContent(String playlistID, bool changeHeaderTextYN)
        {
        }

        public bool TakeSnapshotOfWebpage_LongRunningMethod(String url)
        {
            return false;
        }

        #endregion Online video presentation

        #region Web history

        public void AddTempWebHistory(Uri uri, String _newUrlTitle)
        {
            // Without a link or a points view model, nothing is recorded.
            if (uri == null || _Edit_DocumentPoints_ViewModel == null) return;

            if (_Edit_DocumentPoints_ViewModel.TempWebHistoryItems == null)
                _Edit_DocumentPoints_ViewModel.TempWebHistoryItems = new ObservableCollection<TempWebHistory>();

            // Entries are numbered by list position as short, so the first gets 1, and the
            // paragraph's level keys come from DHL_FID. Here the entry goes only into the view
            // model's in-memory list.
            TempWebHistory tempWebHistory = new TempWebHistory(_Edit_DocumentPoints_ViewModel).CreateTempWebHistory(_Edit_DocumentPoints_ViewModel, Guid.NewGuid(), DocumentFID,
                DHL_FID(1), DHL_FID(2), DHL_FID(3), DHL_FID(4), DHL_FID(5), DHL_FID(6), 0, 0, 0, 0, ParagraphID, (short)(_Edit_DocumentPoints_ViewModel.TempWebHistoryItems.Count + 1));
            tempWebHistory.WebsiteURL = uri.ToString();
            tempWebHistory.WebsiteTitle = _newUrlTitle;
            tempWebHistory.CreationDateTime = DateTime.Now;

            _Edit_DocumentPoints_ViewModel.TempWebHistoryItems.Add(tempWebHistory);
        }

        public void AddLinkToTempWebHistoryAndFillPageName(Uri uri)
        {
            // The page title is the link's host name.
            if (uri != null) AddTempWebHistory(uri, uri.Host);
        }

        /// <summary>
        /// Level 1 reads "DHL_01_FID". The value is 0 when that property is missing or holds
        /// anything other than an int.
        /// </summary>
        private int DHL_FID(int level)
        {
            return EntityFrameworkStuff.GetPropertyValue<int>(Paragraph, "DHL_0" + level + "_FID");
        }

        #endregion Web history

        #region Code lists and data fields

        private ObservableCollection<CodeListItemsNumeric> _CodeListItemsNumerics;
        public ObservableCollection<CodeListItemsNumeric> CodeListItemsNumerics
        {
            get { return _CodeListItemsNumerics; }
            set { _CodeListItemsNumerics = value; RaisePropertyChangedEvent("CodeListItemsNumerics"); }
        }

        private ObservableCollection<CodeListItemsAlfanumeric> _CodeListItemsAlfanumerics;
        public ObservableCollection<CodeListItemsAlfanumeric> CodeListItemsAlfanumerics
        {
            get { return _CodeListItemsAlfanumerics; }
            set { _CodeListItemsAlfanumerics = value; RaisePropertyChangedEvent("CodeListItemsAlfanumerics"); }
        }

        public void Refresh_CodeListItemsNumerics()
        {
        }

        public void Refresh_CodeListItemsAlfanumerics()
        {
        }

        public void AddFieldProperties()
        {
        }

        public void DeleteFieldProperties()
        {
        }

        #endregion Code lists and data fields

        #region Text view and paging

        /// <summary>
        /// One flag backs both views, and setting either one raises both names, so the rich and
        /// plain views always switch together.
        /// </summary>
        private bool _RichTextContentVisibleYN = true;
        public Boolean RichTextContentVisibleYN
        {
            get { return _RichTextContentVisibleYN; }
            set
            {
                _RichTextContentVisibleYN = value;
                RaisePropertyChangedEvent("RichTextContentVisibleYN");
                RaisePropertyChangedEvent("PlainTextContentVisibleYN");
            }
        }

        /// <summary>
        /// The inverse of RichTextContentVisibleYN.
        /// </summary>
        public Boolean PlainTextContentVisibleYN
        {
            get { return !_RichTextContentVisibleYN; }
            set { RichTextContentVisibleYN = !value; }
        }

        public int MinValue
        {
            get { return 1; }
        }

        /// <summary>
        /// The owner's highest page number, at least 1: with no owner, or a maximum of 0, it gives
        /// 1.
        /// </summary>
        public int MaxValue
        {
            get { return Owner == null ? 1 : Math.Max(1, Owner.CurrentMaxPageNumber); }
        }

        #endregion Text view and paging
    }
}
