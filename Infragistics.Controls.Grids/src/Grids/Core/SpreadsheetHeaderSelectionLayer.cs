/*
 * Draws the selection highlight strip inside a row or column header for one scroll region. When
 * the selection is a single range and an adjacent region exists, Render draws one indicator
 * spanning that range; otherwise it draws a bar for each selected visible item. Render then
 * records whether the selection was single, and that flag's setter subscribes the shared listener
 * to the adjacent region. Notices from the region, its scroll info, item positions, selection
 * sources, resources and the adjacent region then call InvalidateRender.
 */
using System;
using System.Linq;
using Infragistics.Collections;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;

using System.Windows;
namespace Infragistics.Controls.Grids.Core
{
	internal class SpreadsheetHeaderSelectionLayer : SpreadsheetRendererElementLayer<SpreadsheetScrollRegion>
	{
		#region Member Variables

		/// <summary>
		/// One listener serves both the view model and the adjacent region; the view-model
		/// subscription is removed on unload.
		/// </summary>
		private IPropertyChangeListener _listener;
		/// <summary>
		/// The adjacent region the listener is currently attached to, kept in step by
		/// ManageListenerHelper; null while no single selection is shown.
		/// </summary>
		private SpreadsheetScrollRegion _adjacentRowColumn;
		/// <summary>
		/// Result of the last Render: true only when a visible selection had exactly one cell
		/// range.
		/// </summary>
		private bool _hasSingleSelection;

		#endregion Member Variables

		#region Constructor

		public SpreadsheetHeaderSelectionLayer(SpreadsheetScrollRegion rowOrColumn, IRendererElementLayerView<SpreadsheetScrollRegion, ISpreadsheetGraphics> view)
			: base(rowOrColumn, view, PredefinedSpreadsheetLayers.Selection)
		{
			_listener = new PropertyChangeListener<SpreadsheetHeaderSelectionLayer>(
				this,
				OnSubObjectPropertyChanged,
				false
			);

			SpreadsheetUtilities.AddListener(rowOrColumn, _listener, true);
		}

		#endregion Constructor

		#region Base class overrides

		#region AdjustRectForClip

		/// <summary>
		/// Widens the clip by one pixel across the header: the width for a row header, the height
		/// for a column header. For example, a 40-wide row header clip at PixelSizeX 1 becomes 41.
		/// </summary>
		internal override Rect AdjustRectForClip(Rect elementRect)
		{
			bool isRow = ViewModel.IsRowHeader;
			double pixelSizeX = ViewModel.PixelSizeX;
			double pixelSizeY = ViewModel.PixelSizeY;

			// Because the shadow is a tad bit larger on the other edge - extend the 
			// rect because the shadow extends to outside of the header of the opposing scroll region.
			if (isRow)
				elementRect.Width = elementRect.Width + pixelSizeX;
			else
				elementRect.Height = elementRect.Height + pixelSizeY;

			return elementRect;
		} 
		#endregion //AdjustRectForClip

		#region LayerType

		internal override RenderLayerType LayerType
		{
			get { return RenderLayerType.Background; }
		}

		#endregion LayerType

		#region OnUnloadedOverride

		protected override void OnUnloadedOverride()
		{
			base.OnUnloadedOverride();

			if (null != ViewModel)
			{
				SpreadsheetUtilities.RemoveListener(ViewModel, _listener);
			}
		}

		#endregion OnUnloadedOverride

		#region Render

		internal override void Render(ISpreadsheetGraphics g, PixelConverter dpi, Rect rect, Point elementDpiOffset)
		{
			SpreadsheetScrollRegion vm = this.ViewModel;

			// When there is no visible selection, or the sheet only allows selecting unlocked
			// cells, nothing is drawn and the single-selection flag is cleared.
			if (vm.HasAnyVisibleSelection() &&
				vm.SelectionMode != WorksheetProtectedSelectionMode.SelectUnlockedCellsOnly)
			{
				var zoomLevel = vm.ZoomLevel;
				SpreadsheetResourceId resourceId = SpreadsheetResourceId.CellSelectionDragBorderInHeader;
				double dpiScale = dpi.LogicalToDevicePixelFactor;
				double xOffset = -elementDpiOffset.X;
				double yOffset = -elementDpiOffset.Y;
				bool isRow = vm.IsRowHeader;
				
				double x1 = rect.X;
				double y1 = rect.Y;
				double x2 = rect.Right - dpiScale / 2;
				double y2 = rect.Bottom - dpiScale / 2;

				var itemPositions = vm.ActualItemPositions;
				var selectionCellRanges = vm.ActiveSelection.CellRanges;
				bool singleSelection = (selectionCellRanges.Count == 1);

				// edgeMargin shifts the start by one unit along the header's own axis: vertically
				// for a row header, horizontally for a column header.
				double edgeMargin = 1;

				// Adjust starting positions to account for edgeMargin
				if (isRow)
					y1 = y1 + edgeMargin;
				else
					x1 = x1 + edgeMargin;

				// Snap start positions.
				x1 = dpi.SnapUp(x1) - xOffset;
				// xOffset and yOffset hold the negated elementDpiOffset, so each snapped value has
				// the element offset added back.
				y1 = dpi.SnapUp(y1) - yOffset;


				// Snap end positions.
				x2 = dpi.SnapUp(x2) - xOffset;
				y2 = dpi.SnapUp(y2) - yOffset;

				// The strip is two device-pixel factors thick across the header and ends at the
				// snapped far edge, which is the right edge for a row header and the bottom for a
				// column header. At factor 1 with x2 at 40, x1 becomes 38.
				if (isRow)
					x1 = x2 - dpiScale * 2;
				else
					y1 = y2 - dpiScale * 2;


				// Set once an indicator has been drawn or deliberately suppressed, so the per-item
				// bars below are skipped.
				bool handled = false;

				// Draw the drag-line indicator if in drag/drop mode
				if (singleSelection)
				{
					var cellRange = selectionCellRanges.First();

					// Without an adjacent region, a single range falls through to the per-item
					// bars.
					var adjacentRowColumn = vm.AdjacentRowColumn;
					if (adjacentRowColumn != null)
					{
						if (isRow)
						{
							// A start index strictly after the range's first column and no later
							// than its last suppresses all drawing for this pass. An index equal
							// to FirstColumn, or outside the range, gets the indicator.
							if (adjacentRowColumn.StartIndex > cellRange.FirstColumn && adjacentRowColumn.StartIndex <= cellRange.LastColumn)
							{
								// we are substituting a single selection for invalid dragging so we should not
								// show the drag indicator.
								handled = true;
							}
							else
							{
								// When the pane is small and the scrolling is off-screen the GetRelativeOffsets
								// will return crazy offsets, so we need to clip them to plus/minus 100 pixels.
								y1 = vm.GetRelativeOffset(cellRange.FirstRow, true, true) * zoomLevel + rect.Y + edgeMargin;
								// The strip runs from the start of the range's first item to the
								// end of its last, scaled by zoom. With offsets 60 and 120 at zoom
								// 1, rect.Y 0 and margin 1, y1 is 61 and y2 is 121 before clamping
								// and snapping.
								y2 = vm.GetRelativeOffset(cellRange.LastRow, false, true) * zoomLevel + rect.Y + edgeMargin;

								if (y1 < -100)
									y1 = -100;

								if (y2 > rect.Bottom + 100)
									y2 = rect.Bottom + 100;

								y1 = dpi.SnapUp(y1) - yOffset;
								y2 = dpi.SnapUp(y2) - yOffset;

								y1 = (y1 - dpiScale);

								// When the adjacent region starts exactly at the range's first
								// column, both ends grow by a further device-pixel factor.
								if (adjacentRowColumn.StartIndex == cellRange.FirstColumn)
								{
									y1 = y1 - dpiScale;
									y2 = y2 + dpiScale;
								}
							}
						}
						else
						{
							if (adjacentRowColumn.StartIndex > cellRange.FirstRow && adjacentRowColumn.StartIndex <= cellRange.LastRow)
							{
								// we are substituting a single selection for invalid dragging so we should not
								// show the drag indicator.
								handled = true;
							}
							else
							{
								// Same computation along x for a column header, but without the
								// plus or minus 100 clamp applied to rows.
								x1 = vm.GetRelativeOffset(cellRange.FirstColumn, true, true) * zoomLevel + rect.X + edgeMargin;
								x2 = vm.GetRelativeOffset(cellRange.LastColumn, false, true) * zoomLevel + rect.X + edgeMargin;

								x1 = dpi.SnapUp(x1) - xOffset;
								x2 = dpi.SnapUp(x2) - xOffset;

								x1 = (x1 - dpiScale);

								if (adjacentRowColumn.StartIndex == cellRange.FirstRow)
								{
									x1 = x1 - dpiScale;
									x2 = x2 + dpiScale;
								}
							}
						}

						if (!handled)
						{
							handled = true;
							g.FillRectangle(resourceId, x1, y1, Math.Max(x2 - x1, 0), Math.Max(y2 - y1, 0));
                        }
					}
				}

				// Draw the selection indicator
				if (!handled)
				{
                    // Holds item boundary offsets for columns as well as rows. Item j spans
                    // rows[j] to rows[j+1], so the loop visits Length - 1 items and reads
                    // itemPositions[j] for the matching index.
                    var rows = vm.GetRelativeItemPositions(true, false);

					for (int i = rows.Length - 1, j = 0; j < i; j++)
					{
						if (vm.HasSelection(itemPositions[j].Index))
						{
							// compute whether this is the start of a range of cells
							// that are all selected
							bool startOfRangeOfSelectedCells = (
								j == 0 ||
								vm.HasSelection(itemPositions[j - 1].Index) == false
								);

							// Only the coordinate along the header is recomputed per item; the
							// cross-axis pair keeps the strip values computed above.
							double value1 = rows[j];
							double value2 = rows[j + 1];

							if (isRow)
							{
								value1 = value1 + rect.Y + edgeMargin;
								value2 = value2 + rect.Y + edgeMargin;

								// Snap start positions.
								y1 = dpi.SnapUp(value1) - yOffset;

								// Snap end positions.
								y2 = dpi.SnapUp(value2) - yOffset;

								// Only the first item of a run of selected items is pulled back by
								// a factor, so neighbouring selected items join without each
								// adding an overlap. With items 2 to 4 selected, only item 2 is
								// extended.
								if (startOfRangeOfSelectedCells)
								{
									y1 = (y1 - dpiScale);
								}

							}
							else
							{
								value1 = value1 + rect.X + edgeMargin;
								value2 = value2 + rect.X + edgeMargin;

								// Snap start positions.
								x1 = dpi.SnapUp(value1) - xOffset;

								// Snap end positions.
								x2 = dpi.SnapUp(value2) - xOffset;

								if (startOfRangeOfSelectedCells)
								{
									x1 = (x1 - dpiScale);
								}
							}

							g.FillRectangle(resourceId, x1, y1, Math.Max(x2 - x1, 0), Math.Max(y2 - y1, 0));
						}
					}
				}

				// Recorded after drawing; turning it on attaches the listener to the current
				// adjacent region, so that region's scrolling repaints this layer.
				this.HasSingleSelection = singleSelection;
			}
			else
			{
				this.HasSingleSelection = false;
			}
		}

		#endregion Render

		#region RenderCache

		internal override SpreadsheetRenderCache RenderCache
		{
			get { return this.ViewModel.SheetPaneOwner.RenderCache; }
		}

		#endregion RenderCache
		#endregion Base class overrides

		#region Properties

		private bool HasSingleSelection
		{
			get	{ return _hasSingleSelection; }
			set
			{
				// Acts only on a change. True attaches the shared listener to the current
				// AdjacentRowColumn through the tracked field; false detaches it by swapping in
				// null.
				if (value != _hasSingleSelection)
				{
					// set the flag
					_hasSingleSelection = value;

					// manage our listeners
					if (value)
						PropertyChangeListenerList.ManageListenerHelper(ref _adjacentRowColumn, ViewModel.AdjacentRowColumn, _listener, true);
					else
						PropertyChangeListenerList.ManageListenerHelper<SpreadsheetScrollRegion>(ref _adjacentRowColumn, null, _listener, true);
				}
			}
		}

		#endregion Properties

		#region Event Handlers

		#region OnSubObjectPropertyChanged

		private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			bool invalidate = false;

			switch (property ?? "")
			{
				case "":
				case "Offset":
					{
						// Scrolling the adjacent region also repaints, since the indicator's
						// placement depends on that region's StartIndex.
						if (sender == ViewModel.ScrollInfo ||
							(ViewModel.AdjacentRowColumn != null && sender == ViewModel.AdjacentRowColumn.ScrollInfo))
						{
							invalidate = true;
						}
					}
					break;
				case "Add":
				case "Remove":
				case "Replace":
				case "Move":
				case "Reset":
					{
						// the header layer is sensitive to changes in the actual item postions
						if (sender == ViewModel.ActualItemPositions)
							invalidate = true;
						else if(ViewModel.IsSelectedItemsSource(sender))
							invalidate = true;
					}
					break;
				case "AdjacentRowColumn":
					{
						// Acts only while a single selection is shown, moving the listener to the
						// new adjacent region before repainting. Otherwise the change is ignored,
						// and the setter attaches to the current region on the next
						// single-selection render.
						if(this._hasSingleSelection && sender == ViewModel)
						{
							PropertyChangeListenerList.ManageListenerHelper(ref _adjacentRowColumn, ViewModel.AdjacentRowColumn, _listener, true);
							invalidate = true;
						}
					}
					break;
				case "ActiveSelection":
				case "SelectionMode":
				case "ResourceProvider":
					if (sender == ViewModel)
						invalidate = true;
					break;
				case "ResourceVersion":
					{
						if (sender == ViewModel.ResourceProvider)
							invalidate = true;
					}
					break;
			}

			if (invalidate)
				this.InvalidateRender();
		}

		/// <summary>
		/// Static forwarder handed to PropertyChangeListener, which passes in the layer it was
		/// created with as the first argument.
		/// </summary>
		private static void OnSubObjectPropertyChanged(SpreadsheetHeaderSelectionLayer panel, object sender, string property, object extraInfo)
		{
			panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}

		#endregion OnSubObjectPropertyChanged

		#endregion Event Handlers
	}
}
