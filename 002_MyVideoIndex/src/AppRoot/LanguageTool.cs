/*
 * Holds the UI texts in one shared CultureDictionary and reports the current UI culture.
 */
using System.Globalization;

namespace MyVideoIndex.AppRoot
{
    public static class LanguageTool
    {
        /// <summary>
        /// Created once for the process, so every read of CurrentCultureDictionary returns this
        /// same object.
        /// </summary>
        private static readonly CultureDictionary _CurrentCultureDictionary = new CultureDictionary();

        public static CultureDictionary CurrentCultureDictionary
        {
            get { return _CurrentCultureDictionary; }
        }

        public static CultureInfo GetLUCultureInfo()
        {
            // Read on each call from the calling thread's UI culture.
            return CultureInfo.CurrentUICulture;
        }

        /// <summary>
        /// Each text is a fixed English string and does not change with the culture
        /// GetLUCultureInfo reports.
        /// </summary>
        public class CultureDictionary
        {
            /// <summary>
            /// {0}: the count of the marked documents found incomplete so far.
            /// </summary>
            public string Document_Incomplete
            {
                get { return "{0} document(s) marked for export lack a publisher or a category."; }
            }

            public string NoSingleDocumentCheckedForExport
            {
                get { return "No document is marked for export."; }
            }

            public string Document_PropertiesIncomplete
            {
                get { return "The document needs a name first."; }
            }
        }
    }
}
