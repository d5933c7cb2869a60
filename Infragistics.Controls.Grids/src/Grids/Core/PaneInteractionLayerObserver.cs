/*
 * Watches the pane and its two scroll regions and calls a supplied invalidate action in two cases:
 * when a row or column resize item changes, or, while _hasVisuals is set, when the view scrolls.
 */
using System;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
	internal class PaneInteractionLayerObserver : SpreadsheetPaneLayerObserver
	{
		#region Member Variables

		private Action _invalidate;
		/// <summary>
		/// Internal so other types in the assembly can set it; while it is false, offset and
		/// general change notices never trigger a repaint.
		/// </summary>
		internal bool _hasVisuals;

		#endregion Member Variables

		#region Constructor

		internal PaneInteractionLayerObserver(SpreadsheetPane pane, Action invalidate)
			: base(pane)
		{
			_invalidate = invalidate;

			this.Hook(pane.ColumnScrollRegion);
			this.Hook(pane.RowScrollRegion);
			this.Hook(pane);
		}

		#endregion Constructor

		#region Base class overrides

		#region OnSubObjectPropertyChanged

		protected override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			bool invalidate = false;

			switch (property ?? "")
			{
				case "":
				case "Offset":
					if (_hasVisuals && (sender == _pane.RowScrollRegion.ScrollInfo || sender == _pane.ColumnScrollRegion.ScrollInfo))
						invalidate = true;
					break;
				case "ItemBeingResized":
				case "ItemBeingResizedRelativeEdge":
					// Either resize property from either scroll region triggers a repaint,
					// whatever the new value is.
					if (sender == _pane.RowScrollRegion || sender == _pane.ColumnScrollRegion)
						invalidate = true;
					break;
			}

			if (invalidate)
				_invalidate();
		}

		#endregion OnSubObjectPropertyChanged

		#region Dispose

		public override void Dispose()
		{
			this.Unhook(_pane.ColumnScrollRegion);
			this.Unhook(_pane.RowScrollRegion);
			this.Unhook(_pane);
		}

		#endregion Dispose

		#endregion Base class overrides
	}
}
