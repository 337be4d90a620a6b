/*
 * Bundles collections of document headers, paragraphs, images and videos, with each kind split
 * into six typed collections suffixed L01 to L06, so they can be passed through an event. Every
 * collection sits in a field behind a plain get/set property with no validation or change
 * notification, so the raiser fills whichever ones it needs after construction and handlers read
 * them back. Collections that are never assigned stay null, and assigned ones are shared by
 * reference.
 */
using CaldaZa;
using NLog.Config;
using System;
using System.Collections.ObjectModel;

namespace MyVideoIndex.ViewModel {
    /// <summary>
    /// Deriving from EventArgs lets this class fit the standard sender/EventArgs event pattern.
    /// </summary>
    public class EverythingUnderSpecifiedLevel_EventArgs : EventArgs {
        #region Constructors + Inits

        /// <summary>
        /// The constructor takes no input and sets nothing, so all 24 collections start null; a
        /// handler must check each one before enumerating it, because a foreach over null throws
        /// NullReferenceException.
        /// </summary>
        public EverythingUnderSpecifiedLevel_EventArgs() {
        }

        #endregion

        #region HeaderProperties
        /// <summary>
        /// The null initializer is the same as the field default, so DH_L01s returns null rather
        /// than an empty collection until the sender assigns one.
        /// </summary>
        ObservableCollection<DocumentHeader_L01> dh_l01s = null;
        /// <summary>
        /// The setter stores the given reference as is, so the event args and the caller share one
        /// ObservableCollection; items added later by either side are seen by both, and
        /// CollectionChanged fires on that shared instance.
        /// </summary>
        public ObservableCollection<DocumentHeader_L01> DH_L01s {
            get {
                return dh_l01s;
            }
            set {
                dh_l01s = value;
            }
        }

        ObservableCollection<DocumentHeader_L02> dh_l02s = null;
        public ObservableCollection<DocumentHeader_L02> DH_L02s {
            get {
                return dh_l02s;
            }
            set {
                dh_l02s = value;
            }
        }

        ObservableCollection<DocumentHeader_L03> dh_l03s = null;
        public ObservableCollection<DocumentHeader_L03> DH_L03s {
            get {
                return dh_l03s;
            }
            set {
                dh_l03s = value;
            }
        }

        ObservableCollection<DocumentHeader_L04> dh_l04s = null;
        public ObservableCollection<DocumentHeader_L04> DH_L04s {
            get {
                return dh_l04s;
            }
            set {
                dh_l04s = value;
            }
        }

        ObservableCollection<DocumentHeader_L05> dh_l05s = null;
        public ObservableCollection<DocumentHeader_L05> DH_L05s {
            get {
                return dh_l05s;
            }
            set {
                dh_l05s = value;
            }
        }

        ObservableCollection<DocumentHeader_L06> dh_l06s = null;
        public ObservableCollection<DocumentHeader_L06> DH_L06s {
            get {
                return dh_l06s;
            }
            set {
                dh_l06s = value;
            }
        }

        #endregion

        #region ParagraphProperties
        /// <summary>
        /// Paragraph collections follow the header pattern: six independent properties, each typed
        /// to its own DocumentParagraph_Lnn class, so items of one level cannot be added to another
        /// level's collection.
        /// </summary>
        ObservableCollection<DocumentParagraph_L01> dp_l01s = null;
        public ObservableCollection<DocumentParagraph_L01> DP_L01s {
            get {
                return dp_l01s;
            }
            set {
                dp_l01s = value;
            }
        }

        ObservableCollection<DocumentParagraph_L02> dp_l02s = null;
        public ObservableCollection<DocumentParagraph_L02> DP_L02s {
            get {
                return dp_l02s;
            }
            set {
                dp_l02s = value;
            }
        }

        ObservableCollection<DocumentParagraph_L03> dp_l03s = null;
        public ObservableCollection<DocumentParagraph_L03> DP_L03s {
            get {
                return dp_l03s;
            }
            set {
                dp_l03s = value;
            }
        }

        ObservableCollection<DocumentParagraph_L04> dp_l04s = null;
        public ObservableCollection<DocumentParagraph_L04> DP_L04s {
            get {
                return dp_l04s;
            }
            set {
                dp_l04s = value;
            }
        }

        ObservableCollection<DocumentParagraph_L05> dp_l05s = null;
        public ObservableCollection<DocumentParagraph_L05> DP_L05s {
            get {
                return dp_l05s;
            }
            set {
                dp_l05s = value;
            }
        }

        /// <summary>
        /// Assigning null here, as with every other property, is accepted without a check and
        /// simply clears the reference.
        /// </summary>
        ObservableCollection<DocumentParagraph_L06> dp_l06s = null;
        public ObservableCollection<DocumentParagraph_L06> DP_L06s {
            get {
                return dp_l06s;
            }
            set {
                dp_l06s = value;
            }
        }
        #endregion

        #region ImageProperties
        /// <summary>
        /// Image collections again come in six typed levels, and nothing ties their contents to the
        /// header or paragraph collections, so any link between entries of different kinds must be
        /// kept by the code that fills them.
        /// </summary>
        ObservableCollection<DocumentImage_L01> di_l01s = null;
        public ObservableCollection<DocumentImage_L01> DI_L01s {
            get {
                return di_l01s;
            }
            set {
                di_l01s = value;
            }
        }

        ObservableCollection<DocumentImage_L02> di_l02s = null;
        public ObservableCollection<DocumentImage_L02> DI_L02s {
            get {
                return di_l02s;
            }
            set {
                di_l02s = value;
            }
        }

        ObservableCollection<DocumentImage_L03> di_l03s = null;
        public ObservableCollection<DocumentImage_L03> DI_L03s {
            get {
                return di_l03s;
            }
            set {
                di_l03s = value;
            }
        }

        ObservableCollection<DocumentImage_L04> di_l04s = null;
        public ObservableCollection<DocumentImage_L04> DI_L04s {
            get {
                return di_l04s;
            }
            set {
                di_l04s = value;
            }
        }

        ObservableCollection<DocumentImage_L05> di_l05s = null;
        public ObservableCollection<DocumentImage_L05> DI_L05s {
            get {
                return di_l05s;
            }
            set {
                di_l05s = value;
            }
        }

        ObservableCollection<DocumentImage_L06> di_l06s = null;
        public ObservableCollection<DocumentImage_L06> DI_L06s {
            get {
                return di_l06s;
            }
            set {
                di_l06s = value;
            }
        }
        #endregion

        #region VideoProperties
        /// <summary>
        /// Video collections are the fourth kind; with six levels each, the class exposes 24
        /// collection properties, each set or left null independently of the rest.
        /// </summary>
        ObservableCollection<DocumentVideo_L01> dv_l01s = null;
        public ObservableCollection<DocumentVideo_L01> DV_L01s {
            get {
                return dv_l01s;
            }
            set {
                dv_l01s = value;
            }
        }

        ObservableCollection<DocumentVideo_L02> dv_l02s = null;
        public ObservableCollection<DocumentVideo_L02> DV_L02s {
            get {
                return dv_l02s;
            }
            set {
                dv_l02s = value;
            }
        }

        ObservableCollection<DocumentVideo_L03> dv_l03s = null;
        public ObservableCollection<DocumentVideo_L03> DV_L03s {
            get {
                return dv_l03s;
            }
            set {
                dv_l03s = value;
            }
        }

        ObservableCollection<DocumentVideo_L04> dv_l04s = null;
        public ObservableCollection<DocumentVideo_L04> DV_L04s {
            get {
                return dv_l04s;
            }
            set {
                dv_l04s = value;
            }
        }

        ObservableCollection<DocumentVideo_L05> dv_l05s = null;
        public ObservableCollection<DocumentVideo_L05> DV_L05s {
            get {
                return dv_l05s;
            }
            set {
                dv_l05s = value;
            }
        }

        /// <summary>
        /// Like every other field, this one is touched only by its own property, so DV_L06s holds
        /// whatever the sender last assigned.
        /// </summary>
        ObservableCollection<DocumentVideo_L06> dv_l06s = null;
        public ObservableCollection<DocumentVideo_L06> DV_L06s {
            get {
                return dv_l06s;
            }
            set {
                dv_l06s = value;
            }
        }
        #endregion
    }
}
