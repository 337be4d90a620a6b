using System;

namespace CaldaZa
{
    /// <summary>
    /// The publishing states of documents as flags (Document.PublishStatusFID 1: not yet validated, 2: sent).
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
        /// <summary>
        /// The flag of a publishing state (PublishStatusFID); none for a document without one or another state.
        /// </summary>
        public static DocumentTypes ToFlags(this byte? publishStatusFID)
        {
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

    /// <summary>
    /// Which publishing states of documents a group unit sees.
    /// </summary>
    public static class DocumentAccessCenter_DocumentType
    {
        /// <summary>
        /// The central unit (0) sees the documents not yet validated and those sent; a reception unit only those sent.
        /// </summary>
        public static DocumentTypes TypesAvailableInCentralOrReceptionOfGUnit(short gUnitID)
        {
            return gUnitID == 0 ? DocumentTypes.not_yet_validated | DocumentTypes.sent : DocumentTypes.sent;
        }
    }
}
