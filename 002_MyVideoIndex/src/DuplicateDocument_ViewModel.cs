/*
 * Copies selected content of SourceDocument into DestinationDocument inside one shared entity
 * context, then saves everything in a single call. DuplicateContent checks out the destination
 * first. It then copies each header and, for L03 headers, the paragraphs merged under it. Next
 * come the remaining paragraphs, and, if their flags are set, pictures and audio/video items. Both
 * documents' DocumentHeader properties are reassigned during the header loop, so they are shared
 * working state rather than fixed inputs.
 */
using Ionic.Zip;
using System;

using System.Linq;
using System.Data.SqlClient;


using System.Windows;
using System.Windows.Forms;

using System.Data.Entity;

using System.Data.OleDb;


using System.Data;

using CaldaZa;

using MyCaseExtensionClasses;
using DocumentEditor;
using MyVideoIndex.Views;
using MyVideoIndex.Helpers;
using MyVideoIndex.AppRoot;

namespace MyVideoIndex.ViewModel
{
    public partial class DuplicateDocument_ViewModel : ViewModel_Base<DuplicateDocument_View>
    {

        public Document SourceDocument { get; set; }



        public Document DestinationDocument { get; set; }



        /// <summary>
        /// Read from the global config on every access rather than cached.
        /// </summary>
        public short CurrentUsersGUnitID
        {
            get
            {
                short userscaseid = GlobalConfig.getglobalconfig().CurrentUserGUnitID;



                return userscaseid;
            }
        }




        /// <summary>
        /// Only a flag value of true counts; null and false both skip that kind of content. With
        /// boolCopyMapYN not true, the method only checks out the destination and saves.
        /// </summary>
        public void DuplicateContent(bool? boolCopyColoredTextYN, bool? boolCopyMapYN, bool? boolCopyPicturesYN, bool? boolCopyAudioVideoYN)
        {
            LMatrixEntities datamodel = Context;
            GUnit TargetGUnit = GlobalConfig.GUnitRepo.Find(FilterBuilder<GUnit>.Create(i => i.GUnitID == CurrentUsersGUnitID));

            NLogExecutionTimer timer = new NLogExecutionTimer("Duplicate_Timer");






            Document.WPFCheckOutDocumentFile(DestinationDocument);
            Guid destinationID = DestinationDocument.DocumentID;



            // The text, pictures and videos hang under the copied headers (the map), so without the map nothing is copied.
            if (boolCopyMapYN == true)
            {
                DocumentContentCopy copy = new DocumentContentCopy(destinationID);
                ParagraphEditor paragraphEditor = new ParagraphEditor(datamodel);
                foreach (object header in SourceItems("DocumentHeader"))
                {
                    object copyHeader = copy.CopyHeader(header);
                    AddCopy(copyHeader);

                    // Only L03 header copies pass the null check below; after the loop both
                    // documents point at the last header processed.
                    DestinationDocument.DocumentHeader = copyHeader as DocumentHeader_L03;
                    if (DestinationDocument.DocumentHeader != null)
                    {
                        // The cast is safe only because the copy was an L03 header, which the
                        // check above guarantees.
                        SourceDocument.DocumentHeader = (DocumentHeader_L03)header;
                        paragraphEditor.CanMerge(datamodel, SourceDocument, DestinationDocument);
                        // Local searches just the entities tracked by the context, not the
                        // database. ToList snapshots them so the loop does not enumerate the live
                        // collection.
                        foreach (DocumentParagraph_L03 copyParagraph in datamodel.DocumentParagraph_L03s.Local.Where(i => i.ObjectGuid == DestinationDocument.DocumentHeader.DocumentHeader_L03_ID).ToList())
                            copy.AddParagraphCopy(copyParagraph, boolCopyColoredTextYN == true);
                    }
                }



                // L03 paragraphs are skipped here because the header loop already handled them.
                foreach (object paragraph in SourceItems("DocumentParagraph").Where(i => !(i is DocumentParagraph_L03)))
                    AddCopy(copy.CopyParagraph(paragraph, boolCopyColoredTextYN == true));



                // The copies share the image and thumbnail files of the originals (ImagePath, ImageFileName).
                if (boolCopyPicturesYN == true)
                {
                    foreach (object Orginalpictures in SourceItems("DocumentImage"))
                        AddCopy(copy.CopyAttachment(Orginalpictures));
                }



                if (boolCopyAudioVideoYN == true)
                {
                    foreach (object OrginalDocumentAudioVideo in SourceItems("DocumentVideo"))
                    {
                        object CopyAudioVideo = copy.CopyAttachment(OrginalDocumentAudioVideo);
                        // A copied item with an empty or null title is renamed "Media". A null
                        // copy skips the title step but is still passed to AddCopy.
                        if (CopyAudioVideo != null && String.IsNullOrEmpty((string)EntityFrameworkStuff.GetPropertyValue(CopyAudioVideo, "VideoTitle")))
                            EntityFrameworkStuff.SetPropertyValue(typeof(string), CopyAudioVideo, "VideoTitle", "Media");

                        AddCopy(CopyAudioVideo);
                    }
                }
            }


            // Every copy queued above is committed in this one call.
            datamodel.SaveChanges();

            timer.GetSecondsFromStart();
            timer.AlwaysLogIfErrorFlagEnabled = false;
            timer.CloseUnclosedSQL_SpecialCaptureMetaData();


        }




        /// <summary>
        /// Makes a separate array of equal length, e.g. 4 bytes in gives a new 4-byte array with
        /// the same values. A null argument throws.
        /// </summary>
        byte[] CopyByteArray(byte[] originalsource)
        {
            byte[] copy = new byte[originalsource.Length];
            Array.Copy(originalsource, copy, originalsource.Length);
            return copy;
        }


        public void Close()
        {
            // This runs before the view is closed.
            Set_RelatedTo_DocEdit_Control();




            _view.Close();
        }
    }
}
