using System.ComponentModel.DataAnnotations.Schema;

namespace CaldaZa
{
    /// <summary>
    /// What the paragraph editor (DocumentEditor.ParagraphEditor) reads of a level-3 paragraph beyond its columns. The
    /// editor comes from a case-file editor whose paragraphs had further associations (button types, parent paragraphs,
    /// applications, attachment details, library matches); this model has none of them, so they stay null, and the
    /// editor resets them when it copies a paragraph. None is stored.
    /// </summary>
    public partial class DocumentParagraph_L03
    {
        /// <summary>
        /// The header the paragraph is under (its DocumentFID and DHL_01..03_FID), when the editor has set it
        /// </summary>
        [NotMapped]
        public virtual DocumentHeader_L03 DocumentHeader { get; set; }

        [NotMapped]
        public virtual object ButtonType_L03 { get; set; }

        [NotMapped]
        public virtual object DocumentParagraphParent { get; set; }

        [NotMapped]
        public virtual object ConstituentApplication_L03 { get; set; }

        [NotMapped]
        public virtual object DocumentParagraph1 { get; set; }

        [NotMapped]
        public virtual object DocumentAttachmentDetail_L03 { get; set; }

        [NotMapped]
        public virtual object ImportedLibraryMatch_L03 { get; set; }

        /// <summary>
        /// The note the editor's automation writes on a copied paragraph
        /// </summary>
        [NotMapped]
        public virtual string Comment { get; set; }
    }
}
