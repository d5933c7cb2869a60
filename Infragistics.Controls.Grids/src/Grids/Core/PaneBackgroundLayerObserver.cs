/*
 * Repaints the pane background layer through a supplied invalidate action in two cases: when the
 * pane's Background changes, or when either scroll info scrolls while a background is set. The
 * constructor hooks the pane and both scroll infos, and Dispose unhooks them in the same order.
 */
using System;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
	
	internal class PaneBackgroundLayerObserver : SpreadsheetPaneLayerObserver
	{
		#region Member Variables

		private Action _invalidate;

		#endregion Member Variables

		#region Constructor

		internal PaneBackgroundLayerObserver(SpreadsheetPane pane, Action invalidate)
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

			// Null names count as a general change and are handled the same way as Offset.
			switch (property ?? "")
			{
				case "":
				case "Offset":
					{
						// With no background set, offset and general changes are ignored and cause
						// no repaint.
						if (_pane.Background != null)
						{
							if (sender == _pane.RowScrollRegion.ScrollInfo || sender == _pane.ColumnScrollRegion.ScrollInfo)
								invalidate = true;
						}
					}
					break;
				case "Background":
					{
						if (sender == _pane)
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
