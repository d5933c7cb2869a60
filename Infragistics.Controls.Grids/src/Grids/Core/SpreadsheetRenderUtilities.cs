using System;
using Infragistics.Controls.Grids.Primitives;
using System.Windows;
using Infragistics.Controls.Grids.Scrolling;
using Infragistics.Collections;
using Infragistics.Documents.Excel;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Grids.Core
{
	internal static class SpreadsheetRenderUtilities
	{
		/// <summary>
		/// Fills one background per visible header, picked from normal, has-selected-cells,
		/// selected and hot-tracked states; hot tracking takes precedence over the other states.
		/// </summary>
		internal static void DrawHeaderBackground(SpreadsheetScrollRegion rowOrColumn, ISpreadsheetGraphics g, Infragistics.PixelConverter dpi, Rect rect, Point elementDpiOffset)
		{
			// Use the relative item positions so the rendering works with single pixel sizing.
			//
			double[] itemPositions = rowOrColumn.GetRelativeItemPositions(true, true);
			// The array holds start and end boundaries, so it has one more entry than there are
			// items.
			int count = itemPositions.Length - 1;

			double zoomLevel = rowOrColumn.ZoomLevel;

			IResourceProvider resourceProvider = rowOrColumn.ResourceProvider;
			SpreadsheetResourceId headerBackgroundKey, headerBackgroundKeyWithSelectedCells, selectedBackgroundKey, hotTrackKey;

			if (rowOrColumn.IsRowHeader)
			{
				headerBackgroundKey = SpreadsheetResourceId.RowHeaderBackground;
				headerBackgroundKeyWithSelectedCells = SpreadsheetResourceId.RowHeaderWithSelectedCellsBackground;
				selectedBackgroundKey = SpreadsheetResourceId.RowHeaderSelectedBackground;
				hotTrackKey = SpreadsheetResourceId.RowHeaderHotTrackBackground;
			}
			else
			{
				headerBackgroundKey = SpreadsheetResourceId.ColumnHeaderBackground;
				headerBackgroundKeyWithSelectedCells = SpreadsheetResourceId.ColumnHeaderWithSelectedCellsBackground;
				selectedBackgroundKey = SpreadsheetResourceId.ColumnHeaderSelectedBackground;
				hotTrackKey = SpreadsheetResourceId.ColumnHeaderHotTrackBackground;
			}

			// We need to snap the values we compute and then draw from 0 to the snapped resolution.
			//
			double physicalPixel = dpi.LogicalToDevicePixelFactor;
			double physicalHalf = physicalPixel / 2;

			double offsetX = -elementDpiOffset.X;
			double offsetY = -elementDpiOffset.Y;

			bool isRow = rowOrColumn.IsRowHeader;
			
			double left = rect.Left;
			double top = rect.Top;

			// The clip rect actually aligns with the edge of the header. This means the width/height is large
			// by 1 resolution.
			//
			double right = rect.Right - physicalHalf;
			// Pulling right and bottom in by half a pixel keeps the fill off the header's edge.
			double bottom = rect.Bottom - physicalHalf;

			bool hasAnySelection = rowOrColumn.HasAnyVisibleSelection();
			Collection<WorksheetItemPosition> positions = rowOrColumn.ActualItemPositions;
			int? hotTrackedIndex = rowOrColumn.HotTrackedIndex;

			// Headers start one unit after the rect edge, on the row axis for row headers and on
			// the column axis for column headers.
			double oneVerticalPixel = 1;
			if (isRow)
				top += oneVerticalPixel;
			else
				left += oneVerticalPixel;

			left = dpi.SnapUp(left) - offsetX;
			right = dpi.SnapUp(right) - offsetX;
			top = dpi.SnapUp(top) - offsetY;
			bottom = dpi.SnapUp(bottom) - offsetY;

			for (int i = 0; i < count; i++)
			{
				double relativeStart = itemPositions[i];
				// Ending each fill one device pixel short of the next item's start leaves the grid
				// line between headers showing.
				double relativeEnd = itemPositions[i + 1] - physicalPixel;

				if (isRow)
				{
					relativeStart += rect.Y + oneVerticalPixel;
					relativeEnd += rect.Y + oneVerticalPixel;

					top = dpi.SnapUp(relativeStart) - offsetY;
					bottom = dpi.SnapUp(relativeEnd) - offsetY;
				}
				else
				{
					relativeStart += rect.X + oneVerticalPixel;
					relativeEnd += rect.X + oneVerticalPixel;

					left = dpi.SnapUp(relativeStart) - offsetX;
					right = dpi.SnapUp(relativeEnd) - offsetX;
				}

				// Get the appropriate key for the background
				SpreadsheetResourceId backgroundKey = headerBackgroundKey;

				// GetHeaderState is called only when some selection or hot tracking exists;
				// otherwise every header uses the plain background.
				if (hasAnySelection || hotTrackedIndex.HasValue)
				{
					// Note: At this point we can make the assumption that the index is within the observable range because
					// it can only be retrieved from the headers
					switch (rowOrColumn.GetHeaderState(positions[i].Index))
					{
						case SpreadsheetHeaderState.IsHotTracked:
						case SpreadsheetHeaderState.IsHotTrackedSelected:
							backgroundKey = hotTrackKey;
							break;

						case SpreadsheetHeaderState.HasCellsWithSelection:
							backgroundKey = headerBackgroundKeyWithSelectedCells;
							break;

						case SpreadsheetHeaderState.IsSelected:
							backgroundKey = selectedBackgroundKey;
							break;
					}
				}

				// Just fill the background
				double width = System.Math.Max(right - left, 0);
				double height = System.Math.Max(bottom - top, 0);
				g.FillRectangle(backgroundKey, left, top, width, height);
			}
		}

		/// <summary>
		/// Renders any UI over a row or column header when doing a resize operation.
		/// </summary>
		/// <param name="pane"></param>
		/// <param name="g"></param>
		/// <param name="dpi"></param>
		/// <param name="renderRect"></param>
		/// <returns>True if an active drag was handled by the pane row/column</returns>
		internal static bool DrawPaneInteractionOverlay(SpreadsheetPane pane, ISpreadsheetGraphics g, Infragistics.PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
		{
			SpreadsheetColumnScrollRegion columnSR = pane.ColumnScrollRegion;
			SpreadsheetRowScrollRegion rowSR = pane.RowScrollRegion;
			// A column resize is checked first; a row is drawn only when no column is being
			// resized.
			SpreadsheetScrollRegion rowOrColumnSR = columnSR.ItemBeingResized.HasValue ? (SpreadsheetScrollRegion)columnSR
				: rowSR.ItemBeingResized.HasValue ? rowSR : null;

			bool returnValue = null != rowOrColumnSR;

			if (null != rowOrColumnSR)
			{
				double physicalPixel = dpi.LogicalToDevicePixelFactor;

				double offsetX = -elementDpiOffset.X;
				double offsetY = -elementDpiOffset.Y;

				bool isRow = rowOrColumnSR.IsRowHeader;
				double zoomLevel = rowOrColumnSR.ZoomLevel;                
				double itemPosition = rowOrColumnSR.GetRelativeOffset(rowOrColumnSR.ItemBeingResized.Value, true, true) * zoomLevel;
				double left = renderRect.X;
				double top = renderRect.Y;
				double right = renderRect.Right;
				double bottom = renderRect.Bottom;
				double pixelX = rowOrColumnSR.PixelSizeX;

				left = dpi.SnapUp(left) - offsetX;
				right = dpi.SnapUp(right) - offsetX;
				top = dpi.SnapUp(top) - offsetY;
				bottom = dpi.SnapUp(bottom) - offsetY;

				SpreadsheetResourceId dragColorKey = isRow ?
					SpreadsheetResourceId.RowHeaderResizeDragLine :
					SpreadsheetResourceId.ColumnHeaderResizeDragLine;

				// Set up the border
				CellBorderPen lineStyle = CellBorderPen.Thin;

				double borderThickness = SpreadsheetUtilities.GetPenThickness(lineStyle, pixelX) / 2.0;

				// Draw the line at the position they are dragging
				if (isRow)
				{
					// The line collapses to one coordinate across the full render height or width,
					// moved back half a pen width so it is centred on the boundary.
					top = bottom = dpi.SnapUp(itemPosition + renderRect.Y) - offsetY - borderThickness;
				}
				else
				{
					left = right = dpi.SnapUp(itemPosition + renderRect.X) - offsetX - borderThickness;
				}

				g.DrawLine(lineStyle, dragColorKey, pixelX, left, top, right, bottom);

				// If there was a shared border involved then we need to draw that
				// line too at the specified position.
				//
				double itemEdgePosition = rowOrColumnSR.ItemBeingResizedRelativeEdge;

				// NaN means no shared edge, so only the first line is drawn.
				if (!double.IsNaN(itemEdgePosition))
				{
					itemEdgePosition *= zoomLevel;

					if (isRow)
					{
						top = bottom = dpi.SnapUp(itemEdgePosition + renderRect.Y) - offsetY - borderThickness;
					}
					else
					{
						left = right = dpi.SnapUp(itemEdgePosition + renderRect.X) - offsetX - borderThickness;
					}

					g.DrawLine(lineStyle, dragColorKey, pixelX, left, top, right, bottom);
				}
			}

			return returnValue;
		}

		//This method draws the red solid borders around cell ranges with
		//invalid data defined by the IDataErrorInfo interface.
		internal static void DrawPaneInvalidData(SpreadsheetPane pane, ISpreadsheetGraphics g, Infragistics.PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
		{
			// 2D cell arrays holding info on invalid data cells and cell values
			Infragistics.Collections.MDBitArray array = pane.InvalidCellArray;
			Infragistics.Collections.MDList<SpreadsheetCellValueInfo> cellValueArray = pane.CellValueArray;

			SpreadsheetColumnScrollRegion columnScrollRegion = pane.ColumnScrollRegion;
			SpreadsheetRowScrollRegion rowScrollRegion = pane.RowScrollRegion;

			double[] rowOffsets = rowScrollRegion.GetRelativeItemPositions(true, false);
			double[] columnOffsets = columnScrollRegion.GetRelativeItemPositions(true, false);

			int rowOffsetsCount = rowOffsets.Length - 1;
			int columnOffsetsCount = columnOffsets.Length - 1;

			double zoomLevel = rowScrollRegion.ZoomLevel;
			System.Math.Max(zoomLevel, 1);

			if (rowOffsetsCount > 0 && columnOffsetsCount > 0)
			{
				SpreadsheetResourceId lineColorKey = SpreadsheetResourceId.InvalidDataBorder;

				double physicalWidth = dpi.LogicalToDevicePixelFactor;
				double offsetX = -elementDpiOffset.X;
				double offsetY = -elementDpiOffset.Y;
				double borderThickness = SpreadsheetUtilities.GetPenThickness(CellBorderPen.Medium, columnScrollRegion.PixelSizeX) * zoomLevel;

				//Loop through the cells 
				for (int i = 1; i <= rowOffsetsCount; i++)
				{
					if (array.HasRow(i))
					{
						bool rowHasValues = cellValueArray.HasRow(i);

						for (int j = 1; j <= columnOffsetsCount; j++)
						{
							if (array[i, j])
							{
								// Merged cells get an error highlight for each cell in the merge so we need to account for that.
								double left, top, right, bottom;
								SpreadsheetCellValueInfo valueInfo = rowHasValues ? cellValueArray[i, j] : null;
								if (null != valueInfo && valueInfo.IsMergedCell)
								{
									// we only draw the rect for the top-left cell in the merged range
									if ((i > 1 && cellValueArray[i - 1, j] == valueInfo) || (j > 1 && cellValueArray[i, j - 1] == valueInfo))
										continue;

									left = columnScrollRegion.GetRelativeOffset(valueInfo.StartColumnIndex, true, true) * zoomLevel + renderRect.X;
									right = columnScrollRegion.GetRelativeOffset(valueInfo.EndColumnIndex, false, true) * zoomLevel + renderRect.X;
									top = rowScrollRegion.GetRelativeOffset(valueInfo.StartRowIndex, true, true) * zoomLevel + renderRect.Y;
									bottom = rowScrollRegion.GetRelativeOffset(valueInfo.EndRowIndex, false, true) * zoomLevel + renderRect.Y;
								}
								else
								{
									left = columnOffsets[j - 1] + renderRect.X;
									right = columnOffsets[j] + renderRect.X;
									top = rowOffsets[i - 1] + renderRect.Y;
									bottom = rowOffsets[i] + renderRect.Y;
								}

								// Starting one unit earlier on the left and top takes in the
								// preceding grid line.
								left = dpi.SnapUp(left - 1) - offsetX;
								top = dpi.SnapUp(top - 1) - offsetY;
								right = dpi.SnapUp(right) - offsetX;
								bottom = dpi.SnapUp(bottom) - offsetY;

								// The ellipse spills 5 past each side horizontally and 2
								// vertically, so it surrounds the cell rather than cutting through
								// its text.
								g.DrawEllipse(borderThickness,
									lineColorKey, columnScrollRegion.PixelSizeX, left - 5, top - 2, right - left + 10, bottom - top + 4);
							}
						}
					}
				}
			}

		}
	}
}
