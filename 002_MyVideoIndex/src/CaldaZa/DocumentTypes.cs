/*
 * Turns a nullable publish status byte into DocumentTypes flags, and tells which of those flags a
 * group unit may see.
 */
using System;

namespace CaldaZa
{
    /// <summary>
    /// Document.PublishStatusFID as flags.
    /// </summary>
    [Flags]
    public enum DocumentTypes
    {
        none = 0,
        not_yet_validated = 1,
        sent = 2
    }

    public static class DocumentTypesExtensions
    {
        public static DocumentTypes ToFlags(this byte? publishStatusFID)
        {
            // For example, 2 gives sent. Null, 0 or any value other than 1 and 2 gives none. This
            // mapping never sets more than one flag.
            switch (publishStatusFID)
            {
                case 1: return DocumentTypes.not_yet_validated;
                case 2: return DocumentTypes.sent;
                default: return DocumentTypes.none;
            }
        }
    }
}

namespace DA
{
    using CaldaZa;

    public static class DocumentAccessCenter_DocumentType
    {
        /// <summary>
        /// Group unit 0 is the central unit; the others are reception units.
        /// </summary>
        public static DocumentTypes TypesAvailableInCentralOrReceptionOfGUnit(short gUnitID)
        {
            // Unit 0 gets both flags together, with value 3. Every other ID, negative ones
            // included, gets sent alone.
            return gUnitID == 0 ? DocumentTypes.not_yet_validated | DocumentTypes.sent : DocumentTypes.sent;
        }
    }
}
