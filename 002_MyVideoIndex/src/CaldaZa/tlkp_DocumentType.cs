/*
 * Lookup row pairing a short document type ID with its display name.
 */
namespace CaldaZa
{
    public class tlkp_DocumentType
    {
        public short DocumentTypeID { get; set; }
        public string DocumentTypeName { get; set; }
    }
}
