/*
 * A named alphanumeric code list with a short ID and the Constraint objects linked to it.
 */
namespace CaldaZa
{
    using System.Collections.Generic;

    public class CodeListAlfanumeric
    {
        public short CodeListAlfanumericID { get; set; }
        public string CodeListAlfanumericName { get; set; }

        public virtual ICollection<Constraint> Constraints { get; set; }
    }
}
