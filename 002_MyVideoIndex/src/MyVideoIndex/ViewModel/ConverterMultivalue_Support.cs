/*
 * Helpers for the view models. One picks an attachment data template from the application
 * resources. Others turn Base64 text or icons into WPF image sources. The last pair applies an
 * entered address or a selection to tabs, tree items and models. The image helpers pair up:
 * BytesToImage decodes text to bytes, and ToImagesource turns those bytes into a frozen bitmap.
 * Both answer null on empty or bad input. Plugin and VideoBrowser are plain holders for a name and
 * an address.
 */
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
    public static class ViewModels
    {
        public static DataTemplate TempAttachemntCollection(bool expandedYN, MyVideoIndex.Model.MyVideoIndexModel.VIEWMODE? viewMode)
        {
            // The key is the view mode, which defaults to List when null, plus "_Expanded" when
            // expanded, so List with true gives "TempAllAttachment_List_Expanded". The result is
            // null without a running application, when no resource has that key, or when the
            // resource is not a DataTemplate.
            string key = "TempAllAttachment_" + (viewMode ?? MyVideoIndex.Model.MyVideoIndexModel.VIEWMODE.List) + (expandedYN ? "_Expanded" : "");
            return Application.Current == null ? null : Application.Current.TryFindResource(key) as DataTemplate;
        }

        public static byte[] BytesToImage(string hash)
        {
            if (string.IsNullOrEmpty(hash)) return null;
            // Text that is not valid Base64 yields null instead of an exception, so callers only
            // need to test for null.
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
        /// The setup package's icon is not read: the icon stays empty.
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
            // Int32Rect.Empty takes the whole icon rather than a cropped part.
            return Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        public static ImageSource ToImagesource(this byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;

            BitmapImage image = new BitmapImage();
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                image.BeginInit();
                // OnLoad reads the whole stream during EndInit, which is why the stream can be
                // disposed as soon as the using block ends.
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
            }
            // Freezing makes the finished bitmap read-only and usable from threads other than the
            // one that built it.
            image.Freeze();
            return image;
        }
    }

    public class Plugin
    {
        public string Name { get; set; }
    }

    public class VideoBrowser
    {
        public string Address { get; set; }
    }

    public static class MyVideoIndexViewModelExecuteAddressEnter
    {
        public static bool ExecuteAddressEnter(Awesomium.Windows.Controls.WebSessionMode wsm, ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel> tree,
            bool? focus, string src, int id, object owner, TabItem tabItem, TreeViewItem treeViewItem, MyVideoIndex.Model.MyVideoIndexModel model, Plugin plugin,
            string url = null, VideoBrowser videoBrowser = null)
        {
            // The address comes from url first, then src, then the model's own address. If none of
            // these is non-empty, nothing is changed and false is returned. Otherwise the browser,
            // the model and the tab's Tag each receive the address when they are present.
            string address = url ?? src ?? (model == null ? null : model.Address);
            if (string.IsNullOrEmpty(address)) return false;

            if (videoBrowser != null) videoBrowser.Address = address;
            if (model != null) model.Address = address;
            if (tabItem != null) tabItem.Tag = address;
            return true;
        }

        public static bool FocusElement(Awesomium.Windows.Controls.WebSessionMode wsm, ObservableCollection<MyVideoIndex.Model.MyVideoIndexModel> tree,
            bool? focus, string src, int id, object owner, TabItem tabItem, TreeViewItem treeViewItem, MyVideoIndex.Model.MyVideoIndexModel model, Plugin plugin,
            string url = null, VideoBrowser videoBrowser = null)
        {
            // Succeeds when at least one of the tab or the tree item is given, and selects each
            // one that is given.
            if (tabItem == null && treeViewItem == null) return false;

            if (tabItem != null) tabItem.IsSelected = true;
            if (treeViewItem != null) treeViewItem.IsSelected = true;
            return true;
        }
    }
}
