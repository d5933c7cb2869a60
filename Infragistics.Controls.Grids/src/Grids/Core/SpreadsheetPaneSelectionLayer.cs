/*
 * Draws a pane's cell selection into the background render layer. For each selected range, clipped
 * to a widened visible range, it fills the interior while treating the active cell separately,
 * then draws an inner border, an outer drag border and, when there is exactly one range, a fill
 * handle. After that it shades the pending unselect range. The constructor attaches one listener
 * to the pane, both of its scroll regions and the row region's active selection.
 * OnSubObjectPropertyChanged filters notifications by name and sender, re-attaches when the active
 * selection object changes, and invalidates the render. OnUnloadedOverride detaches those
 * subscriptions.
 */
using System.Windows;
using System.Collections.Generic;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
	internal class SpreadsheetPaneSelectionLayer : SpreadsheetRendererElementLayer<SpreadsheetPane>
	{
		private readonly Infragistics.IPropertyChangeListener _listener;
		/// <summary>
		/// The selection object the listener is currently attached to; it is passed by ref to
		/// ManageListenerHelper so it can follow ActiveSelection changes, and it is detached on
		/// unload.
		/// </summary>
		private SpreadsheetSelection _selection;

		public SpreadsheetPaneSelectionLayer(SpreadsheetPane pane, IRendererElementLayerView<SpreadsheetPane, ISpreadsheetGraphics> view) : base(pane, view, PredefinedSpreadsheetLayers.Selection)
		{
			_listener = new Infragistics.PropertyChangeListener<SpreadsheetPaneSelectionLayer>(this, OnSubObjectPropertyChanged, false);

			SpreadsheetUtilities.AddListener(pane, _listener, true);
			SpreadsheetUtilities.AddListener(pane.ColumnScrollRegion, _listener, true);
			SpreadsheetUtilities.AddListener(pane.RowScrollRegion, _listener, true);
			// Only the row scroll region's ActiveSelection is observed, and the handler only
			// re-attaches when that same row region reports the change.
			Infragistics.PropertyChangeListenerList.ManageListenerHelper(ref _selection, pane.RowScrollRegion.ActiveSelection, _listener, true);
		}

		internal override Rect AdjustRectForClip(Rect elementRect)
		{
			// grow by a pixel so that the border which can draw into the header area
			// is not clipped
			double pixelX = this.ViewModel.ColumnScrollRegion.PixelSizeX;
			double pixelY = this.ViewModel.RowScrollRegion.PixelSizeY;
			// Only the left and top edges move outward; the right and bottom edges stay put. For
			// example, (10,20,100,50) with one-unit pixels becomes (9,19,101,51).
			elementRect.X -= pixelX;
			elementRect.Width += pixelX;
			elementRect.Y -= pixelY;
			elementRect.Height += pixelY;

			return elementRect;
		}

		// This should only be drawn in the background.
		internal override RenderLayerType LayerType
		{
			get { return RenderLayerType.Background; }
		}

		protected override void OnUnloadedOverride()
		{
			base.OnUnloadedOverride();

			// With no view model nothing is detached.
			if (null != this.ViewModel)
			{
				SpreadsheetUtilities.RemoveListener(this.ViewModel, this._listener);
				SpreadsheetUtilities.RemoveListener(this.ViewModel.ColumnScrollRegion, this._listener);
				SpreadsheetUtilities.RemoveListener(this.ViewModel.RowScrollRegion, this._listener);

				// _selection is null when the row region had no active selection, so there is
				// nothing to remove.
				if (null != this._selection)
					SpreadsheetUtilities.RemoveListener(this._selection, this._listener);
			}
		}

		internal override SpreadsheetRenderCache RenderCache
		{
			// The layer keeps no cache of its own; it uses the one owned by the pane's owner.
			get { return this.ViewModel.Owner.RenderCache; }
		}

		internal override void Render(ISpreadsheetGraphics g, Infragistics.PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
		{
			SpreadsheetPane pane = this.ViewModel;
			SpreadsheetSelection selection = pane.ActiveSelection ?? pane.Selection;

			IList<SpreadsheetCellRange> ranges = selection.CellRanges;
			int count = ranges.Count;

			// This check comes before the SelectionMode check, so an empty selection returns
			// without reading the scroll regions.
			if (count <= 0)
				return;

			if (WorksheetProtectedSelectionMode.NoCells == pane.ColumnScrollRegion.SelectionMode)
			{
				// don't draw selection when no cells can be selected
				return;
			}

			SpreadsheetColumnScrollRegion columnSR = pane.ColumnScrollRegion;
			SpreadsheetRowScrollRegion rowSR = pane.RowScrollRegion;

			double zoomLevel = rowSR.ZoomLevel;

			SpreadsheetCellRange visibleRange = pane.VisibleRange;
			// True when there is exactly one range, not when this is the first index. It picks the
			// border pen and resource, the border inset and whether a fill handle is drawn.
			bool isFirst = count == 1;

			IResourceProvider resourceProvider = columnSR.ResourceProvider;

			SpreadsheetResourceId dragBorderResourceId = (SpreadsheetResourceId)SpreadsheetResourceId.CellSelectionDragBorderInHeader;
			// Only checked for a single range, so a transparent border always implies isFirst.
			bool isTransparentSelectionBorder = isFirst && columnSR.SheetPaneOwner.RenderCache.IsTransparentResource(dragBorderResourceId);

			// The active cell border may be made transparent. In that case we fall back to a
			// different border appearance.
			//
			CellBorderPen selectedBorderLineStyle = isFirst ? (isTransparentSelectionBorder ? CellBorderPen.MediumHairline : CellBorderPen.MediumThin) : CellBorderPen.Thin;
			SpreadsheetResourceId selectedBorderResourceId = isFirst ? SpreadsheetResourceId.CellSelectionDragBorder : SpreadsheetResourceId.MultiSelectDragBorder;
			SpreadsheetResourceId selectedInnerBorderResourceId = SpreadsheetResourceId.CellSelectionInnerBorder;
			SpreadsheetResourceId selectedFillResourceId = SpreadsheetResourceId.CellSelectionFill;
			// Half the pen thickness, used below to inset the outer border.
			double borderThickness = SpreadsheetUtilities.GetPenThickness(selectedBorderLineStyle, columnSR.PixelSizeX) / 2.0;

			double logicalPixelSizeX = dpi.LogicalToDevicePixelFactor;
			double halfLogicalPixelSizeX = logicalPixelSizeX / 2;
			double doubleLogicalPixelSizeX = logicalPixelSizeX * 2;

			double tripleLogicalPixelSizeX = logicalPixelSizeX * 3;
			// Worked example with a factor of 0.5: half 0.25, double 1, triple 1.5, inner/outer
			// offset 0.75. Inner borders are inset by 1.5 pixels and shrunk by 3 so they sit
			// inside the outer box.
			double offsetBetweenInnerAndOuter = logicalPixelSizeX + halfLogicalPixelSizeX;

			// We need to adjust by the element position too.
			double elemOffsetX = -elementDpiOffset.X;
			// Negated so that subtracting it below actually adds elementDpiOffset.
			double elemOffsetY = -elementDpiOffset.Y;

			// Compute the range that we're going to render but take the whole view range since we want to restrict the iteration 
			// count but don't want to get all the way back to the start of the grid rows/columns.
			visibleRange = new SpreadsheetCellRange(
				System.Math.Min(visibleRange.FirstRow, rowSR.GetItemFromRelativeOffset((-10) / zoomLevel).Index),
				System.Math.Min(visibleRange.FirstColumn, columnSR.GetItemFromRelativeOffset((-10) / zoomLevel).Index),
				System.Math.Max(visibleRange.LastRow, rowSR.GetItemFromRelativeOffset((renderRect.Height + 10) / zoomLevel).Index),
				System.Math.Max(visibleRange.LastColumn, columnSR.GetItemFromRelativeOffset((renderRect.Width + 10) / zoomLevel).Index));

			// The thick border is going to get placed inside the cell in some cases.
			//
			double selectedBorderPositionOffset;
			// Transparent border: inset by a third of the half-thickness. Single range: on the
			// cell edge. Several ranges: inset by the full half-thickness, so adjacent ranges'
			// borders stay inside their cells.
			if (isTransparentSelectionBorder)
				selectedBorderPositionOffset = borderThickness / 3;
			else if (isFirst)
				selectedBorderPositionOffset = 0;
			else
				selectedBorderPositionOffset = borderThickness;

			// Go through each cell range and draw the background and border
			for (int iRange = 0; iRange < count; iRange++)
			{
				SpreadsheetCellRange range = ranges[iRange];
				// Ranges wholly outside the widened view become empty and are skipped, so
				// off-screen ranges cost nothing.
				range = range.Intersect(visibleRange);
				if (range.IsEmpty)
					continue;

				// Offsets are scaled by zoom and then shifted by the render origin; the pixel
				// snapping and the element offset are applied after the header adjustment below.
				double scrollSpreadsheetLeft = columnSR.GetRelativeOffset(range.FirstColumn, true, true) * zoomLevel + renderRect.X;
				double scrollSpreadsheetRight = columnSR.GetRelativeOffset(range.LastColumn, false, true) * zoomLevel + renderRect.X;
				double scrollSpreadsheetTop = rowSR.GetRelativeOffset(range.FirstRow, true, true) * zoomLevel + renderRect.Y;
				double scrollSpreadsheetBottom = rowSR.GetRelativeOffset(range.LastRow, false, true) * zoomLevel + renderRect.Y;

				// When we don't draw the headers, we would draw the top/left parts of the selection ui over the edges of the element.
				// to accomodate for this, we offset the position of the borders we are drawing on the top and left edges of the element.
				//
				if (!isTransparentSelectionBorder && iRange == selection.ActiveCellRangeIndex && !columnSR.AreHeadersVisible &&
					(range.FirstRow == rowSR.StartIndex ||
					range.FirstColumn == columnSR.StartIndex))
				{
					// Applies only to the active range, when headers are hidden and the border is
					// not transparent. It moves just the touching edge in by one pixel.
					if (range.FirstRow == rowSR.StartIndex)
						scrollSpreadsheetTop += logicalPixelSizeX;
					if (range.FirstColumn == columnSR.StartIndex)
						scrollSpreadsheetLeft += logicalPixelSizeX;
				}

				// Offset the actual position we'll use
				double spreadsheetLeft = dpi.SnapUp(scrollSpreadsheetLeft) - elemOffsetX;
				double spreadsheetRight = dpi.SnapUp(scrollSpreadsheetRight) - elemOffsetX;
				double spreadsheetTop = dpi.SnapUp(scrollSpreadsheetTop) - elemOffsetY;
				double spreadsheetBottom = dpi.SnapUp(scrollSpreadsheetBottom) - elemOffsetY;

				// Left and top move out one pixel so the box begins on the gridline before the
				// range, while right and bottom stay on the range's far edge.
				spreadsheetLeft -= logicalPixelSizeX;
				spreadsheetTop -= logicalPixelSizeX;

				double selectedWidth = spreadsheetRight - spreadsheetLeft;
				double selectedHeight = spreadsheetBottom - spreadsheetTop;

				// Interior fill and inner border need more than two pixels each way; smaller
				// ranges get only the outer border and handle. With a factor of 1, a width of 2
				// skips this block.
				if (selectedWidth > doubleLogicalPixelSizeX && selectedHeight > doubleLogicalPixelSizeX)
				{
					double selectedBoxTop = spreadsheetTop + doubleLogicalPixelSizeX;
					double selectedBoxLeft = spreadsheetLeft + doubleLogicalPixelSizeX;
					// Inset by two pixels on every side, e.g. left 10 and width 40 give a box from
					// 12 with width 36; clamped so it never goes negative.
					double selectedBoxWidth = System.Math.Max(selectedWidth - doubleLogicalPixelSizeX * 2, 0);
					double selectedBoxHeight = System.Math.Max(selectedHeight - doubleLogicalPixelSizeX * 2, 0);

					// always draw the background - first draw the big box
					Rect backgroundRect = new Rect(
						selectedBoxLeft, selectedBoxTop,
						selectedBoxWidth, selectedBoxHeight);

					// Only the active range looks for the active cell; other ranges go straight to
					// the full fill below.
					if (iRange == selection.ActiveCellRangeIndex)
					{
						// Cache the active cell since we do a fair amount of computation with it.
						SpreadsheetCellRange activeCell = selection.ActiveCellAsRange;

						SpreadsheetCellRange intersected = range.Intersect(activeCell);
						if (!intersected.IsEmpty)
						{
							double intersectedLeft = columnSR.GetRelativeOffset(intersected.FirstColumn, true, true) * zoomLevel + renderRect.X;
							double intersectedRight = columnSR.GetRelativeOffset(intersected.LastColumn, false, true) * zoomLevel + renderRect.X;
							double intersectedTop = rowSR.GetRelativeOffset(intersected.FirstRow, true, true) * zoomLevel + renderRect.Y;
							double intersectedBottom = rowSR.GetRelativeOffset(intersected.LastRow, false, true) * zoomLevel + renderRect.Y;

							// Unlike the range box, whose left and top move outward, the active
							// cell's right and bottom are pulled in one pixel before snapping.
							intersectedBottom -= logicalPixelSizeX;
							intersectedRight -= logicalPixelSizeX;

							// Offset by the element offset
							//
							intersectedLeft = dpi.SnapUp(intersectedLeft) - elemOffsetX;
							intersectedRight = dpi.SnapUp(intersectedRight) - elemOffsetX;
							intersectedTop = dpi.SnapUp(intersectedTop) - elemOffsetY;
							intersectedBottom = dpi.SnapUp(intersectedBottom) - elemOffsetY;

							// If we're in the top or left regions and we are drawing the flush border, we need to snap
							// the shared border to the edge of the first row/column.
							//
							if (!isTransparentSelectionBorder && iRange == selection.ActiveCellRangeIndex && !columnSR.AreHeadersVisible &&
								(intersected.FirstRow == rowSR.StartIndex ||
								intersected.FirstColumn == columnSR.StartIndex))
							{
								if (intersected.FirstRow == rowSR.StartIndex)
									intersectedTop += logicalPixelSizeX;
								if (intersected.FirstColumn == columnSR.StartIndex)
									intersectedLeft += logicalPixelSizeX;
							}

							Rect intersectedRect = new Rect(
								intersectedLeft, intersectedTop, System.Math.Max(intersectedRight - intersectedLeft, 0), System.Math.Max(intersectedBottom - intersectedTop, 0));
							// Clipped to the fill box, so an active cell lying partly in the
							// border area only affects the part inside the interior.
							intersectedRect.Intersect(backgroundRect);

							if (intersectedRect.IsEmpty)
							{
								// Render the entire background if the rects don't intersect.
								g.FillRectangle(selectedFillResourceId,
									backgroundRect.X, backgroundRect.Y,
									backgroundRect.Width, backgroundRect.Height);
							}
							else
							{
								// Receives both the fill box and the clipped active-cell
								// rectangle.
								g.FillRectangle(selectedFillResourceId,
									backgroundRect.X, backgroundRect.Y,
									backgroundRect.Width, backgroundRect.Height,
									intersectedRect.X, intersectedRect.Y,
									intersectedRect.Width, intersectedRect.Height);
							}

							// With several ranges the active cell gets its own border, inset 1.5
							// pixels and shrunk by 3 the same way as the inner range border.
							if (!isFirst)
							{
								g.DrawRectangle(CellBorderPen.Thin, SpreadsheetResourceId.MultiSelectActiveCellBorder,
									columnSR.PixelSizeX, intersectedLeft + offsetBetweenInnerAndOuter, intersectedTop + offsetBetweenInnerAndOuter,
									System.Math.Max(intersectedRight - intersectedLeft - tripleLogicalPixelSizeX, 0), System.Math.Max(intersectedBottom - intersectedTop - tripleLogicalPixelSizeX, 0));
							}

							// skip filling the background below
							backgroundRect = Rect.Empty;
						}
					}

					// no intersection
					if (!backgroundRect.IsEmpty)
					{
						// Also reached for every non-active range and for an active range that
						// does not contain the active cell.
						g.FillRectangle(selectedFillResourceId,
							backgroundRect.X, backgroundRect.Y,
							backgroundRect.Width, backgroundRect.Height);
					}

					// draw the inner border
					g.DrawRectangle(CellBorderPen.Thin, selectedInnerBorderResourceId,
						columnSR.PixelSizeX, spreadsheetLeft + offsetBetweenInnerAndOuter, spreadsheetTop + offsetBetweenInnerAndOuter,
						System.Math.Max(selectedWidth - tripleLogicalPixelSizeX, 0), System.Math.Max(selectedHeight - tripleLogicalPixelSizeX, 0));
				}

				// NOTE: The above border is drawn beneath the following border to make the transition smooth from
				// the header to the cell area.

				double drawBorderTop = spreadsheetTop + selectedBorderPositionOffset;
				// Example with several ranges and a half-thickness of 0.5: edges at 10 and 50
				// become 10.5 and 49.5, giving width 39; sizes are clamped at zero.
				double drawBorderLeft = spreadsheetLeft + selectedBorderPositionOffset;
				double drawBorderBottom = spreadsheetBottom - selectedBorderPositionOffset;
				double drawBorderRight = spreadsheetRight - selectedBorderPositionOffset;

				g.DrawRectangle(selectedBorderLineStyle, selectedBorderResourceId,
					columnSR.PixelSizeX, drawBorderLeft, drawBorderTop,
					System.Math.Max(drawBorderRight - drawBorderLeft, 0), System.Math.Max(drawBorderBottom - drawBorderTop, 0));

				// draw the fill handle
				if (isFirst)
				{
					// A 5-pixel square placed 3 pixels in from the corner, so it overhangs the
					// border by 2; with a factor of 1 and a right edge of 100 it spans 97 to 102.
					double handleWidth = 5 * logicalPixelSizeX;
					double handleHeight = handleWidth;

					Rect handleRect;

					SpreadsheetResourceId handleBorderResourceId = (SpreadsheetResourceId)SpreadsheetResourceId.CellSelectionHandleBorder;

					// Tests the unclipped first range: whole rows (every column) put the handle at
					// lower-left, whole columns at upper-right, and anything else at lower-right.
					if (selection.CellRanges[0].FirstColumn == 0 && selection.CellRanges[0].LastColumn == columnSR.MaxItemIndex)
					{
						// draw handle in lower-left
						handleRect = new Rect(
							spreadsheetLeft, spreadsheetBottom - tripleLogicalPixelSizeX,
							handleWidth, handleHeight);

						// The two half-pixel-offset lines frame the handle on the sides that face
						// into the selection; the fill is drawn after them.
						g.DrawLine(CellBorderPen.Thin, handleBorderResourceId,
							columnSR.PixelSizeX, handleRect.Right + halfLogicalPixelSizeX, handleRect.Y - logicalPixelSizeX, handleRect.Right + halfLogicalPixelSizeX, handleRect.Bottom);
						g.DrawLine(CellBorderPen.Thin, handleBorderResourceId,
							columnSR.PixelSizeX, handleRect.X - logicalPixelSizeX, handleRect.Y - halfLogicalPixelSizeX, handleRect.Right, handleRect.Y - halfLogicalPixelSizeX);
					}
					else if (selection.CellRanges[0].FirstRow == 0 && selection.CellRanges[0].LastRow == rowSR.MaxItemIndex)
					{
						// draw handle in upper-right
						handleRect = new Rect(
							spreadsheetRight - tripleLogicalPixelSizeX, spreadsheetTop,
							handleWidth, handleHeight);

						g.DrawLine(CellBorderPen.Thin, handleBorderResourceId,
							columnSR.PixelSizeX, handleRect.X - halfLogicalPixelSizeX, handleRect.Y - logicalPixelSizeX, handleRect.X - halfLogicalPixelSizeX, handleRect.Bottom);
						g.DrawLine(CellBorderPen.Thin, handleBorderResourceId,
							columnSR.PixelSizeX, handleRect.X - logicalPixelSizeX, handleRect.Bottom + halfLogicalPixelSizeX, handleRect.Right, handleRect.Bottom + halfLogicalPixelSizeX);
					}
					else
					{
						handleRect = new Rect(
							spreadsheetRight - tripleLogicalPixelSizeX, spreadsheetBottom - tripleLogicalPixelSizeX,
							handleWidth, handleHeight);

						g.DrawLine(CellBorderPen.Thin, handleBorderResourceId,
							columnSR.PixelSizeX, handleRect.X - logicalPixelSizeX, handleRect.Y - halfLogicalPixelSizeX, handleRect.Right, handleRect.Y - halfLogicalPixelSizeX);
						g.DrawLine(CellBorderPen.Thin, handleBorderResourceId,
							columnSR.PixelSizeX, handleRect.X - halfLogicalPixelSizeX, handleRect.Y - logicalPixelSizeX, handleRect.X - halfLogicalPixelSizeX, handleRect.Bottom);
					}

					g.FillRectangle(SpreadsheetResourceId.CellSelectionHandleFill,
						handleRect.X, handleRect.Y, handleRect.Width, handleRect.Height);
				}
			}

			// ok - now we need to render the unselect range
			if (!selection.RangeToUnselect.IsEmpty)
			{
				// Clipped to the same widened range; left and top are moved out one pixel, like
				// the selection box.
				SpreadsheetCellRange unselectRange = selection.RangeToUnselect.Intersect(visibleRange);
				if (!unselectRange.IsEmpty)
				{
					// Offset by the element position.
					double left = dpi.SnapUp(columnSR.GetRelativeOffset(unselectRange.FirstColumn, true, true) * zoomLevel + renderRect.X) - elemOffsetX - logicalPixelSizeX;
					double right = dpi.SnapUp(columnSR.GetRelativeOffset(unselectRange.LastColumn, false, true) * zoomLevel + renderRect.X) - elemOffsetX;
					double top = dpi.SnapUp(rowSR.GetRelativeOffset(unselectRange.FirstRow, true, true) * zoomLevel + renderRect.Y) - elemOffsetY - logicalPixelSizeX;
					double bottom = dpi.SnapUp(rowSR.GetRelativeOffset(unselectRange.LastRow, false, true) * zoomLevel + renderRect.Y) - elemOffsetY;

					double rangeWidth = right - left;
					double rangeHeight = bottom - top;

					// Only a positive area is filled, and the border is drawn only if it stays
					// positive after the 1.5-pixel inset and 3-pixel shrink.
					if (rangeWidth > 0 && rangeHeight > 0)
					{
						g.FillRectangle(SpreadsheetResourceId.UnselectCellsFill,
							left, top,
							rangeWidth,
							rangeHeight);

						left += offsetBetweenInnerAndOuter;
						top += offsetBetweenInnerAndOuter;
						double newRangeWidth = rangeWidth - tripleLogicalPixelSizeX;
						double newRangeHeight = rangeHeight - tripleLogicalPixelSizeX;

						if (newRangeWidth > 0 && newRangeHeight > 0)
							g.DrawRectangle(CellBorderPen.Thin, SpreadsheetResourceId.UnselectCellsBorder,
								columnSR.PixelSizeX,
								left, top, newRangeWidth, newRangeHeight
							);
					}
				}
			}

		}

		/// <summary>
		/// Each case checks the sender too, so the same property name coming from an unrelated
		/// object is ignored; all matches collapse into a single InvalidateRender.
		/// </summary>
		private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			bool needsInvalidate = false;

			switch (property ?? "")
			{
				// A null or empty name is treated like Offset but only counts when it comes from
				// either scroll region's ScrollInfo.
				case "":
				case "Offset":
					if (sender == ViewModel.RowScrollRegion.ScrollInfo ||
						sender == ViewModel.ColumnScrollRegion.ScrollInfo)
					{
						needsInvalidate = true;
					}
					break;
				// Collection notifications count when they come from the active selection's
				// cell-range source or from a sender whose type is
				// SpreadsheetUtilities.OCE_WorkItemPos.
				case "Add":
				case "Remove":
				case "Replace":
				case "Move":
				case "Reset":
					// collection changes
					if (ViewModel.RowScrollRegion.ActiveSelection != null &&
						ViewModel.RowScrollRegion.ActiveSelection.IsSelectedCellRangesSource(sender))
					{
						needsInvalidate = true;
						break;
					}
					else if (sender.GetType() == SpreadsheetUtilities.OCE_WorkItemPos)
					{
						needsInvalidate = true;
						break;
					}
					break;
				case "ActiveSelection":
					if (this.ViewModel.RowScrollRegion != sender)
						break;

					// Re-attaches to the new selection before invalidating, so later
					// ActiveCellAsRange and RangeToUnselect changes keep arriving.
					PropertyChangeListenerList.ManageListenerHelper(ref _selection, ViewModel.RowScrollRegion.ActiveSelection, _listener, true);

					needsInvalidate = true;
					break;
				case "SelectionMode":
				case "ResourceProvider":
					if (this.ViewModel.RowScrollRegion != sender)
						break;

					needsInvalidate = true;
					break;
				case "ActiveCellAsRange":
				case "RangeToUnselect":
					// Ignored unless the sender is the selection currently active on the row
					// region.
					if (sender != ViewModel.RowScrollRegion.ActiveSelection)
						break;

					needsInvalidate = true;
					break;
				case "ResourceVersion":
					// Only the row region's current resource provider triggers a redraw.
					if (sender == this.ViewModel.RowScrollRegion.ResourceProvider)
						needsInvalidate = true;
					break;
			}

			if (needsInvalidate)
				this.InvalidateRender();
		}

		/// <summary>
		/// Static callback for the listener; it forwards to the instance handler above.
		/// </summary>
		private static void OnSubObjectPropertyChanged(SpreadsheetPaneSelectionLayer panel, object sender, string property, object extraInfo)
		{
			panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}
	}
}
