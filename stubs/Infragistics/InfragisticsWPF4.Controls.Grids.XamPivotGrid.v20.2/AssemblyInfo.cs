// Stands in for the Infragistics pivot grid (assembly attributes): the XAML namespace of its controls.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Grids")]
[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Grids.Primitives")]
