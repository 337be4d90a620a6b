/*
 * Wraps one L02 document image record as a bindable item belonging to a DP_L02_Box owner, and
 * derives display strings from its stored fields. The constructor keeps the owner and image both
 * in private, concretely typed fields and in public properties, then calls LoadFromDocumentImage
 * last. The path, icon and date getters are computed again on every read from the current property
 * values, so they reflect later changes to those properties.
 */
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.UtilityLibrary.DataSource;
using CaldaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Data.Entity;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class DI_L02_Box : ObservableObject_Base, IDI_Lnn_Box
    {
        /// <summary>
        /// Holds the same object as Owner, but as the concrete DP_L02_Box rather than through the
        /// IDP_Lnn_Box interface.
        /// </summary>
        private DP_L02_Box _dP_Lnn_Box;
        private DocumentImage_L02 _documentImage_Lnn;

        public DI_L02_Box(LMatrixEntities context, DP_L02_Box owner, DocumentImage_L02 documentImage_L02)
        {
            PopUpPanelExpanse = new PopUpPanelExpanseClass();
            _dP_Lnn_Box = owner;
            _documentImage_Lnn = documentImage_L02;
            Owner = owner;
            DocumentImage = documentImage_L02;
            // Runs after both references are assigned, so LoadFromDocumentImage sees Owner and
            // DocumentImage already set.
            LoadFromDocumentImage();
        }

        public IDP_Lnn_Box Owner { get; set; }

        public DocumentImage_L02 DocumentImage { get; set; }

        public Guid DocumentImage_Lnn_ID { get; set; }

        public int ParagraphFID { get; set; }

        public Guid DocumentFID { get; set; }

        public Int16 ImageID { get; set; }

        public Int16 OrderNumber { get; set; }

        public string ImageDescription { get; set; }


        public string ImageFullPathAndName
        {
            get
            {
                // The three parts are joined with no separator added, so DocumentImagesPath and
                // ImagePath must already end in a path separator for the result to be a valid
                // path.
                return Global.DocumentImagesPath + ImagePath + ImageFileName;
            }
        }

        public string ThumbImageFullPathAndName
        {
            get
            {
                string ThumbPathAndName = Global.DocumentImagesPath + ImagePath + ImageFileName;

                // The extension is whatever follows the last dot, so a name like "clip.frame.jpg"
                // splits into three parts and yields ".jpg". A null ImageFileName makes this Split
                // throw.
                string[] DocumentImage_LnnFileNameExtensionParts = ImageFileName.Split('.');

                string DocumentImage_LnnFileNameExtensionOnly = "." + DocumentImage_LnnFileNameExtensionParts[DocumentImage_LnnFileNameExtensionParts.Length - 1];

                // Trace: for a path ending "A\clip.jpg", the extension is four characters long, so
                // the cut starts four characters from the end.
                int StringLength = (ThumbPathAndName.Length - DocumentImage_LnnFileNameExtensionOnly.Length);

                // Strips the extension and reinserts it after the suffix, turning "A\clip.jpg"
                // into "A\clip_Thumb.jpg".
                ThumbPathAndName = ThumbPathAndName.Remove(StringLength, DocumentImage_LnnFileNameExtensionOnly.Length) + "_Thumb" + DocumentImage_LnnFileNameExtensionOnly;

                return ThumbPathAndName;

            }
        }


        public string ImagePath { get; set; }

        public string ImageFileName { get; set; }

        public string ImageTitle { get; set; }

        public decimal? VideoPosition { get; set; }

        public bool? PrintedOnDocumentYN { get; set; }

        public string ContentTypeIorA { get; set; }

        public string OriginalAttachmentPath { get; set; }

        public string OriginalAttachmentFileName { get; set; }

        public byte? AttachmentTypeID { get; set; }

        public string AttachmentPath { get; set; }

        public string AttachmentFileName { get; set; }

        public string AttachmentTypeImage
        {
            get
            {

                // In the designer the relative resource paths need a pack URI prefix to resolve.
                // At runtime the prefix is empty and the paths stay relative.
                string ImageSource = DesignerProperties.GetIsInDesignMode(new DependencyObject()) ? "pack://application:,,,/MyVideoIndex;component/" : "";
                string ImgPath_Lnn = ImageSource;

                if (AttachmentTypeID == 3)  // Attachment is an Executable (*.exe) program.
                {
                    ImgPath_Lnn = ImageSource + "Resources/images/AttachmentTypeImages/Program_40x40.png";
                }
                else if (AttachmentTypeID == 4)             // Attachment is a Video file.
                {
                    ImgPath_Lnn = ImageSource + "Resources/images/AttachmentTypeImages/Video_Projector_40x40.png";
                }
                else if (AttachmentTypeID == 5)             // Attachment is a Web link.
                {
                    ImgPath_Lnn = ImageSource + "Resources/images/AttachmentTypeImages/Web_40x40.png";
                }
                else if (AttachmentTypeID == 6)             // Attachment is a PDF file.
                {
                    ImgPath_Lnn = ImageSource + "Resources/images/AttachmentTypeImages/PDF_Acrobat_Icon_40x40.png";  // PDF
                }
                else if (AttachmentTypeID == 7)             // Attachment is a Document file.
                {
                    ImgPath_Lnn = ImageSource + "Resources/images/AttachmentTypeImages/Word_40x40.png";
                }
                else if (AttachmentTypeID == 8)             // Attachment is an Archive file.
                {
                    ImgPath_Lnn = ImageSource + "Resources/images/AttachmentTypeImages/Zip_Icon_40x40.png";
                }
                else if (AttachmentTypeID == 9)             // Attachment is a Spreadsheet file.
                {
                    ImgPath_Lnn = ImageSource + "Resources/images/AttachmentTypeImages/Excel_40x40.png";
                }
                else if (AttachmentTypeID == 10)            // Attachment is a Presentation/slide file.
                {
                    ImgPath_Lnn = ImageSource + "Resources/images/AttachmentTypeImages/Powerpoint_40x40.png";
                }
                else if (AttachmentTypeID == 11)            // Attachment is a download link.
                {
                    // ID 11 gets the same generic attachment icon as the fallback branch.
                    ImgPath_Lnn = ImageSource + "Resources/Page_Attachment_40x40.png";
                }
                else
                {
                    // Covers every other ID, and also a null AttachmentTypeID, because comparing a
                    // null byte? with a number is false.
                    ImgPath_Lnn = ImageSource + "Resources/Page_Attachment_40x40.png";
                }

                return ImgPath_Lnn;

            }
        }


        public DateTime? CreationDateTime { get; set; }

        public string CreationDateTimeFormatted
        {
            get
            {
                DateTime CreationDate_Lnn;
                DateTime TodaysDate;

                if (CreationDateTime != null)
                {
                    CreationDate_Lnn = (DateTime) CreationDateTime;
                    TodaysDate = DateTime.Now;
                }
                else
                {
                    // With no stored creation time, both dates are the current moment, so the
                    // result is the current-year format for now.
                    CreationDate_Lnn = DateTime.Now;
                    TodaysDate = DateTime.Now;
                }

                // Only calendar years are compared. A record from the last day of the previous
                // year already counts as one year ago on the first day of this year.
                int YearsAgo = TodaysDate.Year - CreationDate_Lnn.Year;

                string DocCreationDateFormatted = "";

                if (YearsAgo == 0)
                {
                    // Records from the current year use a two-digit year. Separators and the AM/PM
                    // marker follow the current culture.
                    DocCreationDateFormatted = CreationDate_Lnn.ToString("MM/dd/yy h:mm tt");
                }
                // A creation year later than this year gives a negative value, so neither branch
                // runs and an empty string is returned.
                if (YearsAgo > 0)
                {
                    DocCreationDateFormatted = CreationDate_Lnn.ToString("MM/dd/yyyy h:mm tt");
                }

                return DocCreationDateFormatted;
            }
        }


    }
}
