/*
 * Read-only wrapper over a given observable list of line proxies that reflects that list's later
 * changes.
 */
using System.Collections.ObjectModel;
using Infragistics.Controls.Editors.Primitives;

namespace Infragistics.Controls.Editors
{
	internal class VisibleLineCollection : ReadOnlyObservableCollection<LineElementProxy>
	{
		internal VisibleLineCollection( ObservableCollection<LineElementProxy> lines ) : base( lines ) { }
	}
}
