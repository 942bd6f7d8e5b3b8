using System.Windows;

// 既定スタイルはこのアセンブリの Themes/Generic.xaml にあります。
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
