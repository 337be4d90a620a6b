using System;
using System.IO;
using MyVideoIndex.UtilityLibrary.DataSource;

namespace CaldaZa
{
    /// <summary>
    /// What every DocumentImage_Lnn level computes from its columns: the image and thumbnail paths under the images folder,
    /// the icon of the attachment type and the creation date as the paragraph boxes show it (as DI_L02_Box does).
    /// </summary>
    internal static class DocumentImage_Lnn_Rules
    {
        internal const string ThumbSuffix = "_Thumb";

        /// <summary>
        /// The images folder, the image's path under it and its file name joined.
        /// </summary>
        internal static string ImageFullPathAndName(string imagePath, string imageFileName)
        {
            if (string.IsNullOrEmpty(imageFileName)) return null;

            return Path.Combine(Global.DocumentImagesPath ?? string.Empty, (imagePath ?? string.Empty).TrimStart('\\', '/'), imageFileName);
        }

        /// <summary>
        /// The thumbnail beside the image: the stored thumbnail file name, or else the image's name with "_Thumb" before its extension.
        /// </summary>
        internal static string ThumbImageFullPathAndName(string imagePath, string imageFileName, string imageThumbFileName)
        {
            string thumbFileName = imageThumbFileName;
            if (string.IsNullOrEmpty(thumbFileName))
            {
                if (string.IsNullOrEmpty(imageFileName)) return null;

                thumbFileName = Path.GetFileNameWithoutExtension(imageFileName) + ThumbSuffix + Path.GetExtension(imageFileName);
            }

            return ImageFullPathAndName(imagePath, thumbFileName);
        }

        /// <summary>
        /// The icon of the attachment type (AttachmentTypeID 3 program, 4 video, 5 web link, 6 PDF, 7 document, 8 archive,
        /// 9 spreadsheet, 10 presentation; anything else a plain attachment).
        /// </summary>
        internal static string AttachmentTypeImage(byte? attachmentTypeID)
        {
            switch (attachmentTypeID)
            {
                case 3: return "Resources/images/AttachmentTypeImages/Program_40x40.png";
                case 4: return "Resources/images/AttachmentTypeImages/Video_Projector_40x40.png";
                case 5: return "Resources/images/AttachmentTypeImages/Web_40x40.png";
                case 6: return "Resources/images/AttachmentTypeImages/PDF_Acrobat_Icon_40x40.png";
                case 7: return "Resources/images/AttachmentTypeImages/Word_40x40.png";
                case 8: return "Resources/images/AttachmentTypeImages/Zip_Icon_40x40.png";
                case 9: return "Resources/images/AttachmentTypeImages/Excel_40x40.png";
                case 10: return "Resources/images/AttachmentTypeImages/Powerpoint_40x40.png";
                default: return "Resources/Page_Attachment_40x40.png";
            }
        }

        /// <summary>
        /// The creation date with a two-digit year when it falls in this year and a four-digit year when earlier
        /// (no date counts as now; a date in a later year shows nothing).
        /// </summary>
        internal static string CreationDateTimeFormatted(DateTime? creationDateTime, DateTime now)
        {
            DateTime created = creationDateTime ?? now;
            int yearsAgo = now.Year - created.Year;

            if (yearsAgo == 0) return created.ToString("MM/dd/yy h:mm tt");
            if (yearsAgo > 0) return created.ToString("MM/dd/yyyy h:mm tt");

            return string.Empty;
        }
    }
}
