using OpenFileDialog_f;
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
using LawMatrix_BusinessModel;

using MyCaseExtensionClasses;
using LMatrix_LIB.Stored_Procedures;
using MyVideoIndex.Views;
using CASEFileExplorer.Views;

namespace MyVideoIndex.ViewModel
{
    public class DuplicateDocument_ViewModel : ViewModel_Base<DuplicateDocument_View>
    {

        public Document SourceDocument { get; set; }



        public Document DestinationDocument { get; set; }



        public short CurrentUsersGUnitID
        {
            get
            {
                short userscaseid = LatticeGlobals.CurrentUser.PrimaryCaseID.Value;



                return (short)LatticeGlobals.CurrentUser.new_UserCases.Where(i => i.CaseID == userscaseid).FirstOrDefault().GUnitID;
            }
        }




        public void DuplicateContent(bool? boolCopyColoredTextYN, bool? boolCopyMapYN, bool? boolCopyPicturesYN, bool? boolCopyAudioVideoYN)
        {
            FCaseDataEntities datamodel = LatticeGlobals.GetCaseDataEntities();
            GUnits TargetGUnit = datamodel.GUnits.Where(i => i.GUnitID == CurrentUsersGUnitID).FirstOrDefault();

            NLogExecutionTimer timer = new NLogExecutionTimer("Duplicate_Timer");






            Document.WPFCheckOutDocumentFile(DestinationDocument);



            if (SourceDocument.Transcript != null)
            {

                if (LatticeGlobals.boolCopyTextPlusStyle == true)
                {
                    
                    FormatableItem_JSON_IO.Save_Document(DestinationDocument, SourceDocument.Transcript);
                    FormatableItem_JSON_IO.Save_Comments(DestinationDocument, SourceDocument.Transcript);
                    FormatableItem_JSON_IO.Save_Labels(DestinationDocument, SourceDocument.Transcript);


                }
                else

                    if (LatticeGlobals.boolCopyTextOnly == true)
                {

                    DestinationDocument.Transcript.PlainText = SourceDocument.Transcript.PlainText;
                    SendKeys.SendWait("^s");
                }

            }

            if (SourceDocument.DocumentPictures.Count > 0 && boolCopyPicturesYN == true)
            {
                foreach (var fWhile in (from pictures in SourceDocument.DocumentPictures
                                        from joiner in SourceDocument.DocumentPictureJoins
                                        where pictures.ParentDocumentID == SourceDocument.DocumentID
                                        where joiner.DocumentPictureID == pictures.DocumentPictureID
                                        select new { pictures, joiner }).OrderBy(i => i.joiner.BasicPosInDocument_order))
                {
                    DocumentPicture Orginalpictures = fWhile.pictures;
                    DocumentPicture Copypictures = datamodel.DocumentPictures.Add(new DocumentPicture
                    {


                        ParentDocumentID = DestinationDocument.DocumentID,

                        DocumentPictureID = Guid.NewGuid(),
                        ParentGUnitID = LatticeGlobals.CurrentUser.new_UserCases.Single(i => i.CaseID == TargetGUnit.LinkedCaseID).GUnitID,
                        ParentGUnit = TargetGUnit,



                        OriginalText = fWhile.pictures.OriginalText,

                        Title = fWhile.pictures.Title

                    });





                    DocumentPictureJoin NewPicturesJOin = datamodel.DocumentPictureJoins.Add(new DocumentPictureJoin
                    {


                        ParentDocumentID = DestinationDocument.DocumentID,


                        DocumentPictureJoinID = Guid.NewGuid(),
                        ParentGUnit = TargetGUnit,
                        ParentGUnitID = Convert.ToInt16(TargetGUnit.GUnitID),
                        ParentGUnitsID = TargetGUnit.GUnitsID,
                        PictureID = Copypictures.DocumentPictureID,
                        PictureTitle = fWhile.pictures.Title,
                        Pic_UriObj = Orginalpictures.Pic_UriObj,
                        ParentDocument = DestinationDocument,


                        PicType_flag = (sbyte)fWhile.joiner.PicType_flag,
                        _Note = fWhile.joiner._Note != null ? string.Copy(fWhile.joiner._Note) : null,
                        BasicPosInDocument_order = fWhile.joiner.BasicPosInDocument_order,
                        PictureFileHSA_128bit_asHex = fWhile.joiner.PictureFileHSA_128bit_asHex



                    });




                    if (Orginalpictures.DocumentPictureFile != null)
                    {
                        Copypictures.DocumentPictureFile = new DocumentPictureFile()
                        {
                            ParentDocumentID = DestinationDocument.DocumentID,
                            DocumentPictureID = Copypictures.DocumentPictureID,
                            ParentGUnit = TargetGUnit,
                            ParentGUnitID = LatticeGlobals.CurrentUser.new_UserCases.Single(i => i.CaseID == TargetGUnit.LinkedCaseID).GUnitID,


                            OriginalFile = CopyByteArray(Orginalpictures.DocumentPictureFile.OriginalFile)

                        };

                    }



                    if (Orginalpictures.DocumentPictureThumbnail != null)
                    {
                        Copypictures.DocumentPictureThumbnail = new DocumentPictureThumbnail()
                        {
                            ParentDocumentID = DestinationDocument.DocumentID,
                            DocumentPictureID = Copypictures.DocumentPictureID,
                            ParentGUnit = TargetGUnit,
                            ParentGUnitID = LatticeGlobals.CurrentUser.new_UserCases.Single(i => i.CaseID == TargetGUnit.LinkedCaseID).GUnitID



                            ,
                            
                            Thumbnail = CopyByteArray(Orginalpictures.DocumentPictureThumbnail.Thumbnail)
                        };
                    }




                }


            }



            if ( SourceDocument.DocumentAudioVideos.Count > 0 && boolCopyAudioVideoYN == true)
            { 
                foreach (var fWhile in (from AudioVideo in SourceDocument.DocumentAudioVideos
                                        from joiner in SourceDocument.DocumentAudioVideoJoins
                                        where AudioVideo.ParentDocumentID == SourceDocument.DocumentID
                                        where joiner.DocumentAudioVideoID == AudioVideo.DocumentAudioVideoID
                                        select new { AudioVideo, joiner }).OrderBy(i => i.joiner.BasicOrder_flag))
                {
                    DocumentAudioVideo OrginalDocumentAudioVideo = fWhile.AudioVideo;
                    DocumentAudioVideo CopyAudioVideo = datamodel.DocumentAudioVideos.Add(new DocumentAudioVideo
                    {


                        ParentDocumentID = DestinationDocument.DocumentID,
                        DocumentAudioVideoID = Guid.NewGuid(),
                        ParentGUnit = TargetGUnit,
                        ParentGUnitID = LatticeGlobals.CurrentUser.new_UserCases.Single(i => i.CaseID == TargetGUnit.LinkedCaseID).GUnitID,

                        OriginalText = fWhile.AudioVideo.OriginalText,


                        Chapter_title = ""

                    });




                    CopyAudioVideo.Chapter_title = (!String.IsNullOrEmpty(OrginalDocumentAudioVideo.Chapter_title)) ? OrginalDocumentAudioVideo.Chapter_title : "Media";




                    DocumentAudioVideoJoin NewAudioVideoJOin = datamodel.DocumentAudioVideoJoins.Add(new DocumentAudioVideoJoin
                    {



                        DestinationDocumentAudioVideoJoinID = Guid.NewGuid(),
                        ParentGUnit = TargetGUnit,
                        ParentGUnitID = LatticeGlobals.CurrentUser.new_UserCases.Single(i => i.CaseID == TargetGUnit.LinkedCaseID).GUnitID,
                        ParentDocumentID = DestinationDocument.DocumentID,
                        DocumentAudioVideoID = CopyAudioVideo.DocumentAudioVideoID,
                        Media_Video_Title_String = fWhile.joiner.Media_Video_Title_String,

                        Complete_Text_For_Video = fWhile.joiner.Complete_Text_For_Video != null ? string.Copy(fWhile.joiner.Complete_Text_For_Video) : null,

                        AudioNotes = fWhile.joiner.AudioNotes != null ? string.Copy(fWhile.joiner.AudioNotes) : null,

                        CourtSeal_image_type_flag = fWhile.joiner.CourtSeal_image_type_flag,

                        BasicMediaType_flag = fWhile.joiner.BasicMediaType_flag,

                        BasicOrder_flag = fWhile.joiner.BasicOrder_flag,

                        MediaFileExtWDot = fWhile.joiner.MediaFileExtWDot,
                        MediaType_description_or_title_of = fWhile.joiner.MediaType_description_or_title_of,
                        Media_Video_Title_String_or_ChapterTitle = fWhile.joiner.Media_Video_Title_String_or_ChapterTitle,
                        AudioVideoFileHSA_128bit = fWhile.joiner.AudioVideoFileHSA_128bit
                    });


                    if (OrginalDocumentAudioVideo != null)
                    {


                        if (OrginalDocumentAudioVideo.DocumentAudioVideoFile != null)
                        {
                            CopyAudioVideo.DocumentAudioVideoFile = new DocumentAudioVideoFile()
                            {
                                ParentDocumentID = DestinationDocument.DocumentID,
                                DocumentAudioVideoID = CopyAudioVideo.DocumentAudioVideoID,
                                ParentGUnit = TargetGUnit,
                                ParentGUnitID = LatticeGlobals.CurrentUser.new_UserCases.Single(i => i.CaseID == TargetGUnit.LinkedCaseID).GUnitID,


                                OriginalFile = CopyByteArray(OrginalDocumentAudioVideo.DocumentAudioVideoFile.OriginalFile)



                            };

                        }




                        if (OrginalDocumentAudioVideo.DocumentAudioVideoFile_endPart != null)
                        {
                            CopyAudioVideo.DocumentAudioVideoFile_endPart = new DocumentAudioVideoFile_endPart()
                            {
                                ParentDocumentID = DestinationDocument.DocumentID,
                                DocumentAudioVideoID = CopyAudioVideo.DocumentAudioVideoID,
                                ParentGUnit = TargetGUnit,
                                ParentGUnitID = LatticeGlobals.CurrentUser.new_UserCases.Single(i => i.CaseID == TargetGUnit.LinkedCaseID).GUnitID




                                ,
                                
                                OriginalFile = CopyByteArray(OrginalDocumentAudioVideo.DocumentAudioVideoFile_endPart.OriginalFile)
                            };

                        }


                        if (OrginalDocumentAudioVideo.DocumentAudioVideoThumbnail != null)
                        {
                            CopyAudioVideo.DocumentAudioVideoThumbnail = new DocumentAudioVideoThumbnail()
                            {
                                ParentDocumentID = DestinationDocument.DocumentID,
                                DocumentAudioVideoID = CopyAudioVideo.DocumentAudioVideoID,
                                ParentGUnit = TargetGUnit,
                                ParentGUnitID = LatticeGlobals.CurrentUser.new_UserCases.Single(i => i.CaseID == TargetGUnit.LinkedCaseID).GUnitID



                                ,
                                
                                Thumbnail = CopyByteArray(OrginalDocumentAudioVideo.DocumentAudioVideoThumbnail.Thumbnail)
                            };

                        }

                        if (OrginalDocumentAudioVideo.DocumentAudioVideoThumbnail2 != null)
                        {


                            CopyAudioVideo.DocumentAudioVideoThumbnail2 = new DocumentAudioVideoThumbnail2()
                            {
                                ParentDocumentID = DestinationDocument.DocumentID,
                                DocumentAudioVideoID = CopyAudioVideo.DocumentAudioVideoID,
                                ParentGUnit = TargetGUnit,
                                ParentGUnitID = LatticeGlobals.CurrentUser.new_UserCases.Single(i => i.CaseID == TargetGUnit.LinkedCaseID).GUnitID




                                ,
                                
                                Thumbnail = CopyByteArray(OrginalDocumentAudioVideo.DocumentAudioVideoThumbnail2.Thumbnail)
                            };

                        }

                    }






                }




            }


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
            DocumentsControl.Doc_Menu_TreeView.UpdateLayout();

            LatticeGlobals.MainFileExplorer.RefreshFileExplorerWindow(null, null);




            _view.Close();
        }
    }
}
