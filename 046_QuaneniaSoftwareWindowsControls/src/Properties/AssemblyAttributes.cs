using System.Windows;

// The theme dictionary (Themes/Generic.xaml) lives in this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
