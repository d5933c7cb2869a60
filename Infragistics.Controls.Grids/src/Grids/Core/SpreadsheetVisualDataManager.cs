/*
 * Captures the spreadsheet's current on-screen layout as a plain data tree: header areas for each
 * row and column scroll region, a cell area for each pane, and the sheet tab area. Each area
 * records its bounds from the resolved view, plus the positions of the rows, columns or tabs
 * inside it. Headers and panes share AddRowColumnData, which turns item positions into zoomed
 * pixel offsets and extents.
 */
#region Using directives

using System;
using Infragistics.Controls.Grids.VisualData;
using System.Windows;
using RowColumnVisualInfo = Infragistics.Controls.Grids.VisualData.SpreadsheetRowColumnVisualData;
using Infragistics.Documents.Excel;

#endregion // Using directives

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Utility class for exporting the visual state of <see cref="Spreadsheet"/>.
	/// </summary>
	internal class SpreadsheetVisualDataManager : ISpreadsheetVisualDataManager
	{
		#region ISpreadsheetVisualDataManager Members

		/// <summary>
		/// The result is always a SpreadsheetVisualData, returned as object. It is filled in this
		/// order: row headers, column headers, cell areas, then the tab area.
		/// </summary>
		public object ExportVisualData(Spreadsheet spreadsheet)
		{
			SpreadsheetVisualData visualData = new SpreadsheetVisualData();

			SpreadsheetPaneManager paneManager = spreadsheet.SheetManager;
			var layoutManager = spreadsheet.ViewResolved.GetLayoutManager();

			// Gather visual data for scroll region headers.

			foreach (var rowRegion in paneManager.RowItems)
				visualData.RowHeaderAreas.Add(GetHeaderArea(spreadsheet, rowRegion));

			foreach (var columnRegion in paneManager.ColumnItems)
				visualData.ColumnHeaderAreas.Add(GetHeaderArea(spreadsheet, columnRegion));

			// Gather visual data for cell areas.

			foreach (var pane in paneManager.Panes)
				visualData.CellAreas.Add(GetPaneArea(spreadsheet, pane));

			// Gather visual data for tab area.

			visualData.TabArea = this.GetTabItemArea(spreadsheet);

			return visualData;
		}

		private SpreadsheetTabItemAreaVisualData GetTabItemArea(Spreadsheet spreadsheet)
		{
			SpreadsheetTabManager tabManager = spreadsheet.TabManager;

			// When tabs are hidden, TabArea is left null rather than set to an empty area.
			if (!tabManager.IsVisible)
				return null;

			SpreadsheetTabItemAreaVisualData tabItemArea = new SpreadsheetTabItemAreaVisualData();
			Rect rect = spreadsheet.ViewResolved.GetTabItemAreaRect();
			tabItemArea.RelativeBounds = new RectData(rect.X, rect.Y, rect.Width, rect.Height);

			foreach (var tabInfo in tabManager.VisibleTabs)
			{
				// The tab's last arranged rectangle is copied unchanged into RelativeBounds, so
				// the tab area and its tabs carry bounds from different sources.
				Rect absRect = tabInfo.LastArrangeRect;

				SpreadsheetTabVisualData tab = new SpreadsheetTabVisualData();
				tab.SheetIndex = tabInfo.Worksheet.SheetIndex;
				tab.IsActive = tabInfo.IsActive;
				tab.IsEditing = tabInfo.IsEditing;
				tab.IsProtected = tabInfo.IsProtected;
				tab.IsSelected = tabInfo.IsSelected;
				tab.Color = ColorData.FromColor(tabInfo.Color);
				tab.RelativeBounds = new RectData(absRect.X, absRect.Y, absRect.Width, absRect.Height);

				tabItemArea.Tabs.Add(tab);
			}

			return tabItemArea;
		}

		private SpreadsheetCellAreaVisualData GetPaneArea(Spreadsheet spreadsheet, SpreadsheetPane pane)
		{
			SpreadsheetCellAreaVisualData area = new SpreadsheetCellAreaVisualData();
			var rect = spreadsheet.ViewResolved.GetPaneRect(pane);
			area.RelativeBounds = new RectData(rect.X, rect.Y, rect.Width, rect.Height);

			// Passing false makes panes list ItemPositions, while headers list ActualItemPositions
			// for the same scroll region.
			this.AddRowColumnData(pane.ColumnScrollRegion, false, area.Columns);
			this.AddRowColumnData(pane.RowScrollRegion, false, area.Rows);

			return area;
		}

		private SpreadsheetHeaderAreaVisualData GetHeaderArea(Spreadsheet spreadsheet, SpreadsheetScrollRegion scrollRegion)
		{
			SpreadsheetHeaderAreaVisualData headerArea = new SpreadsheetHeaderAreaVisualData();
			var rect = spreadsheet.ViewResolved.GetRect(scrollRegion);
			headerArea.RelativeBounds = new RectData(rect.X, rect.Y, rect.Width, rect.Height);

			this.AddRowColumnData(scrollRegion, true, headerArea.Items);

			return headerArea;
		}

		private void AddRowColumnData(SpreadsheetScrollRegion scrollRegion, bool isHeader, SpreadsheetRowColumnVisualDataList list)
		{
			// The isHeader flag only chooses which position collection is read; the conversion
			// below is the same for both.
			foreach (WorksheetItemPosition pos in isHeader ? scrollRegion.ActualItemPositions : scrollRegion.ItemPositions)
			{
				RowColumnVisualInfo visualInfo = new RowColumnVisualInfo();
				visualInfo.Index = pos.Index;
				// Zoom is applied after unit conversion. For example, if an offset converts to 40
				// pixels and ZoomLevel is 1.5, Offset is stored as 60.
				visualInfo.Offset = scrollRegion.ConvertItemUnitsToPixels(pos.Offset) * scrollRegion.ZoomLevel;
				visualInfo.Extent = scrollRegion.ConvertItemUnitsToPixels(pos.Extent) * scrollRegion.ZoomLevel;

				list.Add(visualInfo);
			}
		}
		#endregion // ISpreadsheetVisualDataManager Members
	}
}
