/*
 * Holds a short ID, a Guid and a short order number; only the ID carries an Ignore-flagged
 * InterceptProperty attribute.
 */
using Clutch.Diagnostics.EntityFramework;
using System;

namespace CaldaZa {
    public class Startup {
        [InterceptProperty(Ignore = true)]
        public short ID { get; set; }

        public Guid DocumentFID { get; set; }
        public short OrderNumber { get; set; }
    }
}
