using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the method that handles the creation of a stacked series.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public delegate void StackedSeriesCreatedEventHandler(object sender, StackedSeriesCreatedEventArgs e);
}
