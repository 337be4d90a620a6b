// Stand-in for the MahApps.Metro package, not served by any registry here.
using System.Windows.Controls;

namespace MahApps.Metro.Controls
{
    public class MetroTabItem : TabItem
    {
    }
}
