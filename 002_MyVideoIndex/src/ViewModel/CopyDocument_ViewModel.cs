/*
 * Lets the user either copy one document's properties onto another or save edits to a single
 * document, working on the SourceDocument, DestinationDocument and DocumentLookup that the list
 * view model sets before showing the window. Save picks a path: a copy when both documents are set
 * and differ; a first-time save when the lookup is empty; otherwise a save that checks the edits
 * against a document reloaded from its last export path. Each path that finishes saves to the
 * database, rebuilds the tooltip and closes the view, and any exception is logged and shown while
 * the window stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using BusinessLib;
using CaldaZa;
using MyVideoIndex.Helpers;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel
{
    public class CopyDocument_ViewModel : ViewModel_Base<CopyDocument_View>
    {
        private Document _SourceDocument;
        private Document _DestinationDocument;
        public Document SourceDocument
        {
            get { return _SourceDocument; }
            set
            {
                _SourceDocument = value;
                RaisePropertyChanged("SourceDocument");
            }
        }
        public Document DestinationDocument
        {
            get { return _DestinationDocument; }
            set
            {
                _DestinationDocument = value;
                RaisePropertyChanged("DestinationDocument");
            }
        }
        /// <summary>
        /// Zero is stored as a null GUnitID on the document when it is saved outside any lookup.
        /// </summary>
        public short GUnitID { get; set; }
        /// <summary>
        /// Guid.Empty becomes a null OriginalSourceDocumentID on that save path.
        /// </summary>
        public Guid DocumentID { get; set; } = Guid.Empty;
        /// <summary>
        /// A snapshot of the list window's documents; null or empty sends Save down the first-time
        /// save path.
        /// </summary>
        public List<Document> DocumentLookup { get; set; }
        public short CurrentUsersGUnitID
        {
            get
            {
                return GlobalConfig.getglobalconfig().CurrentUserGUnitID;
            }
        }
        public void Save()
        {
            try
            {
                // Copying needs two distinct documents; with the same DocumentID or a missing one,
                // Save falls through to an ordinary save of SourceDocument.
                if (DestinationDocument != null && SourceDocument != null && DestinationDocument.DocumentID != SourceDocument.DocumentID)
                {
                    // Whatever CopyPropertiesTo returns becomes SourceDocument, and clearing
                    // DestinationDocument means a second Save will not copy again.
                    SourceDocument = SourceDocument.CopyPropertiesTo(DestinationDocument);
                    DestinationDocument = null;
                    SourceDocument.SaveChangesToDatabase();
                    SourceDocument.CreateToolTip();
                    Close();
                    return;
                }
                if(DocumentLookup == null || DocumentLookup.Count == 0)
                {
                    // Choosing No returns before anything is saved, and the window stays open.
                    if (System.Windows.MessageBox.Show($@"{Constants.docinexist} Would you like to continue?", "Do you want to continue anyway?", MessageBoxButton.YesNo) == MessageBoxResult.No) return;
                    SourceDocument.OriginalSourceDocumentID = Guid.Empty;
                    if (GUnitID == 0) SourceDocument.GUnitID = null;
                    else SourceDocument.GUnitID = GUnitID;
                    if (DocumentID == Guid.Empty) SourceDocument.OriginalSourceDocumentID = null;
                    else SourceDocument.OriginalSourceDocumentID = DocumentID;
                    // Must follow the GUnitID assignment above, since the lookup filters on that
                    // value.
                    SourceDocument.GUnit = GlobalConfig.GUnitRepo.Find(FilterBuilder<GUnit>.Create(x => x.GUnitID == SourceDocument.GUnitID));
                    SourceDocument.SavedInMyVideoIndex = true;
                    SourceDocument.IsChanged = true;
                    SourceDocument.RowModifyStamp = new byte[8];
                    SourceDocument.SaveChangesToDatabase();
                    SourceDocument.CreateToolTip();
                }
                else
                {
                    // A second Document built from the last export path with the same DocumentID,
                    // so the edits can be compared with what that file holds.
                    Document documentfileback = new Document(SourceDocument.LastExportServerFilePathName) { DocumentID = SourceDocument.DocumentID };
                    documentfileback.PopulateMyDocument();
                    // The warning appears only when name, description and thumbnail path all
                    // differ at once; a single differing field stays silent.
                    if (SourceDocument.DocName != documentfileback.DocName && SourceDocument.DocDescription != documentfileback.DocDescription && SourceDocument.DocThumbnailFullPathAndName != documentfileback.DocThumbnailFullPathAndName) System.Windows.MessageBox.Show($@"{Constants.dataincorruption}");
                    // The file-backed copy takes the edited values, so a media file rebuilt below
                    // carries them.
                    if (SourceDocument.DocName != documentfileback.DocName) documentfileback.DocName = SourceDocument.DocName;
                    if (SourceDocument.DocDescription != documentfileback.DocDescription) documentfileback.DocDescription = SourceDocument.DocDescription;
                    if (SourceDocument.DocThumbnailFullPathAndName != documentfileback.DocThumbnailFullPathAndName)
                    {
                        documentfileback.DocThumbnailFileName = SourceDocument.DocThumbnailFileName;
                        documentfileback.DocThumbnailFullPathAndName = SourceDocument.DocThumbnailFullPathAndName;
                        if (System.Windows.MessageBox.Show($@"{Constants.dataincorruption} Would you like to sync the thumb image to be the {Constants.datarecovered} and overwrite the current media file?", "Do you want to fix the media file data and update it?", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            // Answering No here returns without saving or closing, after the
                            // file-backed copy has already taken the new values.
                            if (System.Windows.MessageBox.Show($@"{Constants.sureoverwrite} This will permanently change your media file", "Is this the file you want to overwrite?", MessageBoxButton.YesNo) == MessageBoxResult.No) return;
                            documentfileback.ImageQuality = 100;
                            documentfileback.CreateMediaFile(isrecovering: true);
                        }
                        SourceDocument.DocThumbnailFileName = documentfileback.DocThumbnailFileName;
                        SourceDocument.DocThumbnailFullPathAndName = documentfileback.DocThumbnailFullPathAndName;
                    }
                    SourceDocument.SaveChangesToDatabase();
                    SourceDocument.CreateToolTip();
                }
                // Puts the saved document back into the matching lookup entry by DocumentID; a
                // null lookup or no match leaves it unchanged.
                var lookupdocument = DocumentLookup?.FirstOrDefault(p=>p.SourceDocument.DocumentID == SourceDocument.DocumentID);
                if (lookupdocument != null) lookupdocument.SourceDocument = SourceDocument;
                Close();
            }
            catch (Exception saveexception)
            {
                Log.ReportException(saveexception);
                System.Windows.MessageBox.Show(saveexception.Message);
            }
        }
        public void Close()
        {
            _view.Close();
        }
    }
}
