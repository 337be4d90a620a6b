/*
 * WPF value converters that turn bound values into display values for the video index interface,
 * or, in the website case, start a navigation action. Each multi-value converter first checks the
 * number of bound values and the type of each slot, and only a matching layout is converted. Any
 * other input returns null, false or DependencyProperty.UnsetValue, depending on the converter.
 * The converters keep no state and share none. Every ConvertBack returns null, so all of them are
 * one-way. Work is handed to ViewModels helpers, to MyVideoIndexViewModelExecuteAddressEnter, and
 * to the shell32 ExtractAssociatedIcon function through P/Invoke.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace MyVideoIndex.ViewModel
{
    /// <summary>
    /// Needs exactly three values typed double, double and int, and returns the first double
    /// unchanged; the other two values only gate the match. For example, {420.0, 100.0, 3} gives
    /// 420.0, while {420.0, 100.0, 3.0} gives null because the third value is not an int.
    /// </summary>
    public sealed class ConverterMultivalueLocalContentBlock_ColumnWidth : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 3 && values[0] is double && values[1] is double && values[2] is int)
            {
                double actualWidth = (double)values[0];

                return actualWidth;
            }
            else
            {
                return null;
            }
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    /// <summary>
    /// Builds the attachment collection from a bool and an optional view mode by calling
    /// ViewModels.TempAttachemntCollection. With a single bound value the mode passed is null.
    /// </summary>
    public sealed class ConverterMultivalueTempAllAttachmentViewModeToTemplate : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 1 && values[0] is bool)
            {
                // Both branches pass the same value the bool already holds, so the result depends
                // only on that flag.
                if ((bool)values[0])
                    return MyVideoIndex.ViewModel.ViewModels.TempAttachemntCollection(true, null);
                else
                    return MyVideoIndex.ViewModel.ViewModels.TempAttachemntCollection(false, null);
            }
            else if(values.Length == 2 && values[0] is bool)
            {
                // values[1] is cast straight to VIEWMODE without a type check, so the second
                // binding must hold that enum.
                if ((bool)values[0])
                    return MyVideoIndex.ViewModel.ViewModels.TempAttachemntCollection(true, (MyVideoIndex.Model.MyVideoIndexModel.VIEWMODE)values[1]);
                else
                    return MyVideoIndex.ViewModel.ViewModels.TempAttachemntCollection(false, (MyVideoIndex.Model.MyVideoIndexModel.VIEWMODE)values[1]);
            }

            // Returned when there are no values, more than two, or the first value is not a bool.
            return null;
        }
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    /// <summary>
    /// Used for its side effect: it focuses or navigates an element and reports success as a bool.
    /// The layout is chosen by value count (8, 9 or 10), and every layout shares the same first
    /// eight slots.
    /// </summary>
    public sealed class ConverterMultivalueWebsiteLoadingCompleted : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            int id;
            string src;
            Awesomium.Windows.Controls.WebSessionMode wsm;
            bool? focus;
            TabItem ti;
            Plugin plugin;
            TreeViewItem tvi;
            // 8-value layout: id, source string, model tree, session mode, nullable focus flag,
            // tab, plugin and tree view item.
            if (values.Length == 8)
            {
                // A null bool? arrives boxed as plain null, and `is bool?` is false for null, so
                // null is accepted explicitly here.
                if (values[0] is int &&
                    values[1] is string &&
                    values[2] is System.Collections.ObjectModel.ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel> &&
                    values[3] is Awesomium.Windows.Controls.WebSessionMode &&
                    (values[4] is bool? || values[4] == null) &&
                    values[5] is TabItem &&
                    values[6] is Plugin &&
                    values[7] is TreeViewItem)
                {
                    id = (int)values[0];
                    src = (string)values[1];
                    ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel> tree = (ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel>)values[2];
                    wsm = (Awesomium.Windows.Controls.WebSessionMode)values[3];
                    focus = (bool?)values[4];
                    ti = (TabItem)values[5];
                    plugin = (Plugin)values[6];
                    tvi = (TreeViewItem)values[7];
                    // When focus is true, only FocusElement runs. When focus is false or null,
                    // only ExecuteAddressEnter runs, because the || short-circuits.
                    if ((focus == true && MyVideoIndex.ViewModel.MyVideoIndexViewModelExecuteAddressEnter.FocusElement(wsm, tree, focus, src, id, null, ti, tvi, null, plugin)) ||
                        focus != true && MyVideoIndex.ViewModel.MyVideoIndexViewModelExecuteAddressEnter.ExecuteAddressEnter(wsm, tree, focus, src, id, null, ti, tvi, null, plugin))
                    {
                        return true;
                    }
                }
            }
            else if (values.Length == 9)
            {
                // 9-value layout: the source slot must be null, and a model is added at index 8.
                // That model is passed where the 8-value layout passes null.
                if (values[0] is int &&
                    values[1] == null &&
                    values[2] is System.Collections.ObjectModel.ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel> &&
                    values[3] is Awesomium.Windows.Controls.WebSessionMode &&
                    (values[4] is bool? || values[4] == null) &&
                    values[5] is TabItem &&
                    values[6] is Plugin &&
                    values[7] is TreeViewItem &&
                    values[8] is MyVideoIndex.Model.MyVideoIndexModel)
                {
                    id = (int)values[0];
                    ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel> tree = (ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel>)values[2];
                    wsm = (Awesomium.Windows.Controls.WebSessionMode)values[3];
                    focus = (bool?)values[4];
                    ti = (TabItem)values[5];
                    plugin = (Plugin)values[6];
                    tvi = (TreeViewItem)values[7];
                    // Set to null to match the binding that was required to be null above.
                    src = null;
                    MyVideoIndex.Model.MyVideoIndexModel model = (MyVideoIndex.Model.MyVideoIndexModel)values[8];
                    if ((focus == true && MyVideoIndex.ViewModel.MyVideoIndexViewModelExecuteAddressEnter.FocusElement(wsm, tree, focus, src, id, null, ti, tvi, model, plugin)) ||
                        focus != true && MyVideoIndex.ViewModel.MyVideoIndexViewModelExecuteAddressEnter.ExecuteAddressEnter(wsm, tree, focus, src, id, null, ti, tvi, model, plugin))
                    {
                        return true;
                    }
                }
            }
            else if (values.Length == 10)
            {
                // 10-value layout: the 8-value slots plus a url string and a VideoBrowser, which
                // go to the helper overloads that take two extra arguments.
                if (values[0] is int &&
                    values[1] is string &&
                    values[2] is System.Collections.ObjectModel.ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel> &&
                    values[3] is Awesomium.Windows.Controls.WebSessionMode &&
                    (values[4] is bool? || values[4] == null) &&
                    values[5] is TabItem &&
                    values[6] is Plugin &&
                    values[7] is TreeViewItem &&
                    values[8] is string &&
                    values[9] is VideoBrowser)
                {
                    id = (int)values[0];
                    src = (string)values[1];
                    ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel> tree = (ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel>)values[2];
                    wsm = (Awesomium.Windows.Controls.WebSessionMode)values[3];
                    focus = (bool?)values[4];
                    ti = (TabItem)values[5];
                    plugin = (Plugin)values[6];
                    tvi = (TreeViewItem)values[7];
                    string url = (string)values[8];
                    VideoBrowser vb = (VideoBrowser)values[9];
                    if ((focus == true && MyVideoIndex.ViewModel.MyVideoIndexViewModelExecuteAddressEnter.FocusElement(wsm, tree, focus, src, id, null, ti, tvi, null, plugin, url, vb)) ||
                        focus != true && MyVideoIndex.ViewModel.MyVideoIndexViewModelExecuteAddressEnter.ExecuteAddressEnter(wsm, tree, focus, src, id, null, ti, tvi, null, plugin, url, vb))
                    {
                        return true;
                    }
                }
            }
            // Reached when no layout matches or when the chosen helper returns false.
            return false;
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    /// <summary>
    /// Produces an ImageSource from a string, choosing the source by the converter parameter.
    /// "Hash" loads a cached image through ViewModels.BytesToImage, and "Path" asks the shell for
    /// the file's icon. Both values must be strings, but only values[0] is read.
    /// </summary>
    public class ConverterMultivalueExtractAssociatedIcon : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other parameter, including null, fails this check and yields null.
            if (values.Length == 2 &&
                values[0] is string && (parameter as string == "Hash" || parameter as string == "Path")
                && values[1] is string)
            {
                if (parameter as string == "Hash")
                    return LoadCachedIcon((string)values[0]);
                else if (parameter as string == "Path")
                    return LoadIconSource((string)values[0]);
            }
            return null;
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
        /// <summary>
        /// ExtractAssociatedIcon returns null for a missing path, and that null is handed to the
        /// ToImageSoruce extension as is.
        /// </summary>
        internal System.Windows.Media.ImageSource LoadIconSource(string filePath)
        {
            return ConverterMultivalueExtractAssociatedIcon.ExtractAssociatedIcon(filePath).ToImageSoruce();
        }
        internal System.Windows.Media.ImageSource LoadCachedIcon(string hash)
        {
            return MyVideoIndex.ViewModel.ViewModels.BytesToImage(hash).ToImagesource();
        }
        /// <summary>
        /// Delegates to ViewModels.Setup with the given setup file path.
        /// </summary>
        internal Hosting.IconData GetIconData(string setupFile)
        {
            return ViewModels.Setup(setupFile);
        }
        /// <summary>
        /// Returns null when the path is neither an existing directory nor an existing file, or
        /// when the shell returns a zero handle.
        /// </summary>
        public static System.Drawing.Icon ExtractAssociatedIcon(string filePath)
        {
            System.Drawing.Icon ico = null;
            if (System.IO.Directory.Exists(filePath) == true || System.IO.File.Exists(filePath) == true)
            {
                int index = 0;
                // Capacity 260 matches the Windows MAX_PATH buffer, because the native call
                // receives this buffer as an in/out path it may write back into.
                System.Text.StringBuilder path = new System.Text.StringBuilder(filePath, 260);
                // The HandleRef wraps IntPtr.Zero, so no module instance handle is given. The icon
                // index starts at 0 and is passed by reference so the shell can update it.
                IntPtr handle = NativeShellMethods.ExtractAssociatedIcon2(new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero), path, ref index);
                if (handle != IntPtr.Zero)
                {
                    ico = System.Drawing.Icon.FromHandle(handle);
                }
            }
            return ico;
        }

        /// <summary>
        /// Skips the runtime's unmanaged-code security stack walk on every call into these
        /// declarations.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static class NativeShellMethods
        {
            /// <summary>
            /// EntryPoint maps the managed name ExtractAssociatedIcon2 to the exported shell
            /// function. CharSet.Auto picks the Unicode variant on current Windows, which matches
            /// the StringBuilder marshalling.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("shell32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "ExtractAssociatedIcon")]
            internal extern static IntPtr ExtractAssociatedIcon2(System.Runtime.InteropServices.HandleRef p0, System.Text.StringBuilder p1, ref int p2);
        }
    }
    /// <summary>
    /// Computes a minimum width from a single int as 350 + (15 − n) × 16. A non-int value, or any
    /// count other than one, returns UnsetValue so the binding falls back.
    /// </summary>
    public sealed class ConverterMultivalueHierarchicalIndexItemMinWidth : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 1)
            {
                if (values[0] is int)
                {
                    object obj1 = values[0];
                    Type type1 = obj1.GetType();
                    if (type1 == typeof(int))
                    {
                        int i32 = (int)obj1;
                        object result;
                        // The width shrinks by 16 per unit and can go below 350 or negative. For
                        // example, 0 gives 590, 15 gives 350, and 40 gives −50.
                        result = 350 + ((15 - i32) * 16);
                        return result;
                    }
                }
                return DependencyProperty.UnsetValue;
            }
            return DependencyProperty.UnsetValue;
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    /// <summary>
    /// Takes the TextBox itself, not its text. With the parameter "True" it shows the target only
    /// while the box has text. Any other string parameter inverts that. Hidden keeps the target's
    /// layout space, unlike Collapsed.
    /// </summary>
    public sealed class ConverterTextBoxHasValueYN : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-string parameter or a value that is not a TextBox falls through to UnsetValue.
            if (parameter is string == true)
            {
                if ((string)parameter == "True")
                {
                    if (value is TextBox)
                    {
                        var textbox = (TextBox)value;
                        if (textbox.Text.Length > 0)
                        {
                            return Visibility.Visible;
                        }
                        else
                        {
                            return Visibility.Hidden;
                        }
                    }
                }
                else
                {
                    if (value is TextBox)
                    {
                        var textbox = (TextBox)value;
                        if (textbox.Text.Length > 0)
                        {
                            return Visibility.Hidden;
                        }
                        else
                        {
                            return Visibility.Visible;
                        }
                    }
                }
            }
            return DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    /// <summary>
    /// Maps a size word to a row height taken from the settings list. "Large", "Medium" and "Small"
    /// read entries 1, 2 and 3, and entry 0 is never used here. Any other value gives null.
    /// </summary>
    public sealed class ConverterRowHeightFromTag : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            if (value is string)
            {
                // The list is fetched again on every conversion. The code does not check its
                // length, so it must have at least four entries.
                var index = MyVideoIndex.Properties.Settings.Merge.ATTACHMENTVIEW_ROW_HEIGHT_VALUE.P_LIST();
                if ((string)value == "Large")
                    return index[1];
                else if ((string)value == "Medium")
                    return index[2];
                else if ((string)value == "Small")
                    return index[3];
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    /// <summary>
    /// Returns Collapsed for null, an empty string, or any non-string value, since `as string`
    /// yields null for those; every other case returns Visible.
    /// </summary>
    public sealed class ConverterToolTipBlockVisibility : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || string.IsNullOrEmpty(value as string) == true)
                return Visibility.Collapsed;
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
