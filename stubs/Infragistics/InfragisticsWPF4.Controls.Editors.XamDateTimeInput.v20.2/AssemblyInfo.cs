// Stands in for the Infragistics WPF date input (namespace Infragistics.Controls.Editors): the XAML names it is mapped under.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Editors")]
