using System.ComponentModel.DataAnnotations.Schema;

namespace CaldaZa
{
    /// <summary>
    /// The paragraph editor (DocumentEditor.ParagraphEditor) comes from a case-file editor whose paragraphs had further
    /// associations; this model has none of them, so they stay null, and none is stored.
    /// </summary>
    public partial class DocumentParagraph_L03
    {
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

        [NotMapped]
        public virtual string Comment { get; set; }
    }
}
