using System.Windows;

// The viewer's controls that override DefaultStyleKey find their default styles in this assembly's Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
