using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace CaldaZa
{
    /// <summary>
    /// What the documents list keeps of a document beyond its data: its catalogue, the export mark and the videos a
    /// catalogue file carries with it.
    /// </summary>
    public partial class Document
    {
        /// <summary>
        /// CatalogFK, Int: the catalogue the document belongs to (Enums.CatalogID; 0 = the user's own documents)
        /// </summary>
        public int CatalogFK { get; set; }

        /// <summary>
        /// Marked in the documents list for the next export into a catalogue file (not stored)
        /// </summary>
        [NotMapped]
        public bool IsSelectedForExport { get; set; }

        /// <summary>
        /// The document's first-level videos as a catalogue file carries them (not a navigation of the database)
        /// </summary>
        [NotMapped]
        public List<DocumentVideo_L01> Videos { get; set; }

        /// <summary>
        /// The named view the export repository lists the document under; null for a document of no special view (not stored)
        /// </summary>
        [NotMapped]
        public string rView { get; set; }

        /// <summary>
        /// The level-3 header the paragraph editor works on in this document (set by the editor's caller; not stored)
        /// </summary>
        [NotMapped]
        public DocumentHeader_L03 DocumentHeader { get; set; }
    }
}
