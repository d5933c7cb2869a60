/*
 * Draws a spreadsheet pane's cell borders in two passes. The first pass draws the straight top and
 * left edges of each visible cell, plus one extra row and column. The second pass draws the
 * diagonal borders. The constructor attaches one listener to the pane and to both scroll infos,
 * and OnSubObjectPropertyChanged asks for a re-render when either scroll offset or the pane's
 * CellFillArray changes. OnUnloadedOverride detaches that same listener. Render takes border
 * styles, colors and offsets from pane.CellFillArray and merge identity from pane.CellValueArray.
 * It places lines from the scroll regions' item positions snapped with dpi.SnapUp, and inspects
 * neighbouring cells so that double and thick lines join at corners.
 */
using System;
using System.Windows;
using System.Windows.Media;
using CellBorderLineStyle = Infragistics.Documents.Excel.CellBorderLineStyle;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// A render layer registered as PredefinedSpreadsheetLayers.CellBorders; its ViewModel is the
	/// pane passed to the constructor, and every other member reads the pane through it.
	/// </summary>
	internal class SpreadsheetPaneCellBorderLayer : SpreadsheetRendererElementLayer<SpreadsheetPane>
	{
		#region SpreadsheetPaneCellBorderLayer

		/// <summary>
		/// Initializes a new <see cref="SpreadsheetPaneCellBorderLayer"/>.
		/// </summary>
		/// <param name="pane">The <see cref="SpreadsheetPane"/> for which the layer is being rendered.</param>
		/// <param name="view">The view of the layer.</param>
		public SpreadsheetPaneCellBorderLayer(SpreadsheetPane pane, Infragistics.Controls.Primitives.IRendererElementLayerView<SpreadsheetPane, ISpreadsheetGraphics> view)
			: base(pane, view, PredefinedSpreadsheetLayers.CellBorders)
		{
			// One listener instance serves all three sources below; OnUnloadedOverride removes
			// this same object, so it must remain the one held in _listener for the layer's
			// lifetime.
			_listener = new Infragistics.PropertyChangeListener<SpreadsheetPaneCellBorderLayer>(this, OnSubObjectPropertyChanged, false);

			// The pane is where the handler looks for CellFillArray changes; the two scroll infos
			// are where it looks for Offset and unnamed changes.
			SpreadsheetUtilities.AddListener(pane, _listener, true);
			SpreadsheetUtilities.AddListener(pane.ColumnScrollRegion.ScrollInfo, _listener, true);
			SpreadsheetUtilities.AddListener(pane.RowScrollRegion.ScrollInfo, _listener, true);
		}

		#endregion //SpreadsheetPaneCellBorderLayer

		#region Base class overrides

			#region Properties
			#region LayerType
			internal override Infragistics.Controls.Primitives.RenderLayerType LayerType
			{
				// Tells the base renderer that this layer draws borders.
				get { return Infragistics.Controls.Primitives.RenderLayerType.Borders; }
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

				// A null ViewModel skips detaching; otherwise the three sources are read again
				// through ViewModel and the listener is removed from each.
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
						// Uses the render cache of the pane's owner rather than one per layer.
						return this.ViewModel.Owner.RenderCache;
					}
				}
				#endregion //RenderCache

				#region Render
				/// <summary>
				/// Draws straight borders for rows 1 to countY + 1 and columns 1 to countX + 1, so
				/// the bottom and right edges of the last visible row and column come from the top
				/// and left borders of the index past them. Then, only if a diagonal was seen, it
				/// draws diagonals for visible cells.
				/// </summary>
				internal override void Render(ISpreadsheetGraphics g, Infragistics.PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
				{
					SpreadsheetPane pane = this.ViewModel;

					SpreadsheetCellRenderInfoArray cellInfo = pane.CellFillArray;
					Infragistics.Collections.MDList<SpreadsheetCellValueInfo> cellInfoArray = pane.CellValueArray;

					SpreadsheetColumnScrollRegion scrollRegionX = pane.ColumnScrollRegion;
					SpreadsheetRowScrollRegion scrollRegionY = pane.RowScrollRegion;
					// These arrays hold edge positions, one more than the visible item count; e.g.
					// three visible rows give four entries, so countY is 3 and row i spans posY[i
					// - 1] to posY[i].
					double[] posY = scrollRegionY.GetRelativeItemPositions(true, false);
					double[] posX = scrollRegionX.GetRelativeItemPositions(true, false);
					int countY = posY.Length - 1;
					int countX = posX.Length - 1;

					double zoom = scrollRegionY.ZoomLevel;
					// radiusX is passed to the vertical (left) line draws and radiusY to the
					// horizontal (top) ones.
					double radiusX = scrollRegionX.PixelSizeX;
					double radiusY = scrollRegionY.PixelSizeY;

					// With no visible rows or columns nothing is drawn. The neighbour lookups
					// below read cellInfo at index 0 and up to count + 2, so CellFillArray must
					// cover that margin around the visible range.
					if (countY > 0 && countX > 0)
					{
						#region Borders
						// Since the border values can be different, it makes more sense to combine the rendering for 
						// the lefts and tops to maintain proper render order
						double dpiFactor = dpi.LogicalToDevicePixelFactor;
						// pixelAdjust is subtracted from the far (right or bottom) end of every
						// straight line.
						double pixelAdjust = g.GetFarPixelAdjustment(dpi);

						// Double-line spacing and corner insets are multiples of dpiFactor; e.g. a
						// dpiFactor of 1.5 gives 3, 4.5 and 6.
						double boldBorderThickness = dpiFactor * 2;
						double triBorderThickness = dpiFactor * 3;
						double quadBorderThickness = dpiFactor * 4;
						// Every straight-line coordinate subtracts offsetX or offsetY, which adds
						// elementDpiOffset back.
						double offsetX = -elementDpiOffset.X;
						double offsetY = -elementDpiOffset.Y;
						Point p1 = default(Point);
						Point p2 = default(Point);

						// Thresholds for the default pen case: when half a pen's thickness exceeds
						// them, the line is moved into this cell by that amount.
						double oldBorderThickness = scrollRegionX.PixelSizeX;
						double olidBorderThickness = scrollRegionX.PixelSizeY;
						double top = renderRect.Y;
						double left = renderRect.X;
						int lastIndexY = countY + 1;
						int lastIndexX = countX + 1;

						// Set during the first pass so that the diagonal pass is skipped entirely
						// when no cell has diagonals.
						bool hasDiagBorder = false;

						// Thickness of a thin pen, used to centre each of the two strokes of a
						// double border.
						double thinBorderThickness = SpreadsheetUtilities.GetPenThickness(CellBorderPen.Thin, radiusY);

						for (int pass = 1; pass <= lastIndexY; pass++)
						{
							double topPos = dpi.SnapUp(posY[pass - 1] + top);
							// For the extra row there is no posY[pass], so topPos2 falls back to
							// topPos. Only left borders use it, and they are skipped on that row.
							double topPos2 = pass <= countY ? dpi.SnapUp(posY[pass] + top) : topPos;

							for (int col = 1; col <= lastIndexX; col++)
							{
								double left2 = dpi.SnapUp(posX[col - 1] + left);
								SpreadsheetCellRenderInfo info = cellInfo[pass, col];

								if (info.DiagonalBorders != CellDiagonalBorder.None)
									hasDiagBorder = true;

								// Top borders are skipped in the extra column, which has no
								// posX[col] to end at.
								if (info.TopBorderStyle != CellBorderLineStyle.None && col <= countX)
								{
									double right = dpi.SnapUp(posX[col] + left);
									CellBorderLineStyle ls = info.TopBorderStyle;

									switch (ls)
									{
										case CellBorderLineStyle.Double:
											/* if the double line outside border and the regular line inside border break rules
											apply: the border inside (regular is now inside) breaks first and on exactly the
											boundary between pixels. the outside border has to bum out and adjust to look good */
											SpreadsheetCellRenderInfo left1;
											bool allHaveDoubleBordersTop;
											bool topIsDoubleBorderButLeftIsNot;
											bool leftIsDoubleBorderButTopIsNot;
											bool allHaveDoubleBordersBottom;
											bool bottomIsDoubleBorderButLeftIsNot;
											double halfThinBorderThickness;

											// left1 is the cell above this one (row pass - 1). Its
											// left border and diagonal decide how the outer stroke
											// of this double top ends.
											left1 = cellInfo[pass - 1, col];
											halfThinBorderThickness = thinBorderThickness / 2;

											// The outer (upper) stroke is centred one device pixel
											// plus half a thin stroke above the row edge; e.g.
											// with dpiFactor 1 and a thin stroke of 1 it sits 1.5
											// above topPos. The inner stroke is drawn 2 device
											// pixels lower.
											p1.Y = p2.Y = topPos - ((dpiFactor + halfThinBorderThickness) + offsetY);
											p1.X = left2 - offsetX + info.LeftOffset * dpiFactor;
											p2.X = right - pixelAdjust - offsetX - info.RightOffset * dpiFactor;

											allHaveDoubleBordersTop = cellInfo[pass, col - 1].TopBorderStyle == CellBorderLineStyle.Double;
											topIsDoubleBorderButLeftIsNot = left1.LeftBorderStyle == CellBorderLineStyle.Double;
											leftIsDoubleBorderButTopIsNot = info.LeftBorderStyle == CellBorderLineStyle.Double;
											allHaveDoubleBordersBottom = cellInfo[pass - 1, col + 1].LeftBorderStyle == CellBorderLineStyle.Double;
											bottomIsDoubleBorderButLeftIsNot = cellInfo[pass, col + 1].LeftBorderStyle == CellBorderLineStyle.Double;

											// Extending p1 to the left lets the outer stroke reach
											// a double left border, by 1 device pixel for the cell
											// above's border or by 3 for this cell's border.
											if (topIsDoubleBorderButLeftIsNot)
											{
												p1.X -= dpiFactor;
											}
											else if (leftIsDoubleBorderButTopIsNot)
											{
												p1.X -= triBorderThickness;
											}

											// The outer stroke stops 2 device pixels short at the
											// right when the cell above-right has a double left
											// border.
											if (allHaveDoubleBordersBottom)
											{
												p2.X -= boldBorderThickness;
											}

											// A double diagonal in the cell above touches this
											// edge. Unless that cell and its neighbour are the
											// same merged value, the outer stroke is held at least
											// 4 device pixels in from whichever end the diagonal
											// reaches.
											if (left1.DiagonalBorderStyle == CellBorderLineStyle.Double)
											{
												if ((left1.DiagonalBorders & CellDiagonalBorder.BottomLeftToTopRight) != 0 &&
													(cellInfoArray[pass - 1, col - 1] != cellInfoArray[pass - 1, col] ||
													cellInfoArray[pass - 1, col - 1] == null || cellInfoArray[pass - 1, col] == null)
													)
												{
													p1.X = Math.Max(p1.X, left2 - offsetX + quadBorderThickness);
												}

												if ((cellInfoArray[pass - 1, col + 1] != cellInfoArray[pass - 1, col] ||
													cellInfoArray[pass - 1, col + 1] == null || cellInfoArray[pass - 1, col] == null) &&
													(left1.DiagonalBorders & CellDiagonalBorder.TopLeftToBottomRight) != 0
													)
												{
													p2.X = Math.Min(p2.X, right - offsetX - quadBorderThickness);
												}
											}

											g.DrawLine(
												CellBorderPen.Thin,
												cellInfo[pass, col].TopBorderColor,
												radiusY,
												p1.X, p1.Y,
												p2.X, p2.Y
											);

											// The inner stroke restarts from the unadjusted ends,
											// 2 device pixels below the outer one.
											p1.X = left2 - offsetX + info.LeftOffset * dpiFactor;
											p2.X = right - pixelAdjust - offsetX - info.RightOffset * dpiFactor;
											p1.Y += boldBorderThickness;
											p2.Y = p1.Y;

											// It extends 1 device pixel for this cell's double
											// left border. It extends 3 for the above cell's
											// double left border only when the left neighbour has
											// no double top.
											if (leftIsDoubleBorderButTopIsNot)
											{
												p1.X -= dpiFactor;
											}
											else if (!allHaveDoubleBordersTop)
											{
												if (topIsDoubleBorderButLeftIsNot)
												{
													p1.X -= triBorderThickness;
												}
											}

											// Shortened by 2 device pixels when the right
											// neighbour has a double left border.
											if (bottomIsDoubleBorderButLeftIsNot)
											{
												p2.X -= boldBorderThickness;
											}

											// Same diagonal clearance as for the outer stroke,
											// tested against this cell's own double diagonal and
											// its row neighbours.
											if (info.DiagonalBorderStyle == CellBorderLineStyle.Double)
											{
												if ((info.DiagonalBorders & CellDiagonalBorder.BottomLeftToTopRight) != 0 &&
													(cellInfoArray[pass, col - 1] != cellInfoArray[pass, col] ||
													cellInfoArray[pass, col - 1] == null || cellInfoArray[pass, col] == null)
													)
												{
													p1.X = Math.Max(p1.X, left2 - offsetX + quadBorderThickness);
												}

												if ((cellInfoArray[pass, col + 1] != cellInfoArray[pass, col] ||
													cellInfoArray[pass, col + 1] == null || cellInfoArray[pass, col] == null) &&
													(info.DiagonalBorders & CellDiagonalBorder.TopLeftToBottomRight) != 0
													)
												{
													p2.X = Math.Min(p2.X, right - offsetX - quadBorderThickness);
												}
											}

											g.DrawLine(
												CellBorderPen.Thin, 
												info.TopBorderColor, 
												radiusY, 
												p1.X, 
												p1.Y, 
												p2.X,
												p2.Y
											);

											break;
										// Drawn as an outer and an inner stroke of one color, the
										// outer one a device pixel higher, both placed using half
										// the outer pen's thickness.
										case CellBorderLineStyle.SlantedDashDot:
											Color color = info.TopBorderColor;
											double diff = SpreadsheetUtilities.GetPenThickness(CellBorderPen.SlantedDashDotOuter, radiusY) / 2;

											p1.X = left2 - offsetX + info.LeftOffset * dpiFactor;
											p2.X = right - pixelAdjust - offsetX - info.RightOffset * dpiFactor;
											p1.Y = p2.Y = topPos - (diff + offsetY) - dpiFactor;

											g.DrawLine(
												CellBorderPen.SlantedDashDotOuter,
												color,
												radiusY,
												p1.X,
												p1.Y,
												p2.X,
												p2.Y
											);

											p1.Y = p2.Y = topPos - (diff + offsetY);

											g.DrawLine(
												CellBorderPen.SlantedDashDotInner,
												color,
												radiusY,
												p1.X,
												p1.Y,
												p2.X,
												p2.Y
											);
											break;
										// Single-line styles map to one pen, centred on the row
										// edge by half its thickness.
										default:
											CellBorderPen pen = SpreadsheetUtilities.ToCellBorderPen(info.TopBorderStyle);
											Color penColor = info.TopBorderColor;
											double halfPenThickness = SpreadsheetUtilities.GetPenThickness(pen, radiusY) / 2d;

											p1.X = left2 - offsetX + info.LeftOffset * dpiFactor;
											p2.X = right - pixelAdjust - offsetX - info.RightOffset * dpiFactor;
											p1.Y = p2.Y = topPos - (halfPenThickness + offsetY);

											// e.g. if half the pen is 1.5 and olidBorderThickness
											// is 1, the centre moves from 1.5 to 0.5 above topPos,
											// so most of the line falls inside this cell.
											if (halfPenThickness > olidBorderThickness)
											{
												p1.Y = p2.Y = p1.Y + olidBorderThickness;
											}

											g.DrawLine(
												pen,
												penColor,
												radiusY,
												p1.X,
												p1.Y,
												p2.X,
												p2.Y
											);
											break;
									}
								}

								// Skipped on the extra row, which has no bottom edge; in the extra
								// column these draw the right edge of the last visible column.
								if (info.LeftBorderStyle != CellBorderLineStyle.None && pass <= countY)
								{
									CellBorderLineStyle ls = info.LeftBorderStyle;

									switch (ls)
									{
										case CellBorderLineStyle.Double:
											SpreadsheetCellRenderInfo leftCell;
											Color leftColor;
											double halfThickness;
											bool topIsDouble;
											bool aboveHasDoubleLeft;
											bool leftHasDoubleTop;
											bool belowHasDoubleTop;
											bool belowHasDoubleLeft;
											bool belowLeftHasDoubleTop;
											double origTop, origBottom;

											// leftCell is the neighbour to the left. Its top
											// border and diagonals, together with the cells below,
											// decide how each stroke of the double left border
											// ends.
											leftCell = cellInfo[pass, col - 1];
											leftColor = info.LeftBorderColor;
											halfThickness = thinBorderThickness / 2;

											topIsDouble = info.TopBorderStyle == CellBorderLineStyle.Double;
											aboveHasDoubleLeft = cellInfo[pass - 1, col].LeftBorderStyle == CellBorderLineStyle.Double;
											leftHasDoubleTop = leftCell.TopBorderStyle == CellBorderLineStyle.Double;
											belowHasDoubleTop = cellInfo[pass + 1, col].TopBorderStyle == CellBorderLineStyle.Double;
											belowHasDoubleLeft = cellInfo[pass + 1, col].LeftBorderStyle == CellBorderLineStyle.Double;
											belowLeftHasDoubleTop = cellInfo[pass + 1, col - 1].TopBorderStyle == CellBorderLineStyle.Double;

											// The outer (left) stroke is centred one device pixel
											// plus half a thin stroke left of the column edge, and
											// the inner stroke goes 2 device pixels to its right.
											// origTop and origBottom keep the unclamped span so
											// the inner stroke can start from it.
											p1.X = p2.X = left2 - (dpiFactor + halfThickness + offsetX);
											p2.Y = topPos2 - pixelAdjust - offsetY - info.BottomOffset * dpiFactor;
											p1.Y = topPos - offsetY + info.TopOffset * dpiFactor;
											origTop = p1.Y;
											origBottom = p2.Y;

											// keep the outer line clear of a double diagonal in the cell to the left
											if (leftCell.DiagonalBorderStyle == CellBorderLineStyle.Double)
											{
												// Clamping applies only when the two cells are not
												// the same merged value; each end is clamped for the
												// diagonal direction that reaches it.
												if ((cellInfoArray[pass, col - 1] != cellInfoArray[pass, col] ||
													cellInfoArray[pass, col - 1] == null || cellInfoArray[pass, col] == null) &&
													(leftCell.DiagonalBorders & CellDiagonalBorder.BottomLeftToTopRight) != 0
													)
												{
													p1.Y = Math.Max(p1.Y, topPos + offsetY + boldBorderThickness);
												}

												if ((cellInfoArray[pass, col - 1] != cellInfoArray[pass, col] ||
													cellInfoArray[pass, col - 1] == null || cellInfoArray[pass, col] == null) &&
													(leftCell.DiagonalBorders & CellDiagonalBorder.TopLeftToBottomRight) != 0
													)
												{
													p2.Y = Math.Min(p2.Y, topPos2 - offsetY - boldBorderThickness);
												}
											}

											g.DrawLine(
												CellBorderPen.Thin, 
												leftColor, 
												radiusX, 
												p1.X, 
												p1.Y, 
												p2.X, 
												p2.Y
											);

											p1.X += boldBorderThickness;
											p2.X = p1.X;
											p1.Y = origTop;
											p2.Y = origBottom;

											// For the inner stroke's top, a double top here
											// combined with a negative TopOffset pushes the start
											// down 2 device pixels. Otherwise the start is
											// lengthened upward by 1 or 2 device pixels when
											// double borders from the cell above or the left
											// neighbour meet this corner.
											if (topIsDouble)
											{
												if (info.TopOffset < 0)
													p1.Y += boldBorderThickness;
											}
											else if (aboveHasDoubleLeft)
											{
												if (leftHasDoubleTop)
												{
													p1.Y -= dpiFactor;
												}
											}
											else if (leftHasDoubleTop && info.TopOffset >= 0)
											{
												p1.Y -= boldBorderThickness;
											}

											// The bottom end follows matching rules, driven by the
											// cell below and the cell below-left: it is shortened
											// or lengthened by 2 device pixels.
											if (belowHasDoubleTop)
											{
												if (info.BottomOffset < 0)
													p2.Y -= boldBorderThickness;
											}
											else if (belowHasDoubleLeft)
											{
												if (belowLeftHasDoubleTop)
												{
													p2.Y += boldBorderThickness;
												}
											}
											else if (belowLeftHasDoubleTop)
											{
												p2.Y += boldBorderThickness;
											}

											// keep the inner line clear of a double diagonal in this cell
											if (info.DiagonalBorderStyle == CellBorderLineStyle.Double &&
												col < lastIndexX)
											{
												if ((cellInfoArray[pass, col + 1] != cellInfoArray[pass, col] ||
													cellInfoArray[pass, col + 1] == null || cellInfoArray[pass, col] == null) &&
													(info.DiagonalBorders & CellDiagonalBorder.TopLeftToBottomRight) != 0
													)
												{
													p1.Y = Math.Max(p1.Y, topPos + offsetY + boldBorderThickness);
												}

												if ((cellInfoArray[pass, col + 1] != cellInfoArray[pass, col] ||
													cellInfoArray[pass, col + 1] == null || cellInfoArray[pass, col] == null) &&
													(info.DiagonalBorders & CellDiagonalBorder.BottomLeftToTopRight) != 0
													)
												{
													p2.Y = Math.Min(p2.Y, topPos2 - offsetY - boldBorderThickness);
												}
											}

											g.DrawLine(
												CellBorderPen.Thin, 
												leftColor, 
												radiusX, 
												p1.X,
												p1.Y,
												p2.X,
												p2.Y
											);
											break;
										// The outer stroke sits one device pixel further left than
										// the inner; both span the row from posY, adjusted by
										// TopOffset and BottomOffset.
										case CellBorderLineStyle.SlantedDashDot:
											Color color = info.LeftBorderColor;
											double diff	= SpreadsheetUtilities.GetPenThickness(CellBorderPen.SlantedDashDotOuter, scrollRegionX.PixelSizeX) / 2;

											p1.X = p2.X = left2 - (diff + offsetX) - dpiFactor;

											p1.Y = dpi.SnapUp(posY[pass - 1] + top) - offsetY + info.TopOffset * dpiFactor;
											p2.Y = dpi.SnapUp(posY[pass] + renderRect.Y) - pixelAdjust - offsetY - info.BottomOffset * dpiFactor;

											g.DrawLine(
												CellBorderPen.SlantedDashDotOuter,
												color,
												scrollRegionX.PixelSizeX,
												p1.X,
												p1.Y,
												p2.X,
												p2.Y
											);

											p1.X = p2.X = left2 - (diff + offsetX); 

											g.DrawLine(
												CellBorderPen.SlantedDashDotInner,
												color,
												scrollRegionX.PixelSizeX,
												p1.X,
												p1.Y,
												p2.X,
												p2.Y
											);
											break;
										default:
											CellBorderPen oPen = SpreadsheetUtilities.ToCellBorderPen(info.LeftBorderStyle);
											Color oColor = info.LeftBorderColor;
											double halfPenThickness = SpreadsheetUtilities.GetPenThickness(oPen, scrollRegionX.PixelSizeX) / 2;

											p1.X = p2.X = left2 - (halfPenThickness + offsetX);

											p1.Y = dpi.SnapUp(posY[pass - 1] + top) - offsetY + info.TopOffset * dpiFactor;
											p2.Y = dpi.SnapUp(posY[pass] + renderRect.Y) - pixelAdjust - offsetY - info.BottomOffset * dpiFactor;

											// As for top borders, a pen thicker than twice
											// oldBorderThickness is shifted right into this cell
											// by that amount.
											if (halfPenThickness > oldBorderThickness)
											{
												p1.X = p2.X = p1.X + oldBorderThickness;
											}

											g.DrawLine(
												oPen, 
												oColor, 
												scrollRegionX.PixelSizeX, 
												p1.X, 
												p1.Y, 
												p2.X, 
												p2.Y
											);
											break;
									}
								}
							}
						}

						// Diagonals are drawn after all straight borders. This pass covers only
						// visible cells, since its indices stay below lastIndexY and lastIndexX.
						if (hasDiagBorder)
						{
							for (int pass = 1; pass < lastIndexY; pass++)
							{
								double topPos = dpi.SnapUp(posY[pass - 1] + top);

								for (int col = 1; col < lastIndexX; col++)
								{
									SpreadsheetCellRenderInfo info = cellInfo[pass, col];

									if (info.DiagonalBorders != CellDiagonalBorder.None)
									{
										// Merged regions are recognised by reference: cells of one
										// region share the same value object. A merged cell draws
										// only if it is at row 1 and column 1, or at an edge where
										// the outer neighbour differs, or where neither its upper
										// nor its left neighbour belongs to the region.
										SpreadsheetCellValueInfo mergedInfo = cellInfoArray[pass, col];
										// only do the upper left most cell if its part of a merged region
										if (mergedInfo == null || !mergedInfo.IsMergedCell || (pass == 1 && col == 1 || (pass == 1 && cellInfoArray[pass, col - 1] != mergedInfo || (col == 1 && cellInfoArray[pass - 1, col] != mergedInfo || (cellInfoArray[pass - 1, col] != mergedInfo && cellInfoArray[pass, col - 1] != mergedInfo)))))
										{
											double atopPos = topPos;

											// A top border thicker than 1 moves the diagonal's
											// start down one device pixel.
											if (SpreadsheetUtilities.GetBorderThickness(info.TopBorderStyle) > 1)
												atopPos += dpiFactor;

											double aleft2 = dpi.SnapUp(posX[col - 1] + left);

											double right2, atopPos2;

											// for merged cells, calculate the true boundaries
											if (mergedInfo != null && mergedInfo.IsMergedCell)
											{
												// account for the top/left borders of merged cells
												if (cellInfoArray[pass - 1, col] == mergedInfo)
													atopPos = dpi.SnapUp(scrollRegionY.GetRelativeOffset(mergedInfo.StartRowIndex, true, true) * zoom + top);

												// When the region continues to the left of this
												// cell, its left edge comes from the region's start
												// column, scaled by zoom.
												if (cellInfoArray[pass, col - 1] == mergedInfo)
													aleft2 = dpi.SnapUp(scrollRegionX.GetRelativeOffset((int)mergedInfo.StartColumnIndex, true, true) * zoom + left);

												// A negative index means the region's last column is
												// not among the visible positions, so its right edge
												// is computed from the scroll region with no border
												// inset. Otherwise posX gives it, less up to 2
												// device pixels for the next column's left border.
												int columnIndex = scrollRegionX.GetItemPositionIndexFromActualIndex(mergedInfo.EndColumnIndex);

												if (columnIndex < 0)
													right2 = scrollRegionX.GetRelativeOffset((int)mergedInfo.EndColumnIndex, false, true) * zoom + left;
												else
												{
													right2 = posX[columnIndex + 1] + left;
													right2 -= dpiFactor * Math.Min(SpreadsheetUtilities.GetBorderThickness(cellInfo[pass, columnIndex + 1].LeftBorderStyle), 2);
												}

												// Same for the bottom edge; a visible end row loses
												// one device pixel when the following row's top
												// border is thicker than 1.
												int rowIndex = scrollRegionY.GetItemPositionIndexFromActualIndex(mergedInfo.EndRowIndex);

												if (rowIndex < 0)
													atopPos2 = scrollRegionY.GetRelativeOffset(mergedInfo.EndRowIndex, false, true) * zoom + top;
												else
												{
													atopPos2 = posY[rowIndex + 1] + top;

													if (SpreadsheetUtilities.GetBorderThickness(cellInfo[rowIndex + 1, col].TopBorderStyle) > 1)
														atopPos2 -= dpiFactor;
												}
											}
											else
											{
												// Ordinary cells end at their own right and bottom
												// edges, inset for a thick left border of the right
												// neighbour (capped at 2 device pixels) and for a
												// thick top border of the cell below. For example,
												// with dpiFactor 1 and a right neighbour whose left
												// border is 3 thick, right2 moves in by 2.
												right2 = posX[col] + left;
												atopPos2 = posY[pass] + top;
												right2 -= dpiFactor * Math.Min(SpreadsheetUtilities.GetBorderThickness(cellInfo[pass, col + 1].LeftBorderStyle), 2);
												if (SpreadsheetUtilities.GetBorderThickness(cellInfo[pass + 1, col].TopBorderStyle) > 1)
													atopPos2 -= dpiFactor;
											}

											double right = dpi.SnapUp(right2);
											double atopPos3 = dpi.SnapUp(atopPos2);
											CellBorderLineStyle ls = info.DiagonalBorderStyle;

											if (ls != CellBorderLineStyle.None)
											{
												// A double diagonal is two thin parallel lines
												// offset 4 device pixels horizontally and 1
												// vertically; diagonal values other than the three
												// cases below draw nothing.
												if (ls == CellBorderLineStyle.Double)
												{
													Color color = info.DiagonalBorderColor;
													CellDiagonalBorder diags = info.DiagonalBorders;

													switch (diags)
													{
														#region TopLeftToBottomRight
														case CellDiagonalBorder.TopLeftToBottomRight:

															// draw double diagonal from top left to bottom right
															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																aleft2 + dpiFactor * 4,
																atopPos,
																right,
																atopPos3 - dpiFactor
															);

															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																aleft2,
																atopPos + dpiFactor,
																right - dpiFactor * 4,
																atopPos3
															);

															break;
														#endregion //TopLeftToBottomRight
														#region BottomLeftToTopRight
														case CellDiagonalBorder.BottomLeftToTopRight:

															// draw double diagonal from bottom left to top right
															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																aleft2,
																atopPos3 - dpiFactor,
																right - dpiFactor * 4 - dpiFactor,
																atopPos
															);

															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																aleft2 + dpiFactor * 4,
																atopPos3,
																right,
																atopPos + dpiFactor
															);
															break;
														#endregion //BottomLeftToTopRight
														#region Both
														// The X is split into eight segments whose inner
														// ends form a small diamond. With aleft2 0, right
														// 64, atopPos 0, atopPos3 20 and dpiFactor 1, the
														// inner ends are at (32, 9), (36, 10), (32, 11) and
														// (28, 10), around the centre (32, 10).
														case CellDiagonalBorder.Both:
															// when both are displayed draw an X double width like excel

															double deltaX = right - aleft2;
															double deltaY = atopPos3 - atopPos;

															// draw double diagonal from top left to bottom right
															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																aleft2 + dpiFactor * 4,
																atopPos,
																aleft2 + deltaX / 2,
																atopPos + deltaY / 2 - dpiFactor
															);

															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																aleft2 + deltaX / 2,
																atopPos + deltaY / 2 - dpiFactor,
																right - dpiFactor * 4 - dpiFactor,
																atopPos
															);

															// draw double diagonal from bottom left to top right
															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																right,
																atopPos + dpiFactor,
																aleft2 + deltaX / 2 + dpiFactor * 4,
																atopPos + deltaY / 2
															);

															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																aleft2 + deltaX / 2 + dpiFactor * 4,
																atopPos + deltaY / 2,
																right,
																atopPos3 - dpiFactor
															);

															// draw double diagonal from top left to bottom right
															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																right - dpiFactor * 4,
																atopPos3,
																aleft2 + deltaX / 2,
																atopPos + deltaY / 2 + dpiFactor
															);

															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																aleft2 + deltaX / 2,
																atopPos + deltaY / 2 + dpiFactor,
																aleft2 + dpiFactor * 4,
																atopPos3
															);

															// draw double diagonal from bottom left to top right
															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																aleft2,
																atopPos3 - dpiFactor,
																aleft2 + deltaX / 2 - dpiFactor * 4,
																atopPos + deltaY / 2
															);

															g.DrawLine(
																CellBorderPen.Thin,
																color,
																scrollRegionX.PixelSizeX,
																aleft2 + deltaX / 2 - dpiFactor * 4,
																atopPos + deltaY / 2,
																aleft2,
																atopPos + dpiFactor
															);
															break;
														#endregion //Both
													}
												}
												else
												{
													// Single diagonals use the style's pen, with a
													// dedicated diagonal pen for SlantedDashDot. Each
													// direction is drawn unless the flags name only the
													// other one, so Both draws two lines.
													CellBorderPen oPen = ls == CellBorderLineStyle.SlantedDashDot ? CellBorderPen.SlantedDashDotDiagonal : SpreadsheetUtilities.ToCellBorderPen(info.DiagonalBorderStyle);
													Color color = info.DiagonalBorderColor;

													if (info.DiagonalBorders != CellDiagonalBorder.BottomLeftToTopRight)
													{
														g.DrawLine(
															oPen,
															color,
															scrollRegionX.PixelSizeX,
															aleft2,
															atopPos,
															right,
															atopPos3
														);
													}

													if (info.DiagonalBorders != CellDiagonalBorder.TopLeftToBottomRight)
													{
														g.DrawLine(
															oPen,
															color,
															scrollRegionX.PixelSizeX,
															aleft2,
															atopPos3,
															right,
															atopPos
														);
													}
												}
											}
										}
									}
								}
							}
						}

						#endregion //Borders
					}
				} 
				#endregion //Render

			#endregion //Internal Methods

			#region Private Methods

				#region OnSubObjectPropertyChanged
				/// <summary>
				/// Requests a render only for Offset, null or empty property names raised by either
				/// scroll info, or for CellFillArray raised by the pane. Everything else, including
				/// unnamed changes from the pane, is ignored.
				/// </summary>
				private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
				{
					bool invalidate = false;

					switch (property)
					{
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
				/// Static form that takes the layer as its first argument and forwards the call to
				/// the instance handler.
				/// </summary>
				private static void OnSubObjectPropertyChanged(SpreadsheetPaneCellBorderLayer panel, object sender, string property, object extraInfo)
				{
					panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
				} 
				#endregion //OnSubObjectPropertyChanged

			#endregion //Static Methods

		#endregion //Methods

		#region Fields

		/// <summary>
		/// The single listener attached in the constructor to the pane and both scroll infos, and
		/// detached in OnUnloadedOverride.
		/// </summary>
		private Infragistics.IPropertyChangeListener _listener;

		#endregion //Fields
	}

}
