/*
 * Maps fixed text numbers to English UI strings.
 */
using System.Collections.Generic;

namespace MyVideoIndex.AppRoot
{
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

        public static string LookUp(int textNumber)
        {
            string text;
            // A number that is not in the table, such as 127, gives an empty string instead of an
            // exception.
            return _Texts.TryGetValue(textNumber, out text) ? text : string.Empty;
        }
    }
}
