namespace CaldaZa
{
    using System;
    using System.Linq;

    /// <summary>
    /// One file or text attached to a document's paragraphs: the document it belongs to and the file's full path.
    /// </summary>
    public class AttachedString
    {
        public Guid DocParagraph_Lnn_DocumentID { get; set; }
        public string FullPath { get; set; }
    }

    /// <summary>
    /// What the documents' paragraphs hold, over all six levels, as queries the outline's content indicators filter by document.
    /// Deleted rows (IsDeletedYN) are left out.
    /// </summary>
    public partial class LMatrixEntities
    {
        /// <summary>
        /// The paragraphs with text (DParagraph01); a text has no file, so its FullPath is empty.
        /// </summary>
        public IQueryable<AttachedString> AttachedTextStrings
        {
            get
            {
                return DocumentParagraph_L01s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" })
                    .Concat(DocumentParagraph_L02s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" }))
                    .Concat(DocumentParagraph_L03s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" }))
                    .Concat(DocumentParagraph_L04s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" }))
                    .Concat(DocumentParagraph_L05s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" }))
                    .Concat(DocumentParagraph_L06s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" }));
            }
        }

        /// <summary>
        /// The images (ContentTypeIorA other than "A"): ImagePath and ImageFileName.
        /// </summary>
        public IQueryable<AttachedString> AttachedPictureStrings
        {
            get
            {
                return DocumentImage_L01s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") })
                    .Concat(DocumentImage_L02s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") }))
                    .Concat(DocumentImage_L03s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") }))
                    .Concat(DocumentImage_L04s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") }))
                    .Concat(DocumentImage_L05s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") }))
                    .Concat(DocumentImage_L06s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") }));
            }
        }

        /// <summary>
        /// The videos with a local file (VideoFileName): VideoPath and VideoFileName.
        /// </summary>
        public IQueryable<AttachedString> AttachedVideoStrings
        {
            get
            {
                return DocumentVideo_L01s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName })
                    .Concat(DocumentVideo_L02s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName }))
                    .Concat(DocumentVideo_L03s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName }))
                    .Concat(DocumentVideo_L04s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName }))
                    .Concat(DocumentVideo_L05s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName }))
                    .Concat(DocumentVideo_L06s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName }));
            }
        }

        /// <summary>
        /// The attachments (ContentTypeIorA "A"): AttachmentPath and AttachmentFileName.
        /// </summary>
        public IQueryable<AttachedString> AttachedAttachmentStrings
        {
            get
            {
                return DocumentImage_L01s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA == "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.AttachmentPath ?? "") + (i.AttachmentFileName ?? "") })
                    .Concat(DocumentImage_L02s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA == "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.AttachmentPath ?? "") + (i.AttachmentFileName ?? "") }))
                    .Concat(DocumentImage_L03s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA == "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.AttachmentPath ?? "") + (i.AttachmentFileName ?? "") }))
                    .Concat(DocumentImage_L04s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA == "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.AttachmentPath ?? "") + (i.AttachmentFileName ?? "") }))
                    .Concat(DocumentImage_L05s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA == "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.AttachmentPath ?? "") + (i.AttachmentFileName ?? "") }))
                    .Concat(DocumentImage_L06s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA == "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.AttachmentPath ?? "") + (i.AttachmentFileName ?? "") }));
            }
        }
    }
}
