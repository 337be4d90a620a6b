/*
 * Adds to the context four queries that list, per document, the attached texts, pictures, videos
 * and attachments found in the six tables of each kind, L01 to L06. Each query joins its six
 * tables with Concat, so duplicates stay and the result remains one IQueryable. Nothing runs until
 * the caller enumerates or narrows it. Every row is an AttachedString carrying the owning
 * DocumentFID and, except for texts, a path built from stored path and file name. Deleted rows are
 * left out of all four queries.
 */
namespace CaldaZa
{
    using System;
    using System.Linq;

    /// <summary>
    /// A named projection type, so the four properties can return a typed IQueryable that callers
    /// can filter further.
    /// </summary>
    public class AttachedString
    {
        /// <summary>
        /// Holds the owning row's DocumentFID: the document, not the paragraph, image or video row.
        /// </summary>
        public Guid DocParagraph_Lnn_DocumentID { get; set; }
        public string FullPath { get; set; }
    }

    public partial class LMatrixEntities
    {
        public IQueryable<AttachedString> AttachedTextStrings
        {
            get
            {
                // A paragraph counts as text when it is not deleted and DParagraph01 is not null
                // or "". A DParagraph01 of spaces only still counts. FullPath is always "" because
                // text has no file. A document with three such paragraphs appears three times, so
                // a caller that wants one row per document must group or use Distinct.
                return DocumentParagraph_L01s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" })
                    .Concat(DocumentParagraph_L02s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" }))
                    .Concat(DocumentParagraph_L03s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" }))
                    .Concat(DocumentParagraph_L04s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" }))
                    .Concat(DocumentParagraph_L05s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" }))
                    .Concat(DocumentParagraph_L06s.Where(p => !p.IsDeletedYN && p.DParagraph01 != null && p.DParagraph01 != "").Select(p => new AttachedString { DocParagraph_Lnn_DocumentID = p.DocumentFID, FullPath = "" }));
            }
        }

        public IQueryable<AttachedString> AttachedPictureStrings
        {
            get
            {
                // Pictures are the image rows whose ContentTypeIorA is not "A". FullPath joins
                // ImagePath and ImageFileName, with null read as "" and no separator added:
                // "pics\\" + "a.jpg" gives "pics\\a.jpg", but "pics" + "a.jpg" gives "picsa.jpg".
                // Rows with an empty path and name are not filtered, so FullPath can be "".
                return DocumentImage_L01s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") })
                    .Concat(DocumentImage_L02s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") }))
                    .Concat(DocumentImage_L03s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") }))
                    .Concat(DocumentImage_L04s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") }))
                    .Concat(DocumentImage_L05s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") }))
                    .Concat(DocumentImage_L06s.Where(i => !i.IsDeletedYN && i.ContentTypeIorA != "A").Select(i => new AttachedString { DocParagraph_Lnn_DocumentID = i.DocumentFID, FullPath = (i.ImagePath ?? "") + (i.ImageFileName ?? "") }));
            }
        }

        public IQueryable<AttachedString> AttachedVideoStrings
        {
            get
            {
                // A video needs a non-empty VideoFileName, and a null VideoPath is read as "". The
                // two are joined by plain concatenation, not through
                // DocumentVideo_L05.VideoFullFilePath, so the result may differ from that
                // property's result.
                return DocumentVideo_L01s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName })
                    .Concat(DocumentVideo_L02s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName }))
                    .Concat(DocumentVideo_L03s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName }))
                    .Concat(DocumentVideo_L04s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName }))
                    .Concat(DocumentVideo_L05s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName }))
                    .Concat(DocumentVideo_L06s.Where(v => !v.IsDeletedYN && v.VideoFileName != null && v.VideoFileName != "").Select(v => new AttachedString { DocParagraph_Lnn_DocumentID = v.DocumentFID, FullPath = (v.VideoPath ?? "") + v.VideoFileName }));
            }
        }

        public IQueryable<AttachedString> AttachedAttachmentStrings
        {
            get
            {
                // Attachments are the image rows with ContentTypeIorA exactly "A", the rows
                // AttachedPictureStrings leaves out. Their path comes from AttachmentPath and
                // AttachmentFileName instead. Empty names are not filtered, so FullPath can be "".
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
