/*
 * Code-list entry with a short numeric ID, a name and its attached Constraint records.
 */
namespace CaldaZa
{
    using System.Collections.Generic;

    public class CodeListNumeric
    {
        public CodeListNumeric()
        {
        }

        public short CodeListNumericID
        {
            get; set;
        }
        public string CodeListNumericName
        {
            get; set;
        }

        /// <summary>
        /// Null until assigned, because the constructor does not create it.
        /// </summary>
        public virtual ICollection<Constraint> Constraints
        {
            get; set;
        }
    }
}
