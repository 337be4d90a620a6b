using System.Windows.Controls.Primitives;

namespace MyVideoIndex.CloseableTabControl
{
    /// <summary>
    /// Panel that lays out the headers of closeable tab items.
    /// </summary>
    public class CloseableTabPanel2 : TabPanel
    {
    }
}
