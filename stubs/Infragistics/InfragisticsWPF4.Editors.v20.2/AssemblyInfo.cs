// Stands in for the Infragistics WPF editors (namespace Infragistics.Windows.Editors): the XAML names they are mapped under.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/Editors", "Infragistics.Windows.Editors")]
[assembly: XmlnsDefinition("http://infragistics.com/Editors", "Infragistics.Windows.Editors.Events")]
[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml/wpf", "Infragistics.Windows.Editors")]
[assembly: XmlnsPrefix("http://infragistics.com/Editors", "igEditors")]
