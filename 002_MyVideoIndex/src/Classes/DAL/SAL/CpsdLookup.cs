/*
 * Holds an integer ID with a name and description; only the ID carries an Ignore-flagged
 * InterceptProperty attribute.
 */
using Clutch.Diagnostics.EntityFramework;

namespace CaldaZa {
    public class CpsdLookup {
        [InterceptProperty(Ignore = true)]
        public int CPSDID { get; set; }

        public string CPSDName { get; set; }

        public string CPSDDescription { get; set; }
    }
}
