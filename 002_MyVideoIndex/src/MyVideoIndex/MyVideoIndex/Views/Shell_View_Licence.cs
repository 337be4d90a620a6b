/*
 * Sets the shell's tab selection and focus. Unless keepSelectedTabYN is set, the first closeable
 * tab in the work area is selected, and unless keepWindowBehindYN is set, the window is activated
 * and comes to the front.
 */
namespace MyVideoIndex.Views
{
    using System.Data.Entity;
    using System.Linq;
    using CaldaZa;
    using MyVideoIndex.CloseableTabControl;
    using MyVideoIndex.UtilityLibrary;

    public partial class Shell_View
    {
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
