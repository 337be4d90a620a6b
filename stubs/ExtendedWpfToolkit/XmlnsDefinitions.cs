// Stand-in for the Extended WPF Toolkit package (Xceed.Wpf.Toolkit), not served by any registry here.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
