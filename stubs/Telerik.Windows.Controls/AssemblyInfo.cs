// Stand-in for Telerik UI for WPF: maps the XAML schema URI that the project's markup uses.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
