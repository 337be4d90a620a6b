/*
 * Row shape for a stored table; PersistIntoLocalDatabase fills one per Table node, with DOC_GridID
 * naming the owning document and TABLE_SEQUENCENR its one-based order.
 */
using System;

namespace CaldaZa
{
    public class Table
    {
        public Guid GridID { get; set; }
        public DateTime Date { get; set; }
        public decimal Decimal { get; set; }
        public string Description { get; set; }
        public Guid DOC_GridID { get; set; }
        public Guid? PUB_GridID { get; set; }
        public int TABLE_EXPORTNR { get; set; }
        public int TABLE_SEQUENCENR { get; set; }
        public Guid DC_CREATORGridID { get; set; }
    }
}
