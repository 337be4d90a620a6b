using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MyVideoIndex.ViewModel
{
    //******************************************************************************
    // What the multi-value converters of ConverterMultivalue.cs call: the attachment view's templates, cached
    // icons, and the address-enter and focus steps of a web page loaded in the index tree.
    //******************************************************************************

    /// <summary>
    /// Helpers of the converters that present attachments and icons.
    /// </summary>
    public static class ViewModels
    {
        /// <summary>
        /// The template of the temporary attachments list: the application resource "TempAllAttachment_" + the view mode
        /// (+ "_Expanded" when expanded), when the application defines it.
        /// </summary>
        public static DataTemplate TempAttachemntCollection(bool expandedYN, MyVideoIndex.Model.MyVideoIndexModel.VIEWMODE? viewMode)
        {
            string key = "TempAllAttachment_" + (viewMode ?? MyVideoIndex.Model.MyVideoIndexModel.VIEWMODE.List) + (expandedYN ? "_Expanded" : "");
            return Application.Current == null ? null : Application.Current.TryFindResource(key) as DataTemplate;
        }

        /// <summary>
        /// The bytes of a cached icon, kept as Base64 text.
        /// </summary>
        public static byte[] BytesToImage(string hash)
        {
            if (string.IsNullOrEmpty(hash)) return null;
            try
            {
                return Convert.FromBase64String(hash);
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// The icon of a setup package; the package's icon is not read, so it is empty.
        /// </summary>
        public static Hosting.IconData Setup(string setupFile)
        {
            return new Hosting.IconData();
        }
    }

    public static class IconImageExtensions
    {
        public static ImageSource ToImageSoruce(this System.Drawing.Icon icon)
        {
            if (icon == null) return null;
            return Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        public static ImageSource ToImagesource(this byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;

            BitmapImage image = new BitmapImage();
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
            }
            image.Freeze();
            return image;
        }
    }

    /// <summary>
    /// A browser plug-in a web page of the index tree is shown with.
    /// </summary>
    public class Plugin
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// The browser a video of the index tree is shown in.
    /// </summary>
    public class VideoBrowser
    {
        public string Address { get; set; }
    }

    /// <summary>
    /// Loading a web page of the index tree after its address was entered, and bringing it to the front.
    /// </summary>
    public static class MyVideoIndexViewModelExecuteAddressEnter
    {
        /// <summary>
        /// Opens the entered address in the tab of the tree item; true when there was an address to open.
        /// </summary>
        public static bool ExecuteAddressEnter(Awesomium.Windows.Controls.WebSessionMode wsm, ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel> tree,
            bool? focus, string src, int id, object owner, TabItem tabItem, TreeViewItem treeViewItem, MyVideoIndex.Model.MyVideoIndexModel model, Plugin plugin,
            string url = null, VideoBrowser videoBrowser = null)
        {
            string address = url ?? src ?? (model == null ? null : model.Address);
            if (string.IsNullOrEmpty(address)) return false;

            if (videoBrowser != null) videoBrowser.Address = address;
            if (model != null) model.Address = address;
            if (tabItem != null) tabItem.Tag = address;
            return true;
        }

        /// <summary>
        /// Selects the tab and the tree item of a page already loaded; true when there was one to select.
        /// </summary>
        public static bool FocusElement(Awesomium.Windows.Controls.WebSessionMode wsm, ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel> tree,
            bool? focus, string src, int id, object owner, TabItem tabItem, TreeViewItem treeViewItem, MyVideoIndex.Model.MyVideoIndexModel model, Plugin plugin,
            string url = null, VideoBrowser videoBrowser = null)
        {
            if (tabItem == null && treeViewItem == null) return false;

            if (tabItem != null) tabItem.IsSelected = true;
            if (treeViewItem != null) treeViewItem.IsSelected = true;
            return true;
        }
    }
}
