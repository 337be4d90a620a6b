/*
 * Holds a short VAID key and a VASS string; only VAID carries an Ignore-flagged InterceptProperty
 * attribute.
 */
using Clutch.Diagnostics.EntityFramework;

namespace CaldaZa {
    public class VassLookup {
        [InterceptProperty(Ignore = true)]
        public short VAID { get; set; }

        public string VASS { get; set; }
    }
}
