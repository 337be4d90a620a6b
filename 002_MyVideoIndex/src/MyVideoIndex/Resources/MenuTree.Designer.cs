namespace MyVideoIndex.Resources {
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;

    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class MenuTree {
        internal MenuTree() {
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager {
            get {
                return null;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture {
            get {
                return null;
            }
            set {
            }
        }
        public static string Account_Settings {
            get {
                return null;
            }
        }
        public static string Analysis {
            get {
                return null;
            }
        }
        public static string Billing_Info {
            get {
                return null;
            }
        }
        public static string Booking_Table {
            get {
                return null;
            }
        }
        public static string Buy_4W_Document_Credit {
            get {
                return null;
            }
        }
        public static string Change_Password {
            get {
                return null;
            }
        }
        public static string Content_Copy {
            get {
                return null;
            }
        }
        public static string Control_Panel {
            get {
                return null;
            }
        }
        public static string Copy_Structure_Content {
            get {
                return null;
            }
        }
        public static string Currency {
            get {
                return null;
            }
        }
        public static string Document_Management {
            get {
                return null;
            }
        }
        public static string Document_Upload_Download {
            get {
                return null;
            }
        }
        public static string Documents {
            get {
                return null;
            }
        }
        public static string Drag_Drop_Structures {
            get {
                return null;
            }
        }
        public static string Duplicate_Structure {
            get {
                return null;
            }
        }
        public static string Duplication {
            get {
                return null;
            }
        }
        public static string Empty_Rooms_Lookup {
            get {
                return null;
            }
        }
        public static string List_Documents {
            get {
                return null;
            }
        }
        public static string List_Structures {
            get {
                return null;
            }
        }
        public static string Manage_Features {
            get {
                return null;
            }
        }
        public static string Manage_Login_Details {
            get {
                return null;
            }
        }
        public static string Manage_User_Profile {
            get {
                return null;
            }
        }
        public static string New_Document {
            get {
                return null;
            }
        }
        public static string New_Structure {
            get {
                return null;
            }
        }
        public static string Payment_Settings {
            get {
                return null;
            }
        }
        public static string Purchase_History {
            get {
                return null;
            }
        }
        public static string Room_Registration_Summary {
            get {
                return null;
            }
        }
        public static string Security_Settings {
            get {
                return null;
            }
        }
        public static string Specification {
            get {
                return null;
            }
        }
        public static string Stored_Payment_Details {
            get {
                return null;
            }
        }
        public static string View_Private_Key {
            get {
                return null;
            }
        }
    }
}
