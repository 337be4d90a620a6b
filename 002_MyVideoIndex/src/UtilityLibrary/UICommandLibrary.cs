/*
 * Builds a fixed set of WPF routed UI commands once and hands them out through static read-only
 * properties, so menus, buttons and key bindings across the program can share the same command
 * objects. The static constructor creates every command. It gives each one its display text, a
 * name, this class as owner, and a gesture collection that is either empty or holds a single
 * keyboard shortcut. Each property only returns its backing field and adds no logic. Whatever a
 * command does comes from the CommandBinding handlers that elements attach for it, not from this
 * class.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary
{
    /// <summary>
    /// Contains all the RoutedCommands for UI elements.
    /// </summary>
    public class UICommandLibrary
    {
        #region Fields

        /// <summary>
        /// Backing fields for the exposed commands, one per property. Every field is assigned
        /// exactly once, in the static constructor, and no other code in this class writes to them,
        /// so each holds a single instance for the life of the application domain.
        /// </summary>
        private static RoutedUICommand addToSubLevelPosition;
        private static RoutedUICommand changePicture;
        /// <summary>
        /// Holds the command given Ctrl+V; the Ctrl+C and Ctrl+X shortcuts belong to the two
        /// separate toggle commands, not to this one.
        /// </summary>
        private static RoutedUICommand copyMoveCurrentItemCommand;
        private static RoutedUICommand deleteCurrentItem;
        private static RoutedUICommand deleteDocumentCommand;
        private static RoutedUICommand deletePicture;
        /// <summary>
        /// Exposed through DownloadMP3sIncludingSublevels; field and property differ in
        /// capitalization and suffix, so search for both when renaming.
        /// </summary>
        private static RoutedUICommand downloadMp3sIncludingSublevelsCommand;
        private static RoutedUICommand exportCatalogCommand;
        private static RoutedUICommand importCatalogCommand;
        private static RoutedUICommand moveAfterCurrentItemCommand;
        private static RoutedUICommand moveBeforeCurrentItemCommand;
        private static RoutedUICommand pasteAfterCurrentItemCommand;
        private static RoutedUICommand pastePictureCommand;
        /// <summary>
        /// The six sort commands (two by creation date, two by name, one by identifier, one by
        /// order number) are all created with empty gesture collections, so none has a keyboard
        /// shortcut.
        /// </summary>
        private static RoutedUICommand sortAscendingDocumentByCreationDateAndTimeCommand;
        private static RoutedUICommand sortAscendingDocumentByNameCommand;
        private static RoutedUICommand sortDesendingDocumentByCreationDateAndTimeCommand;
        private static RoutedUICommand sortDesendingDocumentByNameCommand;
        private static RoutedUICommand sortDocumentByIdentifierCommand;
        private static RoutedUICommand sortDocumentByOrderNumberCommand;
        /// <summary>
        /// Labeled "Copy Current Menu" and bound to Ctrl+C; the move toggle below is labeled "Move
        /// Current Menu" and bound to Ctrl+X.
        /// </summary>
        private static RoutedUICommand toggleCopyStateForCurrentItem;
        private static RoutedUICommand toggleMoveStateForCurrentItem;
        private static RoutedUICommand editDocumentCommand;
        private static RoutedUICommand editDocumentPointsCommand;
        /// <summary>
        /// addToFirstPosition, addToLastPosition, addAfterCurrentPosition, addBeforeCurrentPosition
        /// and addToSubLevelPosition all use Ctrl+Shift with one letter each: F, L, A, B and S.
        /// </summary>
        private static RoutedUICommand addToFirstPosition;
        /// <summary>
        /// expandCurrent uses Ctrl+E and collapseCurrent uses Alt+E, so the pair differs only by
        /// modifier.
        /// </summary>
        private static RoutedUICommand expandCurrent;
        private static RoutedUICommand collapseCurrent;
        private static RoutedUICommand addToLastPosition;
        private static RoutedUICommand addAfterCurrentPosition;
        private static RoutedUICommand addBeforeCurrentPosition;
        /// <summary>
        /// The website and video-picture snapshot commands are the only sublevel commands with a
        /// shortcut (Alt+W and Alt+P); the video and MP3 sublevel downloads have none.
        /// </summary>
        private static RoutedUICommand addWebsiteSnapshotIncludingSublevels;
        private static RoutedUICommand addVideoPictureSnapshotsEveryXSecondsIncludingSublevels;
        private static RoutedUICommand downloadVideosIncludingSublevels;
        /// <summary>
        /// The three per-item download commands carry no shortcut; their labels are "Download Video
        /// File", "Download Video File at Low Resolution" and "Download Mp3 Audio File".
        /// </summary>
        private static RoutedUICommand downloadCurrentItemsVideo;
        private static RoutedUICommand downloadCurrentItemsVideoLowRes;
        private static RoutedUICommand downloadCurrentItemsMP3;
        /// <summary>
        /// The four attachment commands have no shortcuts; changeAttachment is labeled "Edit
        /// Attachment" in the UI.
        /// </summary>
        private static RoutedUICommand changeAttachment;
        private static RoutedUICommand deleteAttachment;
        private static RoutedUICommand pasteAttachment;
        private static RoutedUICommand openAttachment;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Add document info before current position.
        /// </summary>
        public static RoutedUICommand AddBeforeCurrentPosition
        {
            // Returns the single instance created by the static constructor; C# runs that
            // constructor before the first access to any static member, so this getter never sees
            // the field unassigned. Handlers must bind this same instance, because a
            // CommandBinding matches its command by reference. The label shown is "Above
            // Selection", with Ctrl+Shift+B.
            get
            {
                return addBeforeCurrentPosition;
            }
        }

        /// <summary>
        /// Add document info after current position.
        /// </summary>
        public static RoutedUICommand AddAfterCurrentPosition
        {
            // Shown as "Behind Selection" with Ctrl+Shift+A, so the menu text and this property
            // name differ.
            get
            {
                return addAfterCurrentPosition;
            }
        }

        /// <summary>
        /// Add document info to the first position.
        /// </summary>
        public static RoutedUICommand AddToFirstPosition
        {
            // Shown as "To List Top" with Ctrl+Shift+F.
            get
            {
                return addToFirstPosition;
            }
        }

        /// <summary>
        /// Add document info to the last position.
        /// </summary>
        public static RoutedUICommand AddToLastPosition
        {
            // Shown as "To List Bottom" with Ctrl+Shift+L.
            get
            {
                return addToLastPosition;
            }
        }

        /// <summary>
        /// Add document info to the sub level position.
        /// </summary>
        public static RoutedUICommand AddToSubLevelPosition
        {
            // Shown as "To Sublevel" with Ctrl+Shift+S.
            get
            {
                return addToSubLevelPosition;
            }
        }

        /// <summary>
        /// Delete the current menu.
        /// </summary>
        public static RoutedUICommand DeleteCurrentItem
        {
            // Shown as "Delete Current Menu" and bound to the Delete key with no modifier.
            get
            {
                return deleteCurrentItem;
            }
        }

        /// <summary>
        /// Toggles copy state for the current item.
        /// </summary>
        public static RoutedUICommand ToggleCopyStateForCurrentItem
        {
            // Shown as "Copy Current Menu" with Ctrl+C.
            get
            {
                return toggleCopyStateForCurrentItem;
            }
        }

        /// <summary>
        /// Toggles move state for the current item.
        /// </summary>
        public static RoutedUICommand ToggleMoveStateForCurrentItem
        {
            // Shown as "Move Current Menu" with Ctrl+X.
            get
            {
                return toggleMoveStateForCurrentItem;
            }
        }

        /// <summary>
        /// Copies or moves the current item.
        /// </summary>
        public static RoutedUICommand CopyMoveCurrentItem
        {
            // Shown as "Copy / Move Current Menu" with Ctrl+V; the property drops the Command
            // suffix its field carries.
            get
            {
                return copyMoveCurrentItemCommand;
            }
        }

        /// <summary>
        /// Pastes document info copy after current position.
        /// </summary>
        public static RoutedUICommand PasteAfterCurrentItem
        {
            // Bound to Ctrl+Alt+V, which differs from CopyMoveCurrentItem's Ctrl+V only by Alt.
            get
            {
                return pasteAfterCurrentItemCommand;
            }
        }

        /// <summary>
        /// Moves the current item before current position.
        /// </summary>
        public static RoutedUICommand MoveBeforeCurrentItem
        {
            // Bound to Ctrl+M.
            get
            {
                return moveBeforeCurrentItemCommand;
            }
        }

        /// <summary>
        /// Moves the current item after current position.
        /// </summary>
        public static RoutedUICommand MoveAfterCurrentItem
        {
            // Bound to Ctrl+Alt+M, the Alt variant of MoveBeforeCurrentItem's shortcut, mirroring
            // the Ctrl+V and Ctrl+Alt+V pair.
            get
            {
                return moveAfterCurrentItemCommand;
            }
        }

        /// <summary>
        /// Expands all subitem levels for the current menu.
        /// </summary>
        public static RoutedUICommand ExpandCurrent
        {
            // Shown as "Expand All" with Ctrl+E.
            get
            {
                return expandCurrent;
            }
        }

        /// <summary>
        /// Collapses all subitem levels for the current menu.
        /// </summary>
        public static RoutedUICommand CollapseCurrent
        {
            // Shown as "Collapse All" with Alt+E; Ctrl is not part of this gesture.
            get
            {
                return collapseCurrent;
            }
        }

        /// <summary>
        /// Adds a web site snapshot of websides on all sublevels.
        /// </summary>
        public static RoutedUICommand AddWebsiteSnapshotIncludingSublevels
        {
            // Bound to Alt+W; its label ends with "(Download All Sublevels)".
            get
            {
                return addWebsiteSnapshotIncludingSublevels;
            }
        }

        /// <summary>
        /// Downloads the video files on all sublevels.
        /// </summary>
        public static RoutedUICommand DownloadVideosIncludingSublevels
        {
            // No shortcut; labeled "Download Video Files (Download All Sublevels)".
            get
            {
                return downloadVideosIncludingSublevels;
            }
        }

        /// <summary>
        /// Downloads the current document's video in mp4 format.
        /// </summary>
        public static RoutedUICommand DownloadCurrentItemsVideo
        {
            // No shortcut; labeled "Download Video File".
            get
            {
                return downloadCurrentItemsVideo;
            }
        }

        /// <summary>
        /// Downloads the current document's video in low-resolution mp4 format.
        /// </summary>
        public static RoutedUICommand DownloadCurrentItemsVideoLowRes
        {
            // No shortcut; labeled "Download Video File at Low Resolution".
            get
            {
                return downloadCurrentItemsVideoLowRes;
            }
        }

        /// <summary>
        /// Downloads the audio of videos on all sublevels in MP3 format.
        /// </summary>
        public static RoutedUICommand DownloadMP3sIncludingSublevels
        {
            // No shortcut; labeled "Download Mp3 Audio Files (Download All Sublevels)".
            get
            {
                return downloadMp3sIncludingSublevelsCommand;
            }
        }

        /// <summary>
        /// Downloads the current document's audio in MP3 format.
        /// </summary>
        public static RoutedUICommand DownloadCurrentItemsMP3
        {
            // No shortcut; labeled "Download Mp3 Audio File".
            get
            {
                return downloadCurrentItemsMP3;
            }
        }

        /// <summary>
        /// Adds a video picture snapshot at every given number of seconds of videos on all sublevels.
        /// </summary>
        public static RoutedUICommand AddVideoPictureSnapshotsEveryXSecondsIncludingSublevels
        {
            // Bound to Alt+P. Nothing in the command supplies the number of seconds its label
            // mentions; any such value has to reach the handler another way, such as a command
            // parameter.
            get
            {
                return addVideoPictureSnapshotsEveryXSecondsIncludingSublevels;
            }
        }

        /// <summary>
        /// Changes picture image of selected document.
        /// </summary>
        public static RoutedUICommand ChangePicture
        {
            // Labeled "Change Picture..."; the trailing dots are part of both text and name.
            get
            {
                return changePicture;
            }
        }

        /// <summary>
        /// Deletes picture image of selected document.
        /// </summary>
        public static RoutedUICommand DeletePicture
        {
            // No shortcut; labeled "Delete Picture".
            get
            {
                return deletePicture;
            }
        }

        /// <summary>
        /// Pastes picture image from clipboard.
        /// </summary>
        public static RoutedUICommand PastePictureCommand
        {
            // No shortcut, unlike the Ctrl+V commands, so pasting a picture is reached only
            // through a bound element or code.
            get
            {
                return pastePictureCommand;
            }
        }

        /// <summary>
        /// Sorts document list in ascending order by creation date and time.
        /// </summary>
        public static RoutedUICommand SortAscendingDocumentByCreationDateAndTimeCommand
        {
            // Labeled "Ascending By Creation Date And Time"; like all six sort commands, its label
            // leaves out the word "Sort".
            get
            {
                return sortAscendingDocumentByCreationDateAndTimeCommand;
            }
        }

        /// <summary>
        /// Sorts document list in descending order by creation date and time.
        /// </summary>
        public static RoutedUICommand SortDesendingDocumentByCreationDateAndTimeCommand
        {
            // Labeled "Descending By Creation Date And Time".
            get
            {
                return sortDesendingDocumentByCreationDateAndTimeCommand;
            }
        }

        /// <summary>
        /// Sorts document list ascending by name.
        /// </summary>
        public static RoutedUICommand SortAscendingDocumentByNameCommand
        {
            // Labeled "Ascending By Document Name".
            get
            {
                return sortAscendingDocumentByNameCommand;
            }
        }

        /// <summary>
        /// Sorts document list descending by name.
        /// </summary>
        public static RoutedUICommand SortDesendingDocumentByNameCommand
        {
            // Labeled "Descending By Document Name".
            get
            {
                return sortDesendingDocumentByNameCommand;
            }
        }

        /// <summary>
        /// Sorts document list bye unique item identifier.
        /// </summary>
        public static RoutedUICommand SortDocumentByIdentifierCommand
        {
            // Labeled "By Unique Identifier".
            get
            {
                return sortDocumentByIdentifierCommand;
            }
        }

        /// <summary>
        /// Sorts document list bye unique item order number.
        /// </summary>
        public static RoutedUICommand SortDocumentByOrderNumberCommand
        {
            // Labeled "By Current Order Number".
            get
            {
                return sortDocumentByOrderNumberCommand;
            }
        }

        /// <summary>
        /// Edits the document.
        /// </summary>
        public static RoutedUICommand EditDocumentCommand
        {
            // Labeled "Edit Document..." with no shortcut.
            get
            {
                return editDocumentCommand;
            }
        }

        /// <summary>
        /// Edits the document's points and sticky notes.
        /// </summary>
        public static RoutedUICommand EditDocumentPointsCommand
        {
            // Labeled "Edit Document's Points and Sticky Notes..." with no shortcut.
            get
            {
                return editDocumentPointsCommand;
            }
        }

        /// <summary>
        /// Exports catalog.
        /// </summary>
        public static RoutedUICommand ExportCatalogCommand
        {
            // Labeled "Export Document Catalog" with no shortcut.
            get
            {
                return exportCatalogCommand;
            }
        }

        /// <summary>
        /// Imports catalog.
        /// </summary>
        public static RoutedUICommand ImportCatalogCommand
        {
            // Labeled "Import Document Catalog" with no shortcut.
            get
            {
                return importCatalogCommand;
            }
        }

        /// <summary>
        /// Deletes document.
        /// </summary>
        public static RoutedUICommand DeleteDocumentCommand
        {
            // Labeled "Remove Document" and has no shortcut, unlike DeleteCurrentItem, which has
            // the Delete key.
            get
            {
                return deleteDocumentCommand;
            }
        }

        /// <summary>
        /// Changes the attachment of document.
        /// </summary>
        public static RoutedUICommand ChangeAttachment
        {
            // Labeled "Edit Attachment" with no shortcut.
            get
            {
                return changeAttachment;
            }
        }

        /// <summary>
        /// Deletes the attachment of document.
        /// </summary>
        public static RoutedUICommand DeleteAttachment
        {
            // Labeled "Delete Attachment" with no shortcut.
            get
            {
                return deleteAttachment;
            }
        }

        /// <summary>
        /// Pastes the attachment of document from clipboard.
        /// </summary>
        public static RoutedUICommand PasteAttachment
        {
            // Labeled "Paste Attachment" with no shortcut.
            get
            {
                return pasteAttachment;
            }
        }

        /// <summary>
        /// Opens the attachment of document in a file explorer.
        /// </summary>
        public static RoutedUICommand OpenAttachment
        {
            // Labeled "Open Attachment in Explorer" with no shortcut.
            get
            {
                return openAttachment;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes all fields.
        /// </summary>
        static UICommandLibrary()
        {
            // Runs once, before the first use of any static member. If anything here throws, for
            // example a KeyGesture refusing its key and modifier pair, the runtime wraps it in
            // TypeInitializationException, and every later access to this class fails the same
            // way. Each shortcut is built in three steps: a fresh collection, one KeyGesture added
            // to it, then the command created with that collection.
            InputGestureCollection pasteAfterCurrent = new InputGestureCollection();
            pasteAfterCurrent.Add(new KeyGesture(Key.V, ModifierKeys.Alt | ModifierKeys.Control));
            // Text and name receive the same string in every call here, so editing a menu label
            // also changes the command's Name; the owner type is always this class.
            pasteAfterCurrentItemCommand = new RoutedUICommand("Paste After Current Position", "Paste After Current Position", typeof(UICommandLibrary), pasteAfterCurrent);
            InputGestureCollection moveBeforeCurrent = new InputGestureCollection();
            moveBeforeCurrent.Add(new KeyGesture(Key.M, ModifierKeys.Control));
            moveBeforeCurrentItemCommand = new RoutedUICommand("Move Before Current Position", "Move Before Current Position", typeof(UICommandLibrary), moveBeforeCurrent);
            InputGestureCollection moveAfterCurrent = new InputGestureCollection();
            moveAfterCurrent.Add(new KeyGesture(Key.M, ModifierKeys.Alt | ModifierKeys.Control));
            moveAfterCurrentItemCommand = new RoutedUICommand("Move After Current Position", "Move After Current Position", typeof(UICommandLibrary), moveAfterCurrent);
            InputGestureCollection copyMoveCurrentMenu = new InputGestureCollection();
            // Ctrl+V goes to the combined copy/move command, while Ctrl+C and Ctrl+X below go to
            // the two toggle commands.
            copyMoveCurrentMenu.Add(new KeyGesture(Key.V, ModifierKeys.Control));
            copyMoveCurrentItemCommand = new RoutedUICommand("Copy / Move Current Menu", "Copy / Move Current Menu", typeof(UICommandLibrary), copyMoveCurrentMenu);
            InputGestureCollection copyCurrentMenu = new InputGestureCollection();
            copyCurrentMenu.Add(new KeyGesture(Key.C, ModifierKeys.Control));
            toggleCopyStateForCurrentItem = new RoutedUICommand("Copy Current Menu", "Copy Current Menu", typeof(UICommandLibrary), copyCurrentMenu);
            InputGestureCollection moveCurrentMenu = new InputGestureCollection();
            moveCurrentMenu.Add(new KeyGesture(Key.X, ModifierKeys.Control));
            toggleMoveStateForCurrentItem = new RoutedUICommand("Move Current Menu", "Move Current Menu", typeof(UICommandLibrary), moveCurrentMenu);
            InputGestureCollection deleteCurrentMenu = new InputGestureCollection();
            // ModifierKeys.None leaves the plain Delete key. KeyGesture allows this because Delete
            // is not a letter or digit; a letter or digit without Ctrl, Alt or Windows would make
            // its constructor throw NotSupportedException.
            deleteCurrentMenu.Add(new KeyGesture(Key.Delete, ModifierKeys.None));
            deleteCurrentItem = new RoutedUICommand("Delete Current Menu", "Delete Current Menu", typeof(UICommandLibrary), deleteCurrentMenu);
            // Commands passed a new empty collection have no keyboard shortcut and run only when a
            // bound element or code invokes them.
            sortDocumentByOrderNumberCommand = new RoutedUICommand("By Current Order Number", "By Current Order Number", typeof(UICommandLibrary), new InputGestureCollection());
            sortDocumentByIdentifierCommand = new RoutedUICommand("By Unique Identifier", "By Unique Identifier", typeof(UICommandLibrary), new InputGestureCollection());
            sortDesendingDocumentByNameCommand = new RoutedUICommand("Descending By Document Name", "Descending By Document Name", typeof(UICommandLibrary), new InputGestureCollection());
            sortAscendingDocumentByNameCommand = new RoutedUICommand("Ascending By Document Name", "Ascending By Document Name", typeof(UICommandLibrary), new InputGestureCollection());
            sortDesendingDocumentByCreationDateAndTimeCommand = new RoutedUICommand("Descending By Creation Date And Time", "Descending By Creation Date And Time", typeof(UICommandLibrary), new InputGestureCollection());
            sortAscendingDocumentByCreationDateAndTimeCommand = new RoutedUICommand("Ascending By Creation Date And Time", "Ascending By Creation Date And Time", typeof(UICommandLibrary), new InputGestureCollection());
            changePicture = new RoutedUICommand("Change Picture...", "Change Picture...", typeof(UICommandLibrary), new InputGestureCollection());
            deletePicture = new RoutedUICommand("Delete Picture", "Delete Picture", typeof(UICommandLibrary), new InputGestureCollection());
            downloadMp3sIncludingSublevelsCommand = new RoutedUICommand("Download Mp3 Audio Files (Download All Sublevels)", "Download Mp3 Audio Files (Download All Sublevels)", typeof(UICommandLibrary), new InputGestureCollection());
            pastePictureCommand = new RoutedUICommand("Paste Picture", "Paste Picture", typeof(UICommandLibrary), new InputGestureCollection());
            exportCatalogCommand = new RoutedUICommand("Export Document Catalog", "Export Document Catalog", typeof(UICommandLibrary), new InputGestureCollection());
            importCatalogCommand = new RoutedUICommand("Import Document Catalog", "Import Document Catalog", typeof(UICommandLibrary), new InputGestureCollection());
            editDocumentCommand = new RoutedUICommand("Edit Document...", "Edit Document...", typeof(UICommandLibrary), new InputGestureCollection());
            deleteDocumentCommand = new RoutedUICommand("Remove Document", "Remove Document", typeof(UICommandLibrary), new InputGestureCollection());
            editDocumentPointsCommand = new RoutedUICommand("Edit Document's Points and Sticky Notes...", "Edit Document's Points and Sticky Notes...", typeof(UICommandLibrary), new InputGestureCollection());
            // Each of the five add commands below pairs Ctrl+Shift with a distinct letter.
            // KeyGesture compares modifiers exactly, so Ctrl+Shift+F does not collide with any
            // Ctrl-only shortcut such as Ctrl+C, Ctrl+V, Ctrl+X, Ctrl+M or Ctrl+E.
            InputGestureCollection addToFirst = new InputGestureCollection();
            addToFirst.Add(new KeyGesture(Key.F, ModifierKeys.Control | ModifierKeys.Shift));
            addToFirstPosition = new RoutedUICommand("To List Top", "To List Top", typeof(UICommandLibrary), addToFirst);
            InputGestureCollection addToLast = new InputGestureCollection();
            addToLast.Add(new KeyGesture(Key.L, ModifierKeys.Control | ModifierKeys.Shift));
            addToLastPosition = new RoutedUICommand("To List Bottom", "To List Bottom", typeof(UICommandLibrary), addToLast);
            InputGestureCollection addToSubLevel = new InputGestureCollection();
            addToSubLevel.Add(new KeyGesture(Key.S, ModifierKeys.Control | ModifierKeys.Shift));
            addToSubLevelPosition = new RoutedUICommand("To Sublevel", "To Sublevel", typeof(UICommandLibrary), addToSubLevel);
            InputGestureCollection addAfterCurrent = new InputGestureCollection();
            addAfterCurrent.Add(new KeyGesture(Key.A, ModifierKeys.Control | ModifierKeys.Shift));
            addAfterCurrentPosition = new RoutedUICommand("Behind Selection", "Behind Selection", typeof(UICommandLibrary), addAfterCurrent);
            InputGestureCollection addBeforeCurrent = new InputGestureCollection();
            addBeforeCurrent.Add(new KeyGesture(Key.B, ModifierKeys.Control | ModifierKeys.Shift));
            addBeforeCurrentPosition = new RoutedUICommand("Above Selection", "Above Selection", typeof(UICommandLibrary), addBeforeCurrent);
            // Ctrl+E here and Alt+E below differ only in modifier; because modifiers must match
            // exactly, pressing Ctrl+Alt+E fires neither command.
            InputGestureCollection expandCurrentMenu = new InputGestureCollection();
            expandCurrentMenu.Add(new KeyGesture(Key.E, ModifierKeys.Control));
            expandCurrent = new RoutedUICommand("Expand All", "Expand All", typeof(UICommandLibrary), expandCurrentMenu);
            InputGestureCollection collapseCurrentMenu = new InputGestureCollection();
            collapseCurrentMenu.Add(new KeyGesture(Key.E, ModifierKeys.Alt));
            collapseCurrent = new RoutedUICommand("Collapse All", "Collapse All", typeof(UICommandLibrary), collapseCurrentMenu);
            // Alt+W and the Alt+P below are the only gestures given to sublevel commands.
            InputGestureCollection addWebsiteSnapshot = new InputGestureCollection();
            addWebsiteSnapshot.Add(new KeyGesture(Key.W, ModifierKeys.Alt));
            addWebsiteSnapshotIncludingSublevels = new RoutedUICommand("Add Website Snapshot (Download All Sublevels)", "Add Website Snapshot (Download All Sublevels)", typeof(UICommandLibrary), addWebsiteSnapshot);
            InputGestureCollection addVideoPictureSnapshots = new InputGestureCollection();
            addVideoPictureSnapshots.Add(new KeyGesture(Key.P, ModifierKeys.Alt));
            addVideoPictureSnapshotsEveryXSecondsIncludingSublevels = new RoutedUICommand("Download Video Picture Snapshots Every X Seconds (Download All Sublevels)", "Download Video Picture Snapshots Every X Seconds (Download All Sublevels)", typeof(UICommandLibrary), addVideoPictureSnapshots);
            // The remaining download and attachment commands get empty collections, like the sort
            // commands above.
            downloadVideosIncludingSublevels = new RoutedUICommand("Download Video Files (Download All Sublevels)", "Download Video Files (Download All Sublevels)", typeof(UICommandLibrary), new InputGestureCollection());
            downloadCurrentItemsVideo = new RoutedUICommand("Download Video File", "Download Video File", typeof(UICommandLibrary), new InputGestureCollection());
            downloadCurrentItemsVideoLowRes = new RoutedUICommand("Download Video File at Low Resolution", "Download Video File at Low Resolution", typeof(UICommandLibrary), new InputGestureCollection());
            downloadCurrentItemsMP3 = new RoutedUICommand("Download Mp3 Audio File", "Download Mp3 Audio File", typeof(UICommandLibrary), new InputGestureCollection());
            changeAttachment = new RoutedUICommand("Edit Attachment", "Edit Attachment", typeof(UICommandLibrary), new InputGestureCollection());
            deleteAttachment = new RoutedUICommand("Delete Attachment", "Delete Attachment", typeof(UICommandLibrary), new InputGestureCollection());
            pasteAttachment = new RoutedUICommand("Paste Attachment", "Paste Attachment", typeof(UICommandLibrary), new InputGestureCollection());
            // This is the last assignment; with it, all 39 fields are set, and none is left null.
            openAttachment = new RoutedUICommand("Open Attachment in Explorer", "Open Attachment in Explorer", typeof(UICommandLibrary), new InputGestureCollection());
        }
        
        #endregion Constructors
    }
}
