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
using MyVideoIndex.Views;
using MyVideoIndex.Helpers;
using MyVideoIndex.AppRoot;

namespace MyVideoIndex.ViewModel
{
    public partial class DuplicateDocument_ViewModel : ViewModel_Base<DuplicateDocument_View>
    {

        public Document SourceDocument { get; set; }



        public Document DestinationDocument { get; set; }



        public short CurrentUsersGUnitID
        {
            get
            {
                short userscaseid = GlobalConfig.getglobalconfig().CurrentUserGUnitID;



                return userscaseid;
            }
        }




        public void DuplicateContent(bool? boolCopyColoredTextYN, bool? boolCopyMapYN, bool? boolCopyPicturesYN, bool? boolCopyAudioVideoYN)
        {
            LMatrixEntities datamodel = Context;
            GUnit TargetGUnit = GlobalConfig.GUnitRepo.Find(FilterBuilder<GUnit>.Create(i => i.GUnitID == CurrentUsersGUnitID));

            NLogExecutionTimer timer = new NLogExecutionTimer("Duplicate_Timer");






            Document.WPFCheckOutDocumentFile(DestinationDocument);
            Guid sourceID = SourceDocument.DocumentID;
            Guid destinationID = DestinationDocument.DocumentID;



            // The map of the document: its first-level headers.
            if (boolCopyMapYN == true)
            {
                foreach (DocumentHeader_L01 header in datamodel.DocumentHeader_L01s.Where(i => i.DocumentFID == sourceID && !i.IsDeletedYN).OrderBy(i => i.DHL_01_ID).ToList())
                {
                    DocumentHeader_L01 copyHeader = EntityCopy.Clone(header);
                    copyHeader.DocumentHeader_L01_ID = Guid.NewGuid();
                    copyHeader.DocumentFID = destinationID;
                    datamodel.DocumentHeader_L01s.Add(copyHeader);
                }
            }



            // The text of the document: its first-level paragraphs, with their coloured (rich) text or as plain text.
            foreach (DocumentParagraph_L01 paragraph in datamodel.DocumentParagraph_L01s.Where(i => i.DocumentFID == sourceID && !i.IsDeletedYN).OrderBy(i => i.DHL_01_FID).ThenBy(i => i.OrderID).ToList())
            {
                DocumentParagraph_L01 copyParagraph = EntityCopy.Clone(paragraph);
                copyParagraph.DocumentParagraph_L01_ID = Guid.NewGuid();
                copyParagraph.DocumentFID = destinationID;
                copyParagraph.CreateDateTime = DateTime.Now;
                copyParagraph.ModificiationDateTime = DateTime.Now;

                if (boolCopyColoredTextYN != true)
                {
                    copyParagraph.RDParagraph01 = null;
                    copyParagraph.RDParagraph02 = null;
                }

                datamodel.DocumentParagraph_L01s.Add(copyParagraph);
            }



            if (boolCopyPicturesYN == true)
            {
                foreach (DocumentImage_L01 Orginalpictures in datamodel.DocumentImage_L01s.Where(i => i.DocumentFID == sourceID && !i.IsDeletedYN).OrderBy(i => i.OrderNumber).ToList())
                {
                    // The copy shares the image and thumbnail files of the original (ImagePath, ImageFileName).
                    DocumentImage_L01 Copypictures = EntityCopy.Clone(Orginalpictures);
                    Copypictures.DocumentImage_L01_ID = Guid.NewGuid();
                    Copypictures.DocumentFID = destinationID;
                    Copypictures.CreationDateTime = DateTime.Now;
                    datamodel.DocumentImage_L01s.Add(Copypictures);
                }
            }



            if (boolCopyAudioVideoYN == true)
            {
                foreach (DocumentVideo_L01 OrginalDocumentAudioVideo in datamodel.DocumentVideo_L01s.Where(i => i.DocumentFID == sourceID && !i.IsDeletedYN).OrderBy(i => i.OrderID).ToList())
                {
                    DocumentVideo_L01 CopyAudioVideo = EntityCopy.Clone(OrginalDocumentAudioVideo);
                    CopyAudioVideo.DocumentVideo_L01_ID = Guid.NewGuid();
                    CopyAudioVideo.DocumentFID = destinationID;
                    CopyAudioVideo.CreationDateTime = DateTime.Now;

                    CopyAudioVideo.VideoTitle = (!String.IsNullOrEmpty(OrginalDocumentAudioVideo.VideoTitle)) ? OrginalDocumentAudioVideo.VideoTitle : "Media";

                    datamodel.DocumentVideo_L01s.Add(CopyAudioVideo);
                }
            }


            datamodel.SaveChanges();

            timer.GetSecondsFromStart();
            timer.AlwaysLogIfErrorFlagEnabled = false;
            timer.CloseUnclosedSQL_SpecialCaptureMetaData();


        }




        byte[] CopyByteArray(byte[] originalsource)
        {
            byte[] sellmyarray = new byte[originalsource.Length];
            Array.Copy(originalsource, sellmyarray, originalsource.Length);
            return sellmyarray;
        }


        public void Close()
        {
            Set_RelatedTo_DocEdit_Control();




            _view.Close();
        }
    }
}
