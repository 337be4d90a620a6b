// Stand-in for the Extended WPF Toolkit package (Xceed.Wpf.Toolkit), not served by any registry here.
using System.Windows.Controls.Primitives;

namespace Xceed.Wpf.Toolkit
{
    public class DropDownButton : ToggleButton
    {
    }
}
