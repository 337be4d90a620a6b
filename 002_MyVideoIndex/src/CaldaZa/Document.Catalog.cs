/*
 * Adds to Document its stored catalogue key, plus four NotMapped properties that exist only in
 * memory: the export selection, the videos, rView and a header.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace CaldaZa
{
    public partial class Document
    {
        public int CatalogFK { get; set; }

        [NotMapped]
        public bool IsSelectedForExport { get; set; }

        [NotMapped]
        public List<DocumentVideo_L01> Videos { get; set; }

        [NotMapped]
        public string rView { get; set; }

        [NotMapped]
        public DocumentHeader_L03 DocumentHeader { get; set; }
    }
}
