using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// A box that tells what a part of the program is for.
    /// </summary>
    public partial class InfoBox : Window
    {
        public InfoBox()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// The texts that describe the parts of the program, by code.
    /// </summary>
    public class Metadata_UC : UserControl
    {
        public static readonly Dictionary<string, string> CodeDescription = new Dictionary<string, string>
        {
            { "SubsContainerTitle", "Add to the header" },
            { "SubsContainer", "Pick what to add to the selected header from the lists of the tabs, then press Add: a new paragraph is added to the header." }
        };
    }

    /// <summary>
    /// The lists of the add selector.
    /// </summary>
    public enum ListEvents_Tab
    {
        CustomList,
        RecentTags,
        RecentDocuments,
        FromExisting
    }
}
