/*
 * Pairs a short UserID with a DF_DocName string.
 */
namespace CaldaZa
{
    public class CloudDocumentFilter
    {
        /// <summary>
        /// The database does not generate UserID; the code must set it before saving.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public short UserID { get; set; }

        public string DF_DocName { get; set; }
    }
}
