using System.Collections.Generic;

namespace MyVideoIndex.AppRoot
{
    /// <summary>
    /// The numbered texts of the user's interface.
    /// </summary>
    public static class TranslationCacheHelper
    {
        private static readonly Dictionary<int, string> _Texts = new Dictionary<int, string>
        {
            { 122, "Import this catalogue file?" },
            { 123, "Import a catalogue file" },
            { 124, "Document imported" },
            { 125, "Delete this document?" },
            { 126, "Delete a document" },
        };

        /// <summary>
        /// The text of the number; an empty text for a number that has none.
        /// </summary>
        public static string LookUp(int textNumber)
        {
            string text;
            return _Texts.TryGetValue(textNumber, out text) ? text : string.Empty;
        }
    }
}
