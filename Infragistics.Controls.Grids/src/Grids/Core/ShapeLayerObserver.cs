/*
 * Calls a supplied invalidate action when the pane's shape collection changes, or when either
 * scroll info reports an offset or general change. The pane and both scroll infos are hooked in
 * the constructor and unhooked in Dispose in the same order.
 */
using System;

namespace Infragistics.Controls.Grids.Core
{
	
	internal class ShapeLayerObserver : SpreadsheetPaneLayerObserver
	{
		#region Member Variables

		private Action _invalidate;

		#endregion Member Variables

		#region Constructor

		internal ShapeLayerObserver(SpreadsheetPane pane, Action invalidate)
			: base(pane)
		{
			_invalidate = invalidate;

			this.Hook(pane);
			this.Hook(pane.ColumnScrollRegion.ScrollInfo);
			this.Hook(pane.RowScrollRegion.ScrollInfo);
		}

		#endregion Constructor

		#region Base class overrides

		#region Dispose

		public override void Dispose()
		{
			this.Unhook(_pane);
			this.Unhook(_pane.ColumnScrollRegion.ScrollInfo);
			this.Unhook(_pane.RowScrollRegion.ScrollInfo);
		}

		#endregion Dispose

		#region OnSubObjectPropertyChanged

		protected override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			bool invalidate = false;

			switch (property ?? "")
			{
				case "":
				case "Offset":
					{
						if (sender == _pane.RowScrollRegion.ScrollInfo || sender == _pane.ColumnScrollRegion.ScrollInfo)
							invalidate = true;
					}
					break;
				// These names match the collection-change actions. Only notices sent by the pane's
				// ShapesInternal collection count, so the same action from any other hooked object
				// is ignored.
				case "Add":
				case "Remove":
				case "Replace":
				case "Move":
				case "Reset":
					{
						if (sender == _pane.ShapesInternal)
							invalidate = true;
					}
					break;
			}

			if (invalidate)
				_invalidate();
		}

		#endregion OnSubObjectPropertyChanged

		#endregion Base class overrides
	}
}
