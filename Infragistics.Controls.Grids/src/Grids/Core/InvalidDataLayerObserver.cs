/*
 * Calls a supplied invalidate action whenever the pane or either of its scroll-info objects
 * reports a change that affects the invalid-data layer. The constructor hooks the two scroll infos
 * and the pane. The handler filters each notification by property name and sender. Dispose unhooks
 * the same three objects.
 */
using System;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
	
	internal class InvalidDataLayerObserver : SpreadsheetPaneLayerObserver
	{
		#region Member Variables

		private Action _invalidate;

		#endregion Member Variables

		#region Constructor

		internal InvalidDataLayerObserver(SpreadsheetPane pane, Action invalidate)
			: base(pane)
		{
			_invalidate = invalidate;

			this.Hook(pane.ColumnScrollRegion.ScrollInfo);
			this.Hook(pane.RowScrollRegion.ScrollInfo);
			this.Hook(pane);
		}

		#endregion Constructor

		#region Base class overrides

		#region OnSubObjectPropertyChanged

		protected override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			bool invalidate = false;

			// A null property name is folded into the empty case, so a general change notice from
			// a scroll info is treated like an offset change.
			switch(property ?? "")
			{
				case "":
				case "Offset":
					{
						if (sender == _pane.RowScrollRegion.ScrollInfo || sender == _pane.ColumnScrollRegion.ScrollInfo)
							invalidate = true;
					}
					break;
				case "InvalidCellArray":
					{
						if (sender == _pane)
							invalidate = true;
					}
					break;
				// Only notices sent by the two scroll regions themselves count here; the same name
				// from any other sender is ignored.
				case "ResourceProvider":
					{
						// Retained resources
						if (sender == _pane.RowScrollRegion || sender == _pane.ColumnScrollRegion)
							invalidate = true;
					}
					break;
				case "ResourceVersion":
					{
						// Retained resources are provided on demand
						if (sender == _pane.RowScrollRegion.ResourceProvider)
							invalidate = true;
					}
					break;
			}

			if (invalidate)
				_invalidate();
		}

		#endregion OnSubObjectPropertyChanged

		#region Dispose

		public override void Dispose()
		{
			this.Unhook(_pane.ColumnScrollRegion.ScrollInfo);
			this.Unhook(_pane.RowScrollRegion.ScrollInfo);
			this.Unhook(_pane);
		}

		#endregion Dispose

		#endregion Base class overrides
	}
}
