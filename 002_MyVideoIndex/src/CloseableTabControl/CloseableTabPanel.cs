/*
 * Derives from TabPanel and adds no members of its own.
 */
using System.Windows.Controls.Primitives;

namespace MyVideoIndex.CloseableTabControl
{
    public class CloseableTabPanel : TabPanel
    {
    }
}
