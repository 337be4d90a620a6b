/*
 * Turns an image's stored folder and file names into full paths under Global.DocumentImagesPath,
 * derives a thumbnail name, picks an icon per attachment type, and formats a creation time by its
 * year.
 */
using System;
using System.IO;
using MyVideoIndex.UtilityLibrary.DataSource;

namespace CaldaZa
{
    /// <summary>
    /// What every DocumentImage_Lnn level computes from its columns, as DI_L02_Box does.
    /// </summary>
    internal static class DocumentImage_Lnn_Rules
    {
        internal const string ThumbSuffix = "_Thumb";

        internal static string ImageFullPathAndName(string imagePath, string imageFileName)
        {
            // No file name means no image, so callers get null rather than a bare folder path.
            if (string.IsNullOrEmpty(imageFileName)) return null;

            // Path.Combine drops earlier parts when a later one is rooted, so leading slashes are
            // trimmed: D:\Img, \Trips and a.jpg give D:\Img\Trips\a.jpg.
            return Path.Combine(Global.DocumentImagesPath ?? string.Empty, (imagePath ?? string.Empty).TrimStart('\\', '/'), imageFileName);
        }

        internal static string ThumbImageFullPathAndName(string imagePath, string imageFileName, string imageThumbFileName)
        {
            string thumbFileName = imageThumbFileName;
            if (string.IsNullOrEmpty(thumbFileName))
            {
                if (string.IsNullOrEmpty(imageFileName)) return null;

                // Without a stored thumb name one is derived: a.jpg becomes a_Thumb.jpg in the
                // same folder.
                thumbFileName = Path.GetFileNameWithoutExtension(imageFileName) + ThumbSuffix + Path.GetExtension(imageFileName);
            }

            return ImageFullPathAndName(imagePath, thumbFileName);
        }

        internal static string AttachmentTypeImage(byte? attachmentTypeID)
        {
            // IDs 3 to 10 each pick their own icon; any other value, null included, gets the
            // default page icon.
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

        internal static string CreationDateTimeFormatted(DateTime? creationDateTime, DateTime now)
        {
            // A null creation time counts as now and so takes the short format.
            DateTime created = creationDateTime ?? now;
            // Only calendar years count: a date in December of last year gives 1 even one day
            // later.
            int yearsAgo = now.Year - created.Year;

            if (yearsAgo == 0) return created.ToString("MM/dd/yy h:mm tt");
            if (yearsAgo > 0) return created.ToString("MM/dd/yyyy h:mm tt");

            // A creation time in a year after now gives an empty string.
            return string.Empty;
        }
    }
}
