/*
 * Code-behind of an info window that only loads its XAML, together with help texts keyed by code
 * and the tab kinds of an event list.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    public partial class InfoBox : Window
    {
        public InfoBox()
        {
            InitializeComponent();
        }
    }

    public class Metadata_UC : UserControl
    {
        /// <summary>
        /// Title and text looked up by code; the indexer throws KeyNotFoundException for a code
        /// that is not listed.
        /// </summary>
        public static readonly Dictionary<string, string> CodeDescription = new Dictionary<string, string>
        {
            { "SubsContainerTitle", "Add to the header" },
            { "SubsContainer", "Pick what to add to the selected header from the lists of the tabs, then press Add: a new paragraph is added to the header." }
        };
    }

    public enum ListEvents_Tab
    {
        CustomList,
        RecentTags,
        RecentDocuments,
        FromExisting
    }
}
