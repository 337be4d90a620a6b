/*
 * Gathers the images and attachments of every paragraph in the document tree of the editor in the
 * selected tab into one shared, observable list. Each entry is tagged with a file kind taken from
 * its extension. LoadNavigationList empties the list, then walks each top-level header and,
 * recursively, its children. For each paragraph box it adds the images before the attachments, so
 * entries follow the tree depth-first. The list is static, so every caller sees the same
 * collection, and each load refills it in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using MyVideoIndex.ViewModel;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.UtilityLibrary.Helper
{
    public enum AttachmentType
    {
        Image,
        Document,
        Spreadsheet,
        Presentation,
        Text,
        Video,
        Audio,
        Archive,
        Other
    }

    public class AttachmentEntry
    {
        public string Title { get; set; }

        public string FullPathAndName { get; set; }

        public bool IsParagraphImage { get; set; }

        public AttachmentType AttachmentType { get; set; }

        public string HeaderText { get; set; }
    }

    public static class AttachmentService
    {
        /// <summary>
        /// Keys compare case-insensitively, so "Clip.MP4" maps to Video; unlisted extensions such
        /// as ".webm" or ".flac" fall to Other.
        /// </summary>
        private static readonly Dictionary<string, AttachmentType> Kinds = new Dictionary<string, AttachmentType>(StringComparer.OrdinalIgnoreCase)
        {
            { ".jpg", AttachmentType.Image }, { ".jpeg", AttachmentType.Image }, { ".png", AttachmentType.Image }, { ".gif", AttachmentType.Image }, { ".bmp", AttachmentType.Image },
            { ".pdf", AttachmentType.Document }, { ".doc", AttachmentType.Document }, { ".docx", AttachmentType.Document }, { ".odt", AttachmentType.Document }, { ".rtf", AttachmentType.Document },
            { ".xls", AttachmentType.Spreadsheet }, { ".xlsx", AttachmentType.Spreadsheet }, { ".ods", AttachmentType.Spreadsheet }, { ".csv", AttachmentType.Spreadsheet },
            { ".ppt", AttachmentType.Presentation }, { ".pptx", AttachmentType.Presentation }, { ".odp", AttachmentType.Presentation },
            { ".txt", AttachmentType.Text }, { ".md", AttachmentType.Text },
            { ".mp4", AttachmentType.Video }, { ".avi", AttachmentType.Video }, { ".mkv", AttachmentType.Video }, { ".mov", AttachmentType.Video }, { ".wmv", AttachmentType.Video },
            { ".mp3", AttachmentType.Audio }, { ".wav", AttachmentType.Audio }, { ".wma", AttachmentType.Audio }, { ".ogg", AttachmentType.Audio },
            { ".zip", AttachmentType.Archive }, { ".rar", AttachmentType.Archive }, { ".7z", AttachmentType.Archive }
        };

        /// <summary>
        /// Cleared and refilled rather than replaced, so bindings to it stay attached across loads.
        /// </summary>
        public static ObservableCollection<AttachmentEntry> AttachmentCombinedLists { get; } = new ObservableCollection<AttachmentEntry>();

        public static AttachmentType TypeOf(string fileName)
        {
            AttachmentType type;
            // A null name becomes empty and has no extension, so it gives Other, as does a name
            // without a dot. Only the last extension counts: "a.tar.gz" yields ".gz", which is
            // unlisted, so Other.
            return Kinds.TryGetValue(Path.GetExtension(fileName ?? string.Empty), out type) ? type : AttachmentType.Other;
        }

        /// <summary>
        /// Only the headers the editor has loaded so far are listed.
        /// </summary>
        public static void LoadNavigationList()
        {
            // Cleared before the editor check, so without an open editor the list ends up empty
            // rather than stale.
            AttachmentCombinedLists.Clear();

            Edit_DocumentPoints_ViewModel editor = new ViewModelLocator().Edit_DocumentPoints_ViewModel_Instance;
            if (editor == null || editor.DH_L01_Items == null) return;

            foreach (TreeViewItem_ViewModel header in editor.DH_L01_Items)
                AddEntries(header);
        }

        private static void AddEntries(TreeViewItem_ViewModel header)
        {
            // HeaderText is the header that owns the paragraph, so entries from nested headers
            // show their own header, not the top-level one.
            if (header.DP_Lnn_Items != null)
            {
                foreach (IDP_Lnn_Box box in header.DP_Lnn_Items)
                {
                    // A null image list counts as empty; only these entries set IsParagraphImage,
                    // and attachments leave it false.
                    foreach (IDI_Lnn_Box image in box.DI_Lnn_Items ?? Enumerable.Empty<IDI_Lnn_Box>())
                        AttachmentCombinedLists.Add(new AttachmentEntry
                        {
                            Title = image.ImageTitle,
                            FullPathAndName = image.ImageFullPathAndName,
                            IsParagraphImage = true,
                            AttachmentType = TypeOf(image.ImageFileName),
                            HeaderText = header.DocHeaderText
                        });
                    // An attachment without a title takes its file name. A missing folder leaves
                    // just the file name as the path, and a missing file name leaves just the
                    // folder.
                    foreach (IDI_Lnn_Box attachment in box.DA_Lnn_Items ?? Enumerable.Empty<IDI_Lnn_Box>())
                        AttachmentCombinedLists.Add(new AttachmentEntry
                        {
                            Title = attachment.ImageTitle ?? attachment.AttachmentFileName,
                            FullPathAndName = Path.Combine(attachment.AttachmentPath ?? string.Empty, attachment.AttachmentFileName ?? string.Empty),
                            AttachmentType = TypeOf(attachment.AttachmentFileName),
                            HeaderText = header.DocHeaderText
                        });
                }
            }

            // Null children are skipped, and the recursion goes as deep as the tree does.
            if (header.Child_Items != null)
                foreach (TreeViewItem_ViewModel child in header.Child_Items.Where(c => c != null))
                    AddEntries(child);
        }
    }
}
