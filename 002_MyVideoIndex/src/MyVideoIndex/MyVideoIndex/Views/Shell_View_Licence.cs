namespace MyVideoIndex.Views
{
    using System.Data.Entity;
    using System.Linq;
    using CaldaZa;
    using MyVideoIndex.CloseableTabControl;
    using MyVideoIndex.UtilityLibrary;

    /// <summary>
    /// The main window's answer to a licence change (a registration done while it is open).
    /// </summary>
    public partial class Shell_View
    {
        /// <summary>
        /// After the licence changed, brings the main window forward with its first work-area tab (the documents
        /// list) selected, unless the current tab is to stay.
        /// </summary>
        public void TabViewOrderAndTabSelection(DbSet<SystemLicense> licences, Lxoc_U userLicences, short userID, bool keepSelectedTabYN, bool keepWindowBehindYN)
        {
            CloseableTabItem firstTab = this.WorkAreaTabs.Items.OfType<CloseableTabItem>().FirstOrDefault();
            if (!keepSelectedTabYN && firstTab != null)
                firstTab.IsSelected = true;

            if (!keepWindowBehindYN)
                this.Activate();
        }
    }
}
