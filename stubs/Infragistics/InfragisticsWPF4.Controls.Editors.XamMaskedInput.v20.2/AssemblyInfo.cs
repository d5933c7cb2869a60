// Stands in for the Infragistics WPF masked inputs (namespace Infragistics.Controls.Editors): the XAML names they are mapped under.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Editors")]
[assembly: XmlnsPrefix("http://schemas.infragistics.com/xaml", "ig")]
