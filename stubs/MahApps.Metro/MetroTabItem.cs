// Stand-in for the MahApps.Metro package, not served by any registry here.
using System.Windows.Controls;

namespace MahApps.Metro.Controls
{
    /// <summary>MahApps' styled tab item; here a plain WPF TabItem.</summary>
    public class MetroTabItem : TabItem
    {
    }
}
