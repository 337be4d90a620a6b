namespace CaldaZa
{
    public class CloudDocumentFilter
    {
        public short UserID { get; set; }

        public string DF_DocName { get; set; }
    }
}
