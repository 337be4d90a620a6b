using System.Globalization;

namespace MyVideoIndex.AppRoot
{
    /// <summary>
    /// The texts of the user's language and the culture new documents are written in.
    /// </summary>
    public static class LanguageTool
    {
        private static readonly CultureDictionary _CurrentCultureDictionary = new CultureDictionary();

        public static CultureDictionary CurrentCultureDictionary
        {
            get { return _CurrentCultureDictionary; }
        }

        /// <summary>
        /// The culture of the user's interface.
        /// </summary>
        public static CultureInfo GetLUCultureInfo()
        {
            return CultureInfo.CurrentUICulture;
        }

        /// <summary>
        /// Status-bar texts of the documents list.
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
