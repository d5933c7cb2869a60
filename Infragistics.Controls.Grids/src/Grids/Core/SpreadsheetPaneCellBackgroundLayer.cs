using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Paints cell fills and conditional-format data bars for one pane. Merged regions are painted
	/// once, from their top-left visible cell, and fill edges are snapped to device pixels.
	/// </summary>
	internal class SpreadsheetPaneCellBackgroundLayer : SpreadsheetRendererElementLayer<SpreadsheetPane>
	{
		#region SpreadsheetPaneCellBackgroundLayer

		private static readonly Infragistics.Documents.Excel.WorkbookColorInfo WhiteColor = 
			new Infragistics.Documents.Excel.WorkbookColorInfo(Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF));

		/// <summary>
		/// Initializes a new <see cref="SpreadsheetPaneCellBackgroundLayer"/>.
		/// </summary>
		/// <param name="pane">The <see cref="SpreadsheetPane"/> for which the layer is being rendered.</param>
		/// <param name="view">The view of the layer.</param>
		public SpreadsheetPaneCellBackgroundLayer(SpreadsheetPane pane, Infragistics.Controls.Primitives.IRendererElementLayerView<SpreadsheetPane, ISpreadsheetGraphics> view)
			: base(pane, view, PredefinedSpreadsheetLayers.CellBackgrounds)
		{
			// The same listener is attached to the pane and to both scroll infos. The handler
			// tells them apart by comparing the sender.
			_listener = new Infragistics.PropertyChangeListener<SpreadsheetPaneCellBackgroundLayer>(this, OnSubObjectPropertyChanged, false);

			// The pane raises "CellFillArray", which forces a repaint after cell changes.
			SpreadsheetUtilities.AddListener(pane,										   _listener, true);
			// The scroll infos raise "Offset", or a null or empty name, when the pane is scrolled.
			SpreadsheetUtilities.AddListener(pane.ColumnScrollRegion.ScrollInfo, _listener, true);
			SpreadsheetUtilities.AddListener(pane.RowScrollRegion.ScrollInfo,    _listener, true);
		}

		#endregion //SpreadsheetPaneCellBackgroundLayer

		#region Base class overrides

			#region Properties

				#region LayerType
				internal override Infragistics.Controls.Primitives.RenderLayerType LayerType
				{
					get { return Infragistics.Controls.Primitives.RenderLayerType.Background; }
				} 
				#endregion //LayerType

			#endregion //Properties

			#region OnUnloadedOverride
			/// <summary>
			/// Invoked when the layer is unloaded.
			/// </summary>
			protected override void OnUnloadedOverride()
			{
				base.OnUnloadedOverride();

				// ViewModel can be null at unload, so the listeners are detached only when it is
				// set. This matches the three AddListener calls in the constructor.
				if (this.ViewModel != null)
				{
					SpreadsheetUtilities.RemoveListener(this.ViewModel, _listener);
					SpreadsheetUtilities.RemoveListener(this.ViewModel.ColumnScrollRegion.ScrollInfo, _listener);
					SpreadsheetUtilities.RemoveListener(this.ViewModel.RowScrollRegion.ScrollInfo, _listener);
				}
			}
			#endregion //OnUnloadedOverride

		#endregion //Base class overrides

		#region Methods

			#region Internal Methods

				#region RenderCache
				internal override SpreadsheetRenderCache RenderCache
				{
					get
					{
						return this.ViewModel.Owner.RenderCache;
					}
				}
				#endregion //RenderCache

				#region Render
				internal override void Render(ISpreadsheetGraphics g, Infragistics.PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
				{
					SpreadsheetPane pane = this.ViewModel;

					SpreadsheetCellRenderInfoArray cellInfo = pane.CellFillArray;
					Infragistics.Collections.MDList<SpreadsheetCellValueInfo> cellInfoArray = pane.CellValueArray;

					SpreadsheetColumnScrollRegion scrollRegionX = pane.ColumnScrollRegion;
					SpreadsheetRowScrollRegion scrollRegionY = pane.RowScrollRegion;
					// The positions are boundaries, so n visible items give n+1 entries. For
					// example, 4 entries give 3 rows.
					double[] posY = scrollRegionY.GetRelativeItemPositions(true, false);
					double[] posX = scrollRegionX.GetRelativeItemPositions(true, false);
					int countY = posY.Length - 1;
					int countX = posX.Length - 1;

					double zoom = scrollRegionY.ZoomLevel;

					// Nothing is drawn when no row or column is visible, or when there is no value
					// array to check for merged cells.
					if (countY > 0 && countX > 0 && cellInfoArray != null)
					{
						#region Backgrounds

						double dpiFactor = dpi.LogicalToDevicePixelFactor;
						// Half a device pixel, used to centre one-pixel strokes on a pixel. At a
						// factor of 1 this is 0.5.
						double dpiAdjustmentBottomOutside = dpiFactor / 2;//0.5 dpi pixels
						double offsetX = -elementDpiOffset.X;
						double offsetY = -elementDpiOffset.Y;

						double olidBorderThickness = scrollRegionY.PixelSizeX;
						// Indexes start at 1 because posX and posY hold the leading boundary at
						// [0], so item i spans pos[i-1] to pos[i].
						for (int indexY = 1; indexY <= countY; indexY++)
						{
							bool hasY = cellInfoArray.HasRow(indexY);
							for (int indexX = 1; indexX <= countX; indexX++)
							{
								SpreadsheetCellRenderInfo info = cellInfo[indexY, indexX];

								Infragistics.Documents.Excel.CellFill bg = info.Background;
								Infragistics.Documents.Excel.ConditionalFormatting.CellDataBarInfo data = info.DataBarInfo;

								if (bg != null || data != null)
								{
									// whether the current cell is merged
									double left, right, top, bottom;
									// With no row in the value array, the cell is treated as
									// unmerged and its own rect is used.
									SpreadsheetCellValueInfo cell = hasY ? cellInfoArray[indexY, indexX] : null;
									if ( null != cell && cell.IsMergedCell )
									{
										// skip all but the top-left cell in the merged region.
										if (indexY > 1 && cellInfoArray[indexY - 1, indexX] == cell || indexX > 1 && cellInfoArray[indexY, indexX - 1] == cell)
										{
											continue;
										}

										// calculate the bounding rect of the whole merged region to render instead of individual cells
										left = 		scrollRegionX.GetRelativeOffset((int)cell.StartColumnIndex, true, true) * zoom + renderRect.X;
										right = 	scrollRegionX.GetRelativeOffset((int)cell.EndColumnIndex, false, true) * zoom + renderRect.X;
										top = 		scrollRegionY.GetRelativeOffset(cell.StartRowIndex, true, true) * zoom + renderRect.Y;
										bottom = 	scrollRegionY.GetRelativeOffset(cell.EndRowIndex, false, true) * zoom + renderRect.Y;
									}
									else
									{
										left = posX[indexX - 1] + renderRect.X;
										right = posX[indexX] + renderRect.X;
										top = posY[indexY - 1] + renderRect.Y;
										bottom = posY[indexY] + renderRect.Y;
									}

									// keep the rect edges in case we need to render the data bar
									double origLeft = left;
									double origRight = right;
									double origTop = top;
									double origBottom = bottom;
									// snap to (dpi) pixels
									left = dpi.SnapUp(left) - offsetX;
									right = dpi.SnapUp(right) - offsetX;
									top = dpi.SnapUp(top) - offsetY;
									bottom = dpi.SnapUp(bottom) - offsetY;
									left -= dpiFactor;
									top -= dpiFactor;

									// snap the right and bottom to the cell's boundary - don't want to cover the border.
									if (cell == null || !cell.IsMergedCell)
									{
										if (indexY != countY && cellInfo[indexY + 1, indexX].Background != null)
											bottom -= dpiFactor;
										if (indexX != countX && cellInfo[indexY, indexX + 1].Background != null)
											right -= dpiFactor;
									}

									if (bg != null)
									{
										// Width and height are clamped at zero so a tiny cell does
										// not produce a negative rectangle.
										g.FillRectangle(bg, left, top, Math.Max(right - left, 0), Math.Max(bottom - top, 0));
									}

									if (data != null)
									{
										// The data bar works from the unsnapped edges, inset two
										// device pixels on each side. At factor 1, a 64-wide cell
										// leaves 60 for the bar.
										left = origLeft;
										right = origRight;
										top = origTop;
										bottom = origBottom;

										left += dpiFactor * 2;
										right -= dpiFactor * 2;

										// When the inset is wider than the cell, the data bar and
										// its axis are skipped.
										if (left < right)
										{
											bool hasAxis = data.AxisColor != null;
											double axis = 0;
											bool rtl = data.Direction == Infragistics.Documents.Excel.ConditionalFormatting.CellDataBarDirection.RightToLeft;

											if (hasAxis)
											{
												// calculate the axis position
												double pos = (right - left) * data.AxisPosition;

												axis = dpi.SnapUp(rtl
													// when rtl, the axis position moves from the right edge
													? right - pos
													// otherwise it moves from the left edge
													: left + pos) - offsetX;

												g.DrawLine(CellBorderPen.Dashed, data.AxisColor, olidBorderThickness, axis - dpiAdjustmentBottomOutside, dpi.SnapUp(top) - offsetY, axis - dpiAdjustmentBottomOutside, dpi.SnapUp(bottom) - offsetY);
											}

											// The bar is inset 1 pixel from the top and 3 from the
											// bottom. When the cell is too short for that, no bar
											// is drawn.
											top += dpiFactor * 1;
											bottom -= dpiFactor * 3;

											if (top < bottom)
											{
												top = dpi.SnapUp(top) - offsetY;
												bottom = dpi.SnapUp(bottom) - offsetY;

												// The axis adjustments apply only when there is an
												// axis and the bar has positive length.
												bool hasBar = hasAxis && data.BarPositionTo > data.BarPositionFrom;

												double barLeft, barRight;

												if (rtl)
												{
													// if the bar ends at the axis, then render it to the left so it overlaps the axis line.
													barLeft = hasBar && data.BarPositionTo == data.AxisPosition ? axis + dpiFactor : dpi.SnapUp(right - (right - left) * data.BarPositionTo) - offsetX;
													// if the bar begins at the axis, then render it to the left so it overlaps the axis line.
													barRight =  hasBar && data.BarPositionFrom == data.AxisPosition ? axis - dpiFactor : dpi.SnapUp(right - (right - left) * data.BarPositionFrom) - offsetX;
												}
												else
												{
													// which when not rtl, we want to do the opposite of the previous condition since
													// this direction moves in the other direction.
													barLeft = hasBar && data.BarPositionFrom == data.AxisPosition ? axis + dpiFactor : dpi.SnapUp(left + (right - left) * data.BarPositionFrom) - offsetX;
													barRight = hasBar && data.BarPositionTo == data.AxisPosition ? axis - dpiFactor : dpi.SnapUp(left + (right - left) * data.BarPositionTo) - offsetX;
												}

												// only show a bar if it is visible
												if (barRight - barLeft >= dpiFactor)
												{
													if (data.BarColor != null)
													{
														Infragistics.Documents.Excel.WorkbookColorInfo fill, stroke;
														
														// if a gradient is selected, one end is white - otherwise both ends are the bar color
														if (data.BarFillType == Infragistics.Documents.Excel.ConditionalFormatting.DataBarFillType.Gradient)
														{
															if (rtl)
															{
																// when in rtl and the right end of the bar is at the axis then prevent the white ending case
																stroke = hasBar && data.BarPositionFrom == data.AxisPosition ? SpreadsheetPaneCellBackgroundLayer.WhiteColor : data.BarColor;
																fill = hasBar && data.BarPositionFrom == data.AxisPosition ? data.BarColor : SpreadsheetPaneCellBackgroundLayer.WhiteColor;
															}
															else
															{	
																// when in not rtl, we follow the logic above for rtl but negate the orientation
																fill = hasBar && data.BarPositionTo == data.AxisPosition ? SpreadsheetPaneCellBackgroundLayer.WhiteColor : data.BarColor;
																stroke = hasBar && data.BarPositionTo == data.AxisPosition ? data.BarColor : SpreadsheetPaneCellBackgroundLayer.WhiteColor;
															}
														}
														else
														{
															fill = stroke = data.BarColor;
														}

														g.FillRectangle(fill, stroke, true, barLeft, top, barRight - barLeft, bottom - top);
													}

													if (data.BarBorder != null)
														g.DrawRectangle(CellBorderPen.Thin, data.BarBorder, olidBorderThickness, barLeft - dpiAdjustmentBottomOutside, top + dpiAdjustmentBottomOutside, barRight - barLeft, bottom - top - dpiFactor);
												}
											}
										}
									}
								}
							}
						}
						#endregion //Backgrounds
					}
				} 
				#endregion //Render

			#endregion //Internal Methods

			#region Private Methods

				#region OnSubObjectPropertyChanged
				/// <summary>
				/// Only scroll-offset changes from either scroll info, and CellFillArray changes
				/// from the pane, trigger a repaint. Other notifications are ignored.
				/// </summary>
				private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
				{
					bool invalidate = false;

					switch (property)
					{
						// A null or empty property name is treated like an offset change and
						// causes a full repaint.
						case null:
						case "":
						case "Offset":
							if ( sender == this.ViewModel.RowScrollRegion.ScrollInfo ||
								sender == this.ViewModel.ColumnScrollRegion.ScrollInfo )
								invalidate = true;
							break;
						case "CellFillArray":
							if ( sender == this.ViewModel )
								invalidate = true;
							break;
					}

					if (invalidate)
						this.InvalidateRender();
				} 
				#endregion //OnSubObjectPropertyChanged

			#endregion //Private Methods

			#region Static Methods

				#region OnSubObjectPropertyChanged
				/// <summary>
				/// Static form handed to PropertyChangeListener, which passes the owning layer as
				/// the first argument.
				/// </summary>
				private static void OnSubObjectPropertyChanged(SpreadsheetPaneCellBackgroundLayer panel, object sender, string property, object extraInfo)
				{
					panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
				} 
				#endregion //OnSubObjectPropertyChanged

			#endregion //Static Methods

		#endregion //Methods

		#region Fields

		private Infragistics.IPropertyChangeListener _listener;

		#endregion //Fields
	}
}
