using System.ComponentModel.DataAnnotations.Schema;
using MyVideoIndex.UtilityLibrary;

namespace CaldaZa
{
    public partial class DocumentFilter
    {
        /// <summary>
        /// Not stored: the list sets it when the filter is applied, and from DF_DocName when the saved filter is read.
        /// </summary>
        [NotMapped]
        public Enums.FilterMode FilterMode { get; set; }
    }
}
