/*
 * Defines four mouse operations for spreadsheet panes and headers: a drop-down button operation,
 * cell and header context-menu operations, and an edit-mode operation. The drop-down operation
 * hit-tests the pane's buttons. It opens the cell drop-down on a left click, and on mouse move it
 * tracks the button under the pointer so a delayed tooltip can describe that column's filter using
 * resource strings. The context-menu operations first leave edit mode and make sure the clicked
 * cell, row or column is selected before asking the view to show the menu. In all four classes,
 * mouse down returns false, mouse up does nothing, and row and column scrolling is disabled.
 */
using System;
using System.Linq;
using Infragistics.Collections;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Core;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Documents.OfficeOpenXml.Excel;


namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Handles pointer input over the drop-down buttons in a pane, opening the cell drop-down and
	/// showing filter tooltips.
	/// </summary>
	internal class SpreadsheetCellDropDownOperation : SpreadsheetPaneMouseOperation
	{
		#region Members

		/// <summary>
		/// Button whose tooltip is pending or shown. OnMouseMove sets it, HideToolTip clears it,
		/// and GetDelayedToolTip reads it when the timer fires.
		/// </summary>
		private SpreadsheetDropDownButton _toolTipButton;

		#endregion // Members

			#region Methods

		/// <summary>
		/// Tests the pointer's relative point against each button's RenderBounds in list order, so
		/// the first matching button wins if bounds overlap. Returns null when no button is hit.
		/// </summary>
		private SpreadsheetDropDownButton GetButton(InputProxy input)
		{
			var p = input.GetRelativePoint();
			var btns = this.View.DropDownButtons;
			for (int i = 0; i < btns.Count; i++)
			{
				if (btns[i].RenderBounds.Contains(p.X, p.Y))
					return btns[i];
			}

			return null;
		}

		/// <summary>
		/// Clearing the tracked button means a tooltip timer that fires later finds nothing to
		/// show, because GetDelayedToolTip requires a non-null button.
		/// </summary>
		protected internal override void HideToolTip()
		{
			_toolTipButton = null;
			base.HideToolTip();
		}

		/// <summary>
		/// Only a left-button press can open the drop-down; every path returns false.
		/// </summary>
		protected override bool OnMouseDownOverride(InputProxy input)
		{
			if (input.GetChangeType() == InputContactChangeType.MouseLeftButton)
			{
				var btn = this.GetButton(input);
				var ss = this.View.Owner.SpreadsheetOwnerState.Spreadsheet;
				var ws = ss.SheetManager.Worksheet;
				// The owner may decline to show the drop-down, in which case the click is ignored;
				// GetButton can yield null when no button is under the point, and then no
				// drop-down is shown.
				if (btn != null && ss.OnCellDropDownShowing(btn))
				{
					// Hides the tooltip and clears the tracked button, so the delayed tooltip
					// cannot appear over the opened drop-down.
					this.HideToolTip();
					ss.ShowCellDropDown(this.View, btn);
					return false;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns null for a null color. Otherwise it names the color after resolving it against
		/// the workbook.
		/// </summary>
		private string GetColorName(Workbook workbook, WorkbookColorInfo color)
		{
			return color != null
				? SpreadsheetUtilities.GetColorName(color.GetResolvedColor( workbook ))
				: null;
		}

		/// <summary>
		/// Builds a tooltip only while the operation is in its Default state and both a tracked
		/// button and a last input exist. The tooltip sits 7 left of and 20 below the pointer, so a
		/// pointer at (100, 50) places it at (93, 70). The title is the header caption plus a
		/// colon.
		/// </summary>
		protected override SpreadsheetToolTipContext GetDelayedToolTip()
		{
			InputProxy input = this.LastInputProxy;
			if (_toolTipButton != null && 
				this.View != null && 
				input != null && 
				this.CurrentState == SpreadsheetOperationState.Default
				)
			{
				var tt = this.GetToolTip(_toolTipButton);
				if (!string.IsNullOrEmpty(tt))
				{
					var pt = input.GetRelativePoint();
					return new SpreadsheetToolTipContext
					{
						Position = new Point(pt.X - 7, pt.Y + 20),
						ToolTipType = SpreadsheetToolTipType.FilterButton,
						Title = this.View.Owner.GetHeaderCaption(_toolTipButton.RowIndex, _toolTipButton.ColumnIndex) + ":",
						ToolTip = tt
					};
				}
			}

			return null;
		}

		/// <summary>
		/// Only TableFilter and None buttons get text. Such a button shows its filter's
		/// description, or the default auto-filter text when the column has no filter. Any other
		/// type yields null, so OnMouseMove never starts the timer for it.
		/// </summary>
		private string GetToolTip(SpreadsheetDropDownButton btn)
		{
			if (btn != null)
			{
				if (btn.Type == SpreadsheetDropDownButtonType.TableFilter || btn.Type == SpreadsheetDropDownButtonType.None)
				{
					var tableFilter = this.View.Owner.GetFilter(btn.RowIndex, btn.ColumnIndex);
					if (tableFilter != null)
						return GetToolTip(tableFilter);

					var ss = this.View.Owner.SpreadsheetOwnerState.Spreadsheet;
					return ss.GetResourceString("DefaultAutoFilterToolTip");
				}
			}

			return null;
		}

		/// <summary>
		/// Checks the filter's type in turn and formats a localized description. An unrecognized
		/// filter type returns null, which also suppresses the tooltip.
		/// </summary>
		private string GetToolTip(Filter filter)
		{
			var ss = this.View.Owner.SpreadsheetOwnerState.Spreadsheet;

			if (filter is AverageFilter)
				return ss.GetResourceString(((AverageFilter)filter).Type == AverageFilterType.AboveAverage ? "FilterDescription_AboveAverage" : "FilterDescription_BelowAverage");

			if (filter is CustomFilter)
			{
				var x = (CustomFilter)filter;
				// One condition yields only that condition's text; two are joined by the And or Or
				// resource string.
				return x.Condition2 == null 
					? this.GetToolTip( ss, x.Condition1 )
					: ss.GetResourceString(x.ConditionalOperator == ConditionalOperator.And ? "FilterDescription_Custom_And" : "FilterDescription_Custom_Or",
						this.GetToolTip(ss, x.Condition1),
						this.GetToolTip(ss, x.Condition2));
			}

			if (filter is FixedValuesFilter)
			{
				var wsCulture = ss.Workbook.CultureResolved;
				var x = (FixedValuesFilter)filter;
				// Builds a comma-separated list of date groups first, then display values, then
				// the blanks text. The separator is added only once the builder is non-empty, so
				// date group "Y", value "A" and blanks give "Y, A, <blanks>".
				var sb = new StringBuilder();
				foreach (var item in x.DateGroups)
				{
					if (sb.Length > 0)
						sb.Append(", ");

					switch (item.DateTimeGrouping)
					{
						case ST_DateTimeGrouping.year:
							sb.Append( ss.GetResourceString("FilterDescription_FixedValues_Year", item.Value) );
							break;
						case ST_DateTimeGrouping.month:
							sb.Append(ss.GetResourceString("FilterDescription_FixedValues_Month", item.Value));
							break;
						case ST_DateTimeGrouping.day:
							sb.Append( ss.GetResourceString("FilterDescription_FixedValues_Day", item.Value) );
							break;
						case ST_DateTimeGrouping.hour:
							sb.Append( ss.GetResourceString("FilterDescription_FixedValues_Hour", item.Value) );
							break;
						case ST_DateTimeGrouping.minute:
							sb.Append( ss.GetResourceString("FilterDescription_FixedValues_Minute", item.Value) );
							break;
						case ST_DateTimeGrouping.second:
							sb.Append( ss.GetResourceString("FilterDescription_FixedValues_Second", item.Value) );
							break;
					}
				}
				foreach (var item in x.DisplayValues)
				{
					if (sb.Length > 0)
						sb.Append(", ");

					sb.Append( item );
				}

				if (x.IncludeBlanks)
				{
					if (sb.Length > 0)
						sb.Append(", ");
					sb.Append( ss.GetResourceString( "FilterDescription_FixedValues_Blanks" )  );
				}
				
				// The finished list is passed as the single argument of the FixedValues resource
				// string.
				return ss.GetResourceString( "FilterDescription_FixedValues", sb.ToString() );
			}

			if (filter is TopOrBottomFilter)
			{
				var x = (TopOrBottomFilter)filter;

				string textId;
				// Any type not listed falls to the TopItems text, and the filter's Value is the
				// format argument.
				switch (x.Type)
				{
					case TopOrBottomFilterType.BottomPercent:
						textId = "FilterDescription_BottomPercent";
						break;

					case TopOrBottomFilterType.BottomItems:
						textId = "FilterDescription_BottomItems";
						break;

					case TopOrBottomFilterType.TopPercent:
						textId = "FilterDescription_TopPercent";
						break;

					case TopOrBottomFilterType.TopItems:
					default:
						textId = "FilterDescription_TopItems";
						break;
				}

				return ss.GetResourceString(textId, x.Value);
			}

			if (filter is DatePeriodFilter)
			{
				var x = (DatePeriodFilter)filter;
				// Quarter shows its number; every other type is treated as a month and shown by
				// its month name in the workbook's culture.
				return x.Type == DatePeriodFilterType.Quarter
					? ss.GetResourceString("FilterDescription_QuarterNumber", x.Value)
					: ss.GetResourceString("FilterDescription_MonthNumber", SpreadsheetUtilities.GetMonthName(x.Value, ss.Workbook.CultureResolved));
			}

			if (filter is RelativeDateRangeFilter)
			{
				var x = (RelativeDateRangeFilter)filter;
				// The resource key is made by appending the names of the Offset and Duration
				// values.
				return ss.GetResourceString("FilterDescription_RelativeDate_" + x.Offset.ToString() + x.Duration.ToString());
			}

			if ( filter is YearToDateFilter)
				return ss.GetResourceString("FilterDescription_YearToDate");

			if ( filter is FillFilter)
			{
				var x = (FillFilter)filter;
				// NoColor and a pattern style of None both read as no fill. Only a solid fill
				// whose background color has a name gets the named text; every other fill is
				// unknown.
				if ( x.Fill == CellFill.NoColor )
					return ss.GetResourceString( "FilterDescription_CellFill_NoFill" );

				if (x.Fill is CellFillPattern)
				{
					var y = (CellFillPattern)x.Fill;
					if (y.PatternStyle == FillPatternStyle.None)
						return ss.GetResourceString( "FilterDescription_CellFill_NoFill" );

					if (y.PatternStyle == FillPatternStyle.Solid)
					{
						var name = this.GetColorName( ss.Workbook, y.BackgroundColorInfo );
						if (!string.IsNullOrEmpty( name ))
							return ss.GetResourceString("FilterDescription_CellFill_Named", name);
					}
				}

				return ss.GetResourceString( "FilterDescription_CellFill_Unknown" );
			}

			if ( filter is FontColorFilter)
			{
				var x = (FontColorFilter)filter;
				// An automatic font color is checked before the name lookup; a color with no name
				// falls through to the unknown text.
				if (x.FontColorInfo.IsAutomatic)
					return ss.GetResourceString( "FilterDescription_FontColor_Automatic" );

				var colorName = this.GetColorName( ss.Workbook, x.FontColorInfo );
				if (!string.IsNullOrEmpty( colorName ))
					return ss.GetResourceString( "FilterDescription_FontColor_Named", colorName );

				return ss.GetResourceString("FilterDescription_FontColor_Unknown");
			}

			if (filter is IconFilter)
			{
				var x = (IconFilter)filter;
				// Resolves the icon from the set and index. For a real icon, the icon's own
				// resource string is nested inside the WithCellIcon text.
				var icon = SpreadsheetUtilities.GetIcon( x.IconSetInternal, x.IconIndexInternal );
				return icon == FormatConditionIcon.NoIcon
					? ss.GetResourceString( "FilterDescription_NoCellIcon" )
					: ss.GetResourceString( "FilterDescription_WithCellIcon", ss.GetResourceString( "Icon_" + icon.ToString() ) );
			}

			return null;
		}

		/// <summary>
		/// The key comes from the comparison operator's enum name, and the condition's value is the
		/// format argument.
		/// </summary>
		private string GetToolTip(Spreadsheet ss, CustomFilterCondition condition)
		{
			return ss.GetResourceString(
				"FilterDescription_ComparisonItem_" + condition.ComparisonOperator.ToString(),
				condition.Value );
		}

		/// <summary>
		/// Acts only in the Default state and only when the button under the pointer changes,
		/// including to or from none. Staying over the same button therefore does not restart the
		/// timer, and the timer starts only if tooltip text exists. The base handler always runs.
		/// </summary>
		protected internal override void OnMouseMove(InputProxy input)
		{
			if ( this.CurrentState == SpreadsheetOperationState.Default)
			{
				var btn = this.GetButton(input);
				if ( btn != _toolTipButton )
				{
					this.HideToolTip();

					_toolTipButton = btn;
					if (_toolTipButton != null && this.GetToolTip(btn) != null)
						this.StartToolTipTimer();
				}
			}

			base.OnMouseMove( input );
		}

		/// <summary>
		/// All work happens on mouse down, so release needs no handling.
		/// </summary>
		protected override void OnMouseUpOverride(InputProxy input)
		{
		}

		#endregion // Methods

			#region Methods Overridden

		public override SpreadsheetCursor Cursor
		{
			get { return SpreadsheetCursor.DropDownButton; }
		}

		/// <summary>
		/// Scrolling is disabled while this operation is active.
		/// </summary>
		protected override bool AllowScrollColumns
		{
			get { return false; }
		}

		protected override bool AllowScrollRows
		{
			get { return false; }
		}

			#endregion // Methods Overridden
	}

	/// <summary>
	/// Shows the cell context menu, selecting the clicked cell first when it lies outside the
	/// current selection.
	/// </summary>
	internal class SpreadsheetCellContextMenuOperation : SpreadsheetPaneMouseOperation
	{
		#region Methods

		protected override bool OnMouseDownOverride(InputProxy input)
		{
			var selection = this.View.ActiveSelection;
			var ss = selection.Spreadsheet;
			if (ss != null && selection != null)
			{
				var p = input.GetRelativePoint();
				// If leaving edit mode fails, no menu is shown.
				if (ss.TryExitEditMode( true ))
				{
					// Then we need to check if the selection contains the active cell and select the active cell
					// if it doesn't abort
					var pane = this.View;
					var zoomLevel = pane.RowScrollRegion.ZoomLevel;
					// The pointer offset is divided by the zoom level before lookup: at zoom 2, Y
					// = 100 looks up offset 50.
					var rowIndex = pane.RowScrollRegion.GetItemFromRelativeOffset( p.Y / zoomLevel ).Index;
					var columnIndex = pane.ColumnScrollRegion.GetItemFromRelativeOffset( p.X / zoomLevel ).Index;
					var cell = new SpreadsheetCell( rowIndex, columnIndex );

					// A click inside the selection keeps it. A click outside resets it to that
					// cell, and if the reset is refused no menu appears.
					if (!selection.Contains(cell) && !selection.ResetSelection( cell ))
						return false;

					// The menu is given the area derived from the selection along with the click
					// point.
					var selectionArea = SpreadsheetUtilities.GetCellContextMenuArea( selection );
					ss.ViewResolved.ShowContextMenu( this.View, selectionArea, p );
				}
			}

			return false;
		}

		protected override void OnMouseUpOverride(InputProxy input)
		{
		}

		#endregion // Methods

			#region Methods Overridden

		protected override bool AllowScrollColumns
		{
			get { return false; }
		}

		protected override bool AllowScrollRows
		{
			get { return false; }
		}

		public override SpreadsheetCursor Cursor
		{
			get { return SpreadsheetCursor.SelectMode; }
		}

			#endregion // Methods Overridden
	}

	/// <summary>
	/// Shows the header context menu, selecting the clicked row or column when it is not already
	/// selected.
	/// </summary>
	internal class SpreadsheetHeaderContextMenuOperation : SpreadsheetHeaderMouseOperation
	{
		#region Methods

		protected override bool OnMouseDownOverride(InputProxy input)
		{
			var ss = this.View.ActiveSelection.Spreadsheet;
			if( ss != null )
			{
				var p = input.GetRelativePoint();
				if (ss.TryExitEditMode( true ))
				{
					// Then we need to check if the selection contains the active cell if it doesn't select
					// the entire row/column and then display the context menu
					var scrollRegion = this.View;
					// A row scroll region means row headers, so the Y coordinate is used;
					// otherwise X is used.
					var isRowScrollRegion = scrollRegion is SpreadsheetRowScrollRegion;
					var adjacentScrollRegion = scrollRegion.AdjacentRowColumn;
					var zoomLevel = scrollRegion.ZoomLevel;
					var offset = isRowScrollRegion ? p.Y : p.X;
					var item = scrollRegion.GetItemFromRelativeOffset( offset / zoomLevel );
					var selectedRanges = isRowScrollRegion ? this.View.ActiveSelection.SelectedRows : this.View.ActiveSelection.SelectedColumns;

					// Check to see if we are in the proximity of the previous item and might actually mean to select
					// that item.
					if (offset - item.Offset >= 0 && offset - item.Offset <= 8)
					{
						var itemIndex = scrollRegion.ItemPositions.IndexOf( item );
						if (scrollRegion.IsPreviousItemHidden( itemIndex, false ))
						{
							// The hit zone is normally 8. Items shorter than 30 use a quarter of
							// their length, with a minimum of 1. For example, length 20 gives 5,
							// length 2 gives 1, and length 40 keeps 8.
							double maxLength = 8;
							var itemLength = (scrollRegion.GetRelativeOffset( item, false, true ) - scrollRegion.GetRelativeOffset( item, true, true )) * zoomLevel;
							if (itemLength < 30)
							{
								maxLength = Math.Max( itemLength * 0.25, 1 );
							}

							if (offset - item.Offset <= maxLength)
								item = scrollRegion.GetItemPosition( item.Index - 1 );
						}
					}
				
					// An unselected header selects its whole row or column across the available
					// range. The active cell is placed at the adjacent region's start index; a
					// refused reset returns without a menu.
					if (!SpreadsheetUtilities.Contains( selectedRanges, item.Index ))
					{
						var selectionArea = isRowScrollRegion
							? new SpreadsheetCellRange(item.Index, this.View.ActiveSelection.AvailableColumnRange.Start, item.Index, this.View.ActiveSelection.AvailableColumnRange.End)
							: new SpreadsheetCellRange(this.View.ActiveSelection.AvailableRowRange.Start, item.Index, this.View.ActiveSelection.AvailableRowRange.End, item.Index);
						var activeCell = isRowScrollRegion
							? new SpreadsheetCell(item.Index, adjacentScrollRegion.StartIndex)
							: new SpreadsheetCell(adjacentScrollRegion.StartIndex, item.Index);

						if (!this.View.ActiveSelection.ResetSelection(selectionArea, activeCell, false))
							return false;
					}

					// Unlike the cell version, only the view and point are passed.
					ss.ViewResolved.ShowContextMenu( this.View, p );
				}
			}

			return false;
		}

		protected override void OnMouseUpOverride(InputProxy input)
		{
		}

		#endregion // Methods

			#region Methods Overridden

		protected override bool AllowScrollColumns
		{
			get { return false; }
		}

		protected override bool AllowScrollRows
		{
			get { return false; }
		}

		public override SpreadsheetCursor Cursor
		{
			get { return SpreadsheetCursor.SelectMode; }
		}

			#endregion // Methods Overridden
	}

	/// <summary>
	/// Enters edit mode at the clicked point by forwarding the point and the pane to the
	/// spreadsheet.
	/// </summary>
	internal class SpreadsheetEnterEditModeOperation : SpreadsheetPaneMouseOperation
	{
		#region Methods

		protected override bool OnMouseDownOverride(InputProxy input)
		{
			// This is ultimately a double click so we need to find the active cell and start editing
			var ss = this.View.RowScrollRegion.ActiveSelection.Spreadsheet;
			if (ss != null)
			{
				ss.EnterEditModeForDoubleClick( input.GetRelativePoint(), this.View );
			}

			return false;
		}

		protected override void OnMouseUpOverride(InputProxy input)
		{
		}

		#endregion // Methods

			#region Methods Overridden

		protected override bool AllowScrollColumns
		{
			get { return false; }
		}

		protected override bool AllowScrollRows
		{
			get { return false; }
		}

		public override SpreadsheetCursor Cursor
		{
			get { return SpreadsheetCursor.SelectMode; }
		}

			#endregion // Methods Overridden
	}
}
