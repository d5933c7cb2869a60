/*
 * Builds the per-pane drawing state for a worksheet view. For each pane it maps the visible rows
 * and columns, plus one margin row and column on each side, into two-dimensional arrays of cell
 * value infos, hyperlinks, invalid-value flags and fill/border render info, and it collects the
 * shapes that intersect the view. Verify is the entry point, and VerifyImpl handles each pane in
 * this order: gridline pen and background, chart dirty state, cell values (including merged
 * regions and text overflowing in from outside the view), fills and borders, double-border corner
 * offsets, then shapes. Cell infos are cached across passes, keyed by row and column or by merged
 * region. A version counter, bumped by GetValuesForCalculatedCells, makes cached infos revalidate
 * on their next lookup. Charts found while collecting shapes are recorded so that later data or
 * structure changes can mark their shapes for redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics;
using Infragistics.Documents.Excel;
using Infragistics.Collections;
using Infragistics.Documents.Excel.ConditionalFormatting;
using Infragistics.Documents.Excel.Charts;
using System.Windows.Controls;
using System.Collections;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Holds the caches, the shared gridline pen and background, and the chart registry for one
	/// SpreadsheetPaneManager, and rebuilds every pane's render arrays whenever Verify runs.
	/// </summary>
	internal class InViewPaneInfo
	{
		#region Nested Classes

		#region ChartInfo

		/// <summary>
		/// Tracks the SpreadsheetShape wrappers that display one WorksheetChart during the current
		/// pass, plus whether the chart's structure was marked dirty since the pass registered it.
		/// </summary>
		private class ChartInfo
		{
			#region Member Variables

			/// <summary>
			/// Holds a single SpreadsheetShape until a second shape is added, then a
			/// List&lt;SpreadsheetShape&gt;, so a list is allocated only when the chart appears in
			/// more than one shape.
			/// </summary>
			private object _shape;
			/// <summary>
			/// Set by DirtyStructure and not reset here; VerifyImpl discards every ChartInfo on
			/// each pass, which is what starts the flag false again.
			/// </summary>
			private bool _hasStructureChanged;

			#endregion // Member Variables

			#region Constructor

			/// <summary>
			/// Starts in the single-shape form; Add switches to the list form on the second call.
			/// </summary>
			internal ChartInfo(SpreadsheetShape shape)
			{
				_shape = shape;
			}

			#endregion // Constructor

			#region Methods

			/// <summary>
			/// Promotes the single stored shape into a new list the first time, keeping it as the
			/// first element, so the list holds the shapes in the order they were registered.
			/// </summary>
			internal void Add(SpreadsheetShape shape)
			{
				List<SpreadsheetShape> list = _shape as List<SpreadsheetShape>;
				if (list == null)
				{
					list = new List<SpreadsheetShape>();
					list.Add((SpreadsheetShape)_shape);
					_shape = list;
				}

				list.Add(shape);
			}

			/// <summary>
			/// Read by UpdateShapes on the next VerifyChartDataChanges call, which passes it to
			/// every tracked shape.
			/// </summary>
			internal void DirtyStructure()
			{
				_hasStructureChanged = true;
			}

			/// <summary>
			/// Sets the chart change flags on the shape, then bumps DrawVersion on the shape and on
			/// every ancestor up the Parent chain so that enclosing group shapes also redraw; with
			/// neither flag set it changes nothing.
			/// </summary>
			private static void UpdateShape(SpreadsheetShape shape, bool hasDataChanged, bool hasStructureChanged)
			{
				if (hasStructureChanged)
					shape.HasChartStructureChanged = true;

				if (hasDataChanged)
					shape.HasChartDataChanged = true;

				// Returning here keeps unchanged charts from bumping any draw versions.
				if (!hasDataChanged && !hasStructureChanged)
					return;

				// The walk ends at the first shape whose Parent is null, so a chart inside two
				// nested groups bumps three draw versions.
				do
				{
					// mark the shape and its parents as dirty
					shape.DrawVersion++;

					shape = shape.Parent;
				} while (shape != null);
			}

			/// <summary>
			/// Applies the pending structure flag and the caller's data flag to each tracked shape
			/// and returns true if either was set, which tells the caller that at least one chart
			/// changed.
			/// </summary>
			internal bool UpdateShapes(bool hasDataChanged)
			{
				if (_hasStructureChanged || hasDataChanged)
				{
					// The stored object is either a single shape or the list built by Add, so a
					// failed single-shape cast means the list form.
					SpreadsheetShape shape = _shape as SpreadsheetShape;
					if (shape != null)
					{
						UpdateShape(shape, hasDataChanged, _hasStructureChanged);
					}
					else
					{
						List<SpreadsheetShape> list = (List<SpreadsheetShape>)_shape;
						for (int i = 0; i < list.Count; i++)
						{
							shape = list[i];
							UpdateShape(shape, hasDataChanged, _hasStructureChanged);
						}
					}
				}

				return _hasStructureChanged || hasDataChanged;
			}

			#endregion // Methods
		}

		#endregion // ChartInfo

		#endregion // Nested Classes

		#region Member Variables

		/// <summary>
		/// Starts at 1 and is incremented by GetValuesForCalculatedCells; cached infos stamped with
		/// an older value are rechecked against the row's current value when next fetched.
		/// </summary>
		private int _cellValueChangedVersion = 1;
		/// <summary>
		/// Rebuilt on each VerifyImpl with the cells in view whose values come from calculations,
		/// so that GetValuesForCalculatedCells can re-read just those cells.
		/// </summary>
		private HashSet<SpreadsheetCell> _cellsInViewWithCalculations;
		/// <summary>
		/// Refreshed from the manager at the start of each VerifyImpl; it bounds the overflow
		/// search outside the view and decides whether a trailing margin column or row exists.
		/// </summary>
		private SpreadsheetCellRange _maxRangeAddress = SpreadsheetCellRange.Empty;

		#region SpreadsheetFormatState members

		/// <summary>
		/// Null means it must be rebuilt: DirtyGridLinePen clears it, and VerifyGridlinePen keeps
		/// it null while gridlines are turned off.
		/// </summary>
		private SpreadsheetGridLinePen _gridlinePen;
		/// <summary>
		/// Shared by all panes; rebuilt only when the worksheet's background image object changes.
		/// </summary>
		private SpreadsheetImageBackground _backgroundBrush;
		/// <summary>
		/// A weak reference to the bitmap the brush was built from, used only for an identity check
		/// so the bitmap is not kept alive by this class.
		/// </summary>
		private WeakReference _originalImageBackground;
		#endregion //SpreadsheetFormatState members

		private readonly Infragistics.Documents.Excel.Worksheet _worksheet;
		private readonly SpreadsheetPaneManager _manager;
		/// <summary>
		/// Set by DirtyShapeInfo and consumed by the next VerifyImpl, which bumps the draw version
		/// of shapes already present in each pane.
		/// </summary>
		private bool _redrawShapes;

		/// <summary>
		/// Reused for every rotated shape, so each use must call Initialize before IsOutOfView.
		/// </summary>
		private readonly RotationHelper _rotationHelper;
		/// <summary>
		/// Keyed by row index and column index joined with a hyphen, so row 12 column 3 is stored
		/// under "12-3"; OnCellValueChanged must build the same key to remove an entry.
		/// </summary>
		private Dictionary<string, SpreadsheetCellValueInfo> _cachedCellInfos;
		/// <summary>
		/// Per-merged-region cache of value infos, held in a weak dictionary and revalidated
		/// through CellValueVersion in GetMergedCellInfo.
		/// </summary>
		private IDictionary<Infragistics.Documents.Excel.WorksheetMergedCellsRegion, SpreadsheetCellValueInfo> _cachedMergedInfos;

		/// <summary>
		/// Resolves cell formats, render formats and conditional formats during a pass; Verify
		/// clears it after every pass.
		/// </summary>
		internal readonly SpreadsheetViewCache ViewCache;
		/// <summary>
		/// Reports chart data changes for the workbook; VerifyChartDataChanges reads it and then
		/// clears its dirty state.
		/// </summary>
		internal readonly SpreadsheetChartDataInfo ChartData;
		/// <summary>
		/// Rebuilt on every VerifyImpl from the chart shapes found in view, so only charts
		/// registered by the last pass can be marked dirty.
		/// </summary>
		private readonly Dictionary<WorksheetChart, ChartInfo> _charts;
		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// _worksheet is taken from the manager before ChartData and ViewCache are created, because
		/// both are built from that worksheet.
		/// </summary>
		internal InViewPaneInfo(SpreadsheetPaneManager manager)
		{
			_manager = manager;
			_worksheet = manager.Worksheet;

			_rotationHelper = new RotationHelper();
			_cachedCellInfos = new Dictionary<string, SpreadsheetCellValueInfo>();
			_cachedMergedInfos = new WeakDictionary<Infragistics.Documents.Excel.WorksheetMergedCellsRegion, SpreadsheetCellValueInfo>(true, false);
			_cellsInViewWithCalculations = new HashSet<SpreadsheetCell>();
			this.ChartData = new SpreadsheetChartDataInfo(_worksheet.Workbook);
			_charts = new Dictionary<WorksheetChart, ChartInfo>();
			this.ViewCache = new SpreadsheetViewCache(manager.Worksheet);
		}

		#endregion // Constructor

		#region Methods

		#region Private Methods

		/// <summary>
		/// Adjusts the pixel offsets where four border segments meet at the top-left corner of
		/// render cell (r, c). The vertical line is formed by the left borders of (r-1, c) and (r,
		/// c), and the horizontal line by the top borders of (r, c-1) and (r, c). Each width is the
		/// thicker of its pair. With left false, a vertical width of 2 gives LeftOffset -2 on (r,
		/// c) and RightOffset 2 on (r, c-1), and a width of 1 gives -1 and 1.
		/// </summary>
		private static void AdjustBorderForLeftRight(bool left, SpreadsheetCellRenderInfoArray renderInfo, int r, int c)
		{
			int leftRightWidth = Math.Max(SpreadsheetUtilities.GetBorderThickness(renderInfo[r - 1, c].LeftBorderStyle),
											SpreadsheetUtilities.GetBorderThickness(renderInfo[r, c].LeftBorderStyle));
			int topBottomWidth = Math.Max(SpreadsheetUtilities.GetBorderThickness(renderInfo[r, c - 1].TopBorderStyle),
											SpreadsheetUtilities.GetBorderThickness(renderInfo[r, c].TopBorderStyle));

			if (left)
			{
				if (leftRightWidth == 3)
				{   // value already assumed to be 0 in the renderInfo, so only 2x case can't draw this way
					renderInfo[r, c - 1].RightOffset = -1; 
					renderInfo[r, c].LeftOffset = 1;
				}                            
			}                                                  
			else                             
			{
				// The two offsets are mirror values, so the cell on each side of the vertical line
				// is shifted by the same amount in opposite directions.
				int offset = leftRightWidth > 1 ? -2 : -1;
				renderInfo[r, c].LeftOffset = offset;
				renderInfo[r, c - 1].RightOffset = -offset;
			}

			// don't overlap the top and bottom pixel rows
			renderInfo[r - 1, c].BottomOffset = topBottomWidth == 1 ? 1 : 2;
			if (topBottomWidth == 3)
			{   // value already assumed to be 0 in the renderInfo, so only 2x case can't draw this way
				renderInfo[r, c].TopOffset = 1;
			}
		}

		/// <summary>
		/// Mirror of AdjustBorderForLeftRight with the roles swapped: the horizontal line through
		/// the corner gets its offsets on (r-1, c) and (r, c), and the vertical line's width sets
		/// how far (r, c-1) is kept off the corner column.
		/// </summary>
		private static void AdjustBorderForTopBottom(bool top, SpreadsheetCellRenderInfoArray renderInfo, int r, int c)
		{
			int leftRightWidth = Math.Max(SpreadsheetUtilities.GetBorderThickness(renderInfo[r - 1, c].LeftBorderStyle),
											 SpreadsheetUtilities.GetBorderThickness(renderInfo[r, c].LeftBorderStyle));
			int topBottomWidth = Math.Max(SpreadsheetUtilities.GetBorderThickness(renderInfo[r, c - 1].TopBorderStyle),
											SpreadsheetUtilities.GetBorderThickness(renderInfo[r, c].TopBorderStyle));

			if (top)
			{
				if (topBottomWidth == 3)
				{   // value already assumed to be 0 in the renderInfo, so only 2x case can't draw this way
					renderInfo[r - 1, c].BottomOffset = -1;
					renderInfo[r, c].TopOffset = 1;
				}                            
			}                                                
			else                             
			{
				// Example: a horizontal width of 2 gives TopOffset -2 on (r, c) and BottomOffset 2
				// on (r-1, c).
				int offset = topBottomWidth > 1 ? -2 : -1;
				renderInfo[r, c].TopOffset = offset;
				renderInfo[r - 1, c].BottomOffset = -offset;
			}

			// don't overlap the left and right pixel columns
			renderInfo[r, c - 1].RightOffset = leftRightWidth == 1 ? 1 : 2;
			if (leftRightWidth == 3)
			{   // value already assumed to be 0 in the renderInfo, so only 2x case can't draw this way
				renderInfo[r, c].LeftOffset = 1;
			}

		}

		/// <summary>
		/// Drops every cached per-cell and per-merged-region info, so the next lookups rebuild them
		/// through the manager.
		/// </summary>
		internal void ClearCellInfos()
		{
			_cachedCellInfos.Clear();
			_cachedMergedInfos.Clear();
		}

		/// <summary>
		/// Marks the chart behind the object as structurally changed, but only when that chart was
		/// registered by the last VerifyImpl; charts not currently in view are ignored because
		/// their shapes will be rebuilt when they come into view.
		/// </summary>
		internal void DirtyChartStructure(IChartObject chartObject)
		{
			if (_charts != null)
			{
				WorksheetChart chart = chartObject.Chart;
				if (chart != null)
				{
					ChartInfo info;
					if (_charts.TryGetValue(chart, out info))
					{
						info.DirtyStructure();
					}
				}
			}
		}

		/// <summary>
		/// Routes each chart reported by the context through the single-object overload.
		/// </summary>
		internal void DirtyChartStructure(Infragistics.Documents.Excel.IMultiChartContext context)
		{
			if (_charts != null)
			{
				IEnumerable<WorksheetChart> cs = context.Charts();
				foreach (WorksheetChart chart in cs)
				{
					this.DirtyChartStructure(chart);
				}
			}
		}

		/// <summary>
		/// Forces VerifyGridlinePen to build a new pen on the next pass, for example to pick up a
		/// changed gridline color.
		/// </summary>
		internal void DirtyGridLinePen()
		{
			_gridlinePen = null;
		}

		/// <summary>
		/// The flag has no effect while the workbook hides all objects, because VerifyImpl then
		/// skips shapes.
		/// </summary>
		internal void DirtyShapeInfo()
		{
			_redrawShapes = true;
		}

		

		/// <summary>
		/// Returns the cached info for a cell, or creates one when createIfNull is true. A cached
		/// info is rechecked when its version is older than _cellValueChangedVersion or when its
		/// value no longer matches the row's current value. For Fill and CenterAcrossSelection
		/// alignment the info is rebuilt only if the recomputed clipping column differs from its
		/// EndColumnIndex, since the value's length changes how far it spreads. With createIfNull
		/// false an uncached cell yields null.
		/// </summary>
		private SpreadsheetCellValueInfo GetCellInfo(WorksheetRow row, short columnIndex, bool createIfNull = true, bool verifyFormatter = true)
		{
			SpreadsheetCellValueInfo info = null;
			string key = row.Index + "-" + columnIndex;
			if (!_cachedCellInfos.TryGetValue(key, out info) && createIfNull)
			{
				_cachedCellInfos[key] = info = _manager.CreateCellInfo(row, columnIndex);

				// Stamping a new info with the current version keeps it from being rechecked until
				// the version changes.
				info.CellValueVersion = _cellValueChangedVersion;
			}
			else if (info != null)
			{
				if (info.CellValueVersion < _cellValueChangedVersion || info.Value != info.RowWithValue.GetCellValueInternal(info.StartColumnIndex))
				{
					info.CellValueVersion = _cellValueChangedVersion;
					if (info.HorizontalAlignment == HorizontalCellAlignment.Fill || info.HorizontalAlignment == HorizontalCellAlignment.CenterAcrossSelection)
					{
						// the value's length changed so we need to requery the clip index first.
						short columnCount = _maxRangeAddress.LastColumn;
						HorizontalCellAlignment alignment = info.HorizontalAlignment;
						if (info.EndColumnIndex != info.RowWithValue.GetNextClippingColumn(info.ColumnIndexForValue, columnCount, alignment))
						{
							_cachedCellInfos[key] = info = _manager.CreateCellInfo(row, columnIndex);
							info.CellValueVersion = _cellValueChangedVersion;
						}
					}
				}
			}
			// Callers that format with a known hyperlink state pass verifyFormatter false and call
			// VerifyFormatterInfo themselves.
			if (info != null && verifyFormatter)
			{
				this.VerifyFormatterInfo(info);
			}

			return info;
		}

		/// <summary>
		/// Finds the nearest cell with a value outside the view, on the side given by leading,
		/// whose text may spill into the edge column. Hidden columns are skipped, and the search is
		/// bounded by _maxRangeAddress. A cell that cannot overflow is rejected. The result is null
		/// unless the value's extent reaches the edge. For a leading search at edge column 5, a
		/// value in column 2 ending at column 4 returns null, and one ending at column 6 is
		/// returned.
		/// </summary>
		private SpreadsheetCellValueInfo GetLeadingOrTrailingValueInfo(bool leading, WorksheetRow row, short indexOfEdgeColumn)
		{
			short indexOfOtherColumn = indexOfEdgeColumn;

			// find the next visible column with actual cell value in the specified direction.
			do
			{
				// A leading search looks toward lower column indices, so the direction flag is the
				// inverse of leading.
				short? nextIndex = row.GetNextOrPreviousCellWithValue(indexOfOtherColumn, !leading);
				if (nextIndex == null)
					return null;

				indexOfOtherColumn = (short)nextIndex;
			} while (_worksheet.GetColumnBlock(indexOfOtherColumn).Hidden);

			if (leading && indexOfOtherColumn < _maxRangeAddress.FirstColumn)
				return null;
			if (!leading && indexOfOtherColumn > _maxRangeAddress.LastColumn)
				return null;

			// Only an already cached info is taken here; an uncached cell is first vetted by the
			// format checks below before an info is built for it.
			SpreadsheetCellValueInfo valueInfo = this.GetCellInfo(row, indexOfOtherColumn, false, true);

			// if the cell is empty 
			//		check if it is actually overflowing into the specified (+indexOfOtherColumn) cell.
			//		check if it is merged with the next cells.
			//		get creating a new info for that empty cell.
			if (valueInfo == null)
			{
				// A cell inside a merged region cannot spill past the region, so it never feeds
				// the margin.
				if (_worksheet.GetCellAssociatedMergedCellsRegion(row.Index, indexOfOtherColumn) != null)
					return null;

				WorksheetCellFormatData format = this.ViewCache.GetCellFormatElementReadOnly(row, row.Index, indexOfOtherColumn);
				// Wrapped and shrink-to-fit text stays inside its own cell, so neither can
				// overflow into the view.
				if (format.ComputedWrapText)
					return null;

				HorizontalCellAlignment alignment = format.AlignmentResolved;
				if (format.ComputedShrinkToFit)
					return null;
				if (alignment == HorizontalCellAlignment.General)
				{
					// General alignment is resolved from the cell's actual value, so for example a
					// number and a string in the same column can overflow in different directions.
					alignment = SpreadsheetUtilities.GetGeneralAlignment(row.GetCellValue(indexOfOtherColumn), format, _worksheet, row, indexOfOtherColumn);
				}

				switch (alignment)
				{
					case HorizontalCellAlignment.Justify:
					case HorizontalCellAlignment.Distributed:
						return null;
					case HorizontalCellAlignment.Fill:
                        if (!leading)
                            return null;
						break;
					case HorizontalCellAlignment.Right:
						if (leading)
						{
							// an empty cell can't have text overflow to the left
							return null;
						}
						break;
					case HorizontalCellAlignment.Left:
						if (!leading)
						{
							// an empty cell can't have text overflow to the right
							return null;
						}
						break;
				}

				// The cell has passed every check, so an info is now created and cached for it.
				valueInfo = this.GetCellInfo(row, indexOfOtherColumn, true, true);
			}
			// Rejects values whose drawn extent stops short of the edge column, because they would
			// not show inside the view.
			if ((leading && valueInfo.ValueEndColumnIndex < indexOfEdgeColumn) ||
				(!leading && valueInfo.ValueStartColumnIndex > indexOfEdgeColumn))
			{
				return null;
			}

			return valueInfo;
		}

		/// <summary>
		/// Returns the shared info for the merged region containing the cell, or null when the cell
		/// is not merged. The cached info is rechecked once per version change, and it is rebuilt
		/// when the value stored in it differs from the current value at its value column.
		/// </summary>
		private SpreadsheetCellValueInfo GetMergedCellInfo(int rowIndex, short columnIndex)
		{
			WorksheetMergedCellsRegion mcRegion = _worksheet.GetCellAssociatedMergedCellsRegion(rowIndex, columnIndex);
			if (mcRegion != null)
			{
				SpreadsheetCellValueInfo valueInfo;
				if (!_cachedMergedInfos.TryGetValue(mcRegion, out valueInfo))
				{
					_cachedMergedInfos[mcRegion] = valueInfo = _manager.CreateCellInfo(mcRegion);
				}
				else if (valueInfo.CellValueVersion != _cellValueChangedVersion)
				{
					valueInfo.CellValueVersion = _cellValueChangedVersion;
					if (valueInfo.Value != valueInfo.RowWithValue.GetCellValueInternal(valueInfo.ColumnIndexForValue))
					{
						// the value may have moved positions...
						_cachedMergedInfos[mcRegion] = valueInfo = _manager.CreateCellInfo(mcRegion);
					}
				}

				return valueInfo;
			}

			return null;
		}

		/// <summary>
		/// Converts a column and an in-cell offset, given as a percentage of the column extent,
		/// into a horizontal position in twips. The percentage is clamped to 0 through 100 and
		/// truncated to an integer in character 256ths before conversion. For Offset 1000, Extent
		/// 512 and 50 percent, the intermediate value is 1256.
		/// </summary>
		private double GetShapeColumnPosition(short index, double offsetInCell)
		{
			WorksheetItemPosition position = _worksheet.GetColumnPosition(index);
			int tempOffset;

			if (offsetInCell <= 0)
				tempOffset = (int)position.Offset;
			else if (offsetInCell >= 100)
				tempOffset = (int)position.End;
			else
				tempOffset = (int)(position.Offset + ((double)position.Extent * offsetInCell / 100.0));

			return _worksheet.ConvertFromCharacter256thsIntHorizontal(tempOffset,
															WorksheetColumnWidthUnit.Twip, false);
		}

		/// <summary>
		/// Same percentage mapping for rows, without unit conversion or truncation; for Offset 300,
		/// Extent 255 and 20 percent the result is 351.
		/// </summary>
		private double GetShapeRowPosition(int index, double offsetInCell)
		{
			WorksheetItemPosition position = _worksheet.GetRowPosition(index);
			if (offsetInCell <= 0)
				return position.Offset;

			if (offsetInCell >= 100)
				return position.End;

			return position.Offset + ((double)position.Extent * offsetInCell / 100.0);
		}

		/// <summary>
		/// Reads the value of every calculated cell recorded by the last VerifyImpl and then bumps
		/// the version, so that every cached info is compared against the current values on its
		/// next lookup.
		/// </summary>
		internal void GetValuesForCalculatedCells()
		{
			foreach (SpreadsheetCell cell in _cellsInViewWithCalculations)
			{
				_worksheet.Rows[cell.Row].GetCellValue(cell.Column);
			}

			_cellValueChangedVersion++;
		}

		/// <summary>
		/// True when the last VerifyImpl registered at least one chart shape in any pane.
		/// </summary>
		internal bool HasCharts
		{
			get { return _charts.Count > 0; }
		}



		/// <summary>
		/// Looks up the read-only format of the info's start cell and hands it to the manager with
		/// the hyperlink visited state, so the formatted text is built with the cell's own format.
		/// </summary>
		private SpreadsheetCellValueInfo InitializeFormatter(SpreadsheetCellValueInfo info, bool? hasVisitedHyperlink)
		{
			short columnIndex = info.StartColumnIndex;
			WorksheetCellFormatData format = this.ViewCache.GetCellFormatElementReadOnly(info.RowWithValue, info.StartRowIndex, columnIndex);
			return _manager.InitializeFormatter(info, hasVisitedHyperlink, format, true, true);
		}

		/// <summary>
		/// Removes only the per-cell cache entry, using the same key format as GetCellInfo, plus
		/// the cell's cached conditional format; merged-region infos are left to their version
		/// check.
		/// </summary>
		internal void OnCellValueChanged(int row, int column)
		{
			_cachedCellInfos.Remove(row + "-" + column);
			this.ViewCache.RemoveConditionalFormat(row, column);
		}

		/// <summary>
		/// Clears PendingAction on every shape of every pane, but leaves the shapes in their panes.
		/// </summary>
		internal void OnDisconnected()
		{
			foreach (SpreadsheetPane pane in _manager.Panes)
			{
				foreach (SpreadsheetShape shape in pane.ShapesInternal)
				{
					shape.PendingAction = null;
				}
			}
		}

		/// <summary>
		/// Clears PendingAction on each shape and also empties each pane's shape collection, so the
		/// next VerifyImpl creates new wrappers for every shape.
		/// </summary>
		internal void OnViewInitialized()
		{
			foreach (SpreadsheetPane pane in _manager.Panes)
			{
				foreach (SpreadsheetShape shape in pane.ShapesInternal)
				{
					shape.PendingAction = null;
				}
				pane.ShapesInternal.Clear();
			}
		}


		/// <summary>
		/// Chooses the style for the vertical border between a cell and the cell before it. It
		/// starts from the cell's own left border, and when a previous column exists (a margin with
		/// index -1 has none), SpreadsheetUtilities.ShouldUseOtherBorderLineStyle may pick the
		/// previous cell's right border instead. The color always follows the chosen style.
		/// </summary>
		private void UpdateLeftBorder(SpreadsheetCellRenderInfoArray renderInfo, int targetRow, int targetCol,
			WorksheetRow rowBefore, int rowForColumnBefore, short colIndexBefore,
			WorksheetRow row, int rowIndex, short colIndex)
		{
			SpreadsheetResolvedRenderFormat current = this.ViewCache.GetResolvedRenderFormat(row, rowIndex,colIndex);
			CellBorderLineStyle lineStyle = current.LeftBorderStyle;
			Color color = current.LeftBorderColor;

			if (colIndexBefore >= 0)
			{
				SpreadsheetResolvedRenderFormat previous = this.ViewCache.GetResolvedRenderFormat(rowBefore, rowForColumnBefore, colIndexBefore);
				CellBorderLineStyle otherStyle = previous.RightBorderStyle;

				if (SpreadsheetUtilities.ShouldUseOtherBorderLineStyle(lineStyle, otherStyle))
				{
					lineStyle = otherStyle;
					color = previous.RightBorderColor;
				}
			}

			renderInfo.SetLeftBorder(targetRow, targetCol, lineStyle, color);
		}

		/// <summary>
		/// Same choice for the horizontal border between a cell and the cell above it, where a row
		/// index of -1 means there is no row above and the cell's own top border is used.
		/// </summary>
		private void UpdateTopBorder(SpreadsheetCellRenderInfoArray renderInfo, int targetRow, int targetCol,
			WorksheetRow row, int rowIndex, short colIndex,
			WorksheetRow rowBefore, int rowBeforeIndex, short colIndexAbove)
		{
			SpreadsheetResolvedRenderFormat current = this.ViewCache.GetResolvedRenderFormat(row, rowIndex, colIndex);
			CellBorderLineStyle lineStyle = current.TopBorderStyle;
			Color color = current.TopBorderColor;

			if (rowBeforeIndex >= 0)
			{
				SpreadsheetResolvedRenderFormat previous = this.ViewCache.GetResolvedRenderFormat(rowBefore, rowBeforeIndex, colIndexAbove);
				CellBorderLineStyle otherStyle = previous.BottomBorderStyle;

				if (SpreadsheetUtilities.ShouldUseOtherBorderLineStyle(lineStyle, otherStyle))
				{
					lineStyle = otherStyle;
					color = previous.BottomBorderColor;
				}
			}
			renderInfo.SetTopBorder(targetRow, targetCol, lineStyle, color);
		}

		/// <summary>
		/// The view cache is cleared in the finally block, so cached formats never carry over to
		/// the next pass, even when VerifyImpl throws.
		/// </summary>
		internal void Verify()
		{
			try
			{
				this.VerifyImpl();
			}
			finally
			{
                this.ViewCache.ClearCache(false);
            }
		}

        /// <summary>
        /// Pushes pending chart changes to the registered chart shapes. Data changes apply only to
        /// charts that ChartData reports as affected, while a structure flag applies on its own.
        /// Every chart is visited regardless of earlier results, and ChartData's dirty state is
        /// cleared afterwards. The method returns true if any chart was marked.
        /// </summary>
        internal bool VerifyChartDataChanges()
        {
            bool hasChanged = false;

            bool hasDataChanged = this.ChartData.HasChanges;
            foreach (KeyValuePair<WorksheetChart, ChartInfo> pair in _charts)
            {
                // The UpdateShapes call comes first in the condition, so it runs for each chart
                // even after hasChanged is already true.
                if (pair.Value.UpdateShapes(hasDataChanged && this.ChartData.IsAffected(pair.Key)))
                {
                    hasChanged = true;
                }
            }

            this.ChartData.ClearDirtyState();

            return hasChanged;
        }

        private void VerifyImpl()
        {
            // Refreshes the shared pen and brush once per pass; they are assigned to each pane at
            // the end of that pane's loop.
            this.VerifyGridlinePen();
            this.VerifyBackgroundBrush();
      

             _cellsInViewWithCalculations.Clear();

            Infragistics.Documents.Excel.Workbook workbook = _worksheet.Workbook;
            // When the workbook hides all objects, no shapes are collected and the pending redraw
            // flag is dropped.
            bool hideObjects = workbook != null && workbook.WindowOptions.ObjectDisplayStyle == ObjectDisplayStyle.HideAll;

            bool redrawShapes = !hideObjects && _redrawShapes;
            // The chart adapter's presence changes which shapes
            // SpreadsheetUtilities.CanRenderShape and VerifyShapes accept below.
            bool isDesktopHost = _manager.OwnerState.ChartAdapter != null;
            _redrawShapes = false;

            _maxRangeAddress = _manager.GetAvailableRange();

            // This must run before _charts is cleared, because it marks shapes registered on the
            // previous pass; the map is then rebuilt from the shapes found in view.
            this.VerifyChartDataChanges();

            _charts.Clear();
            foreach (SpreadsheetPane pane in _manager.Panes)
            {
                Infragistics.Collections.ObservableCollectionExtended<SpreadsheetCellValueInfo> cellValues = pane.CellValuesInternal;
                // Batches the changes to the visible cell list until EndUpdate at the end of this
                // pane's pass.
                cellValues.BeginUpdate();
                cellValues.Clear();

                Infragistics.Collections.ObservableCollectionExtended<WorksheetItemPosition> columns = pane.ColumnScrollRegion.ItemPositions;
                Infragistics.Collections.ObservableCollectionExtended<WorksheetItemPosition> rows = pane.RowScrollRegion.ItemPositions;

                int rowCount = rows.Count;
				int columnCount = columns.Count;

                // Each array gets a margin slot on both sides: index 0 is the row or column just
                // before the view and the last index the one just after, so 10 visible columns
                // give 12 array columns with the visible ones at 1 through 10.
                int arrayRows = rowCount + 2;
                int arrayColumns = columnCount + 2;

                // Arrays from the previous pass are reinitialized to the new size and reused,
                // instead of being allocated again.
                MDList<SpreadsheetCellValueInfo> cellValueArray = pane.CellValueArray;
                if (cellValueArray == null)
                    cellValueArray = new MDList<SpreadsheetCellValueInfo>(arrayRows, arrayColumns);
                else
                    cellValueArray.Initialize(arrayRows, arrayColumns);

                MDList<Infragistics.Documents.Excel.WorksheetHyperlink> hyperlinks = pane.HyperlinkArray;
                if (hyperlinks == null)
                    hyperlinks = new MDList<Infragistics.Documents.Excel.WorksheetHyperlink>(arrayRows, arrayColumns);
                else
                    hyperlinks.Initialize(arrayRows, arrayColumns);

                MDBitArray invalidCells = pane.InvalidCellArray;
                if (invalidCells == null)
                    invalidCells = new MDBitArray(arrayRows, arrayColumns);
                else
                    invalidCells.Initialize(arrayRows, arrayColumns);


                // A pane with no visible rows or columns keeps its empty arrays and loses all its
                // shapes.
                if (columnCount > 0 && rowCount > 0)
                {
                    WorksheetCellBlock cachedBlock = null;

                    #region Get Column Index Array

                    WorksheetItemPosition topLeft = columns[0];
                    WorksheetItemPosition bottomRight = columns[columnCount - 1];

                    #region Get Next Leading Column

                    WorksheetItemPosition? nextFirstColumn = null;
                    // A preceding column exists only when the view does not start at offset 0;
                    // looking up offset minus one finds the column that ends at the view's left
                    // edge.
                    if (topLeft.Offset > 0)
                    {
                        nextFirstColumn = _manager.GetColumnPositionFromOffset(topLeft.Offset - 1);
                    }

                    #endregion // Get Next Leading Column

                    #region Get Next Trailing Column

                    WorksheetItemPosition? nextLastColumn = null;
                    // A following column exists only when the last visible column is before the
                    // last column of the available range.
                    if (bottomRight.Index < _maxRangeAddress.LastColumn)
                    {
                        nextLastColumn = _manager.GetColumnPositionFromOffset(bottomRight.End);
                    }

                    #endregion // Get Next Trailing Column

                    #endregion // Get Column Index Array

                    #region Get Row Index Array

                    WorksheetItemPosition topLeftRow = rows[0];
                    WorksheetItemPosition bottomRightRow = rows[rowCount - 1];

                    #region Get Next Leading Row

                    WorksheetItemPosition? nextFirstRow = null;
                    if (topLeftRow.Offset > 0)
                    {
                        nextFirstRow = _worksheet.GetRowPositionFromOffset(topLeftRow.Offset - 1);
                    }

                    #endregion // Get Next Leading Row

                    #region Get Next Trailing Row

                    WorksheetItemPosition? nextLastRow = null;
                    if (bottomRightRow.Index < _maxRangeAddress.LastRow)
                    {
                        nextLastRow = _worksheet.GetRowPositionFromOffset(bottomRightRow.End);
                    }

                    #endregion // Get Next Trailing Row

                    #endregion // Get Row Index Array


                    // Margin slots with no real column hold -1, which every later loop treats as
                    // "no column here".
                    short[] columnIndices = new short[arrayColumns];
                    if (nextFirstColumn != null)
                        columnIndices[0] = (short)nextFirstColumn.Value.Index;
                    else
                        columnIndices[0] = -1;
                    for (int c = 0; c < columnCount; c++)
                    {
                        columnIndices[c + 1] = (short)columns[c].Index;
                    }
                    if (nextLastColumn != null)
                        columnIndices[columnCount + 1] = (short)nextLastColumn.Value.Index;
                    else
                        columnIndices[columnCount + 1] = -1;

                    int[] rowIndices = new int[arrayRows];
                    if (nextFirstRow != null)
                        rowIndices[0] = nextFirstRow.Value.Index;
                    else
                        rowIndices[0] = -1;


                    for (int r = 0; r < rowCount; r++)
                    {
                        rowIndices[r + 1] = rows[r].Index;
                    }
                    if (nextLastRow != null)
                        rowIndices[rowCount + 1] = nextLastRow.Value.Index;
                    else
                        rowIndices[rowCount + 1] = -1;

                    #region Get Region Visible Elements

                    WorksheetHyperlinkCollection hyperlinkCollection = _worksheet.Hyperlinks;
                    // The view region covers only the visible rows and columns; margins are
                    // excluded.
                    WorksheetRegionAddress viewRegion = SpreadsheetUtilities.ToWorksheetRegionAddress(
                                                        new SpreadsheetCellRange(topLeftRow.Index, topLeft.Index, bottomRightRow.Index, bottomRight.Index));

                    // The collection is walked from the end, and a slot is filled only while
                    // empty, so where hyperlink regions overlap, the later hyperlink in the
                    // collection wins.
                    for (int i = hyperlinkCollection.Count - 1; i >= 0; i--)
                    {
                        Infragistics.Documents.Excel.WorksheetHyperlink hyperlink = hyperlinkCollection[i];
                        WorksheetRegionAddress hyperRegion = hyperlink.SourceRegion.Address;

                        if (hyperRegion.IntersectsWith(viewRegion))
                        {
                            // A negative start means none of the region's rows are visible; adding
                            // one to the start converts an item position index into an array index
                            // past the margin.
                            int startRow = pane.RowScrollRegion.GetStartingItemPositionIndexFromActualIndex(hyperRegion.FirstRowIndex, hyperRegion.LastRowIndex);
                            if (startRow < 0)
                                continue;

                            int startColumn = pane.ColumnScrollRegion.GetStartingItemPositionIndexFromActualIndex(hyperRegion.FirstColumnIndex, hyperRegion.LastColumnIndex);
                            if (startColumn < 0)
                                continue;

                            // The margin rows and columns are excluded, and each loop stops at the
                            // first mapped index past the region's last row or column.
                            for (int r = startRow + 1; r < arrayRows - 1; r++)
                            {
                                int row = rowIndices[r];
                                if (row > hyperRegion.LastRowIndex)
                                    break;

                                for (int c = startColumn + 1; c < arrayColumns - 1; c++)
                                {
                                    int column = columnIndices[c];
                                    if (column > hyperRegion.LastColumnIndex)
                                        break;

                                    if (hyperlinks[r, c] == null)
                                    {
                                        hyperlinks[r, c] = hyperlink;
                                    }
                                }
                            }
                        }
                    }


                    // Cells flagged with invalid-value circles are marked in the bit array,
                    // shifted by one for the margin.
                    List<WorksheetCell> circledCells = _worksheet.CellsWithInvalidValueCircles;
                    int cicleCount = circledCells.Count;
                    for (int i = 0; i < cicleCount; i++)
                    {
                        WorksheetCell cell = circledCells[i];
                        if (viewRegion.Contains(cell.RowIndex, cell.ColumnIndexInternal))
                        {
                            int r = pane.RowScrollRegion.GetItemPositionIndexFromActualIndex(cell.RowIndex);
                            int c = pane.ColumnScrollRegion.GetItemPositionIndexFromActualIndex(cell.ColumnIndex);
                            invalidCells[r + 1, c + 1] = true;
                        }
                    }
                    #endregion // Get Region Visible Elements

                    // Fills cellValueArray, including the margin slots, with merged-region infos
                    // and infos for cells that have values; slots of empty cells stay null so that
                    // overflow can claim them later.
                    for (int r = 0; r < arrayRows; r++)
                    {
                        int mappedRowIndex = rowIndices[r];
                        if (mappedRowIndex < 0)
                            continue;

                        // Rows that were never created return null, but merged regions may still
                        // cover them, which is why the loop continues when the worksheet has such
                        // regions.
                        WorksheetRow row = _worksheet.Rows.GetIfCreated(mappedRowIndex);

                        // if we didn't find the row and the worksheet doesn't define merged cell regions, 
                        // just move on since we won't find anything
                        if (row == null && !_worksheet.HasCellOwnedAssociatedMergedCellsRegions)
                            continue;

                        WorksheetCellBlock.DataType dataType;
                        WorksheetCellBlock.CellValue cellValue;

                        for (int c = 0; c < arrayColumns; c++)
                        {
                            short mappedColumnIndex = columnIndices[c];
                            if (mappedColumnIndex < 0)
                                continue;

                            SpreadsheetCellValueInfo info = cellValueArray[r, c];
                            if (info != null)
                                continue; // already filled by a merged cell region

                            #region Get Info For Merged Cells

                            // Merged regions are checked first, because a merged cell's value
                            // lives at the region's origin rather than at this cell.
                            info = this.GetMergedCellInfo(mappedRowIndex, mappedColumnIndex);
                            if (info != null)
                            {
                                Infragistics.Documents.Excel.WorksheetHyperlink hyperlink = hyperlinks[r, c];

                                cachedBlock = info.RowWithValue.TryGetCellBlock(mappedColumnIndex);
                                // When the value cell uses calculations, it is recorded for
                                // recalculation, and its formula hyperlink is used when no region
                                // hyperlink covers this slot.
                                if (cachedBlock != null &&
                                    cachedBlock.DoesCellHaveValue(mappedColumnIndex, out dataType, out cellValue) &&
                                    cachedBlock.DoesCellUseCalculations(dataType, cellValue))
                                {
                                    _cellsInViewWithCalculations.Add(new SpreadsheetCell(info.StartRowIndex, mappedColumnIndex));

                                    if (hyperlink == null)
                                        hyperlink = info.RowWithValue.GetCellFormulaHyperlink(mappedColumnIndex);
                                }

                                this.VerifyFormatterInfo(info, _manager.GetHasVisitedHyperlink(hyperlink));

                                // add info to each spot within the merged cell region in our cell array
                                int lastColumn = c + 1;
                                while (lastColumn < arrayColumns && columnIndices[lastColumn] <= info.EndColumnIndex && columnIndices[lastColumn] >= 0)
                                    lastColumn++;

                                int lastRow = r + 1;
                                while (lastRow < arrayRows && rowIndices[lastRow] <= info.EndRowIndex && rowIndices[lastRow] >= 0)
                                    lastRow++;

                                for (int rr = r; rr < lastRow; rr++)
                                {
                                    for (int cc = c; cc < lastColumn; cc++)
                                    {
                                        cellValueArray[rr, cc] = info;
                                    }
                                }

                                // set the hyperlink info for each cell as well
                                if (hyperlink != null)
                                {
                                    for (int rr = r; rr < lastRow; rr++)
                                    {
                                        for (int cc = c; cc < lastColumn; cc++)
                                        {
                                            if (hyperlinks[rr, cc] == null)
                                            {
                                                hyperlinks[rr, cc] = hyperlink;
                                            }
                                        }
                                    }
                                }

                                // Setting c to lastColumn minus one lets the loop increment resume
                                // just past the region, at lastColumn.
                                if (lastColumn < arrayColumns)
                                {
                                    c = lastColumn - 1; // let next iteration add the last column
                                }
                                else if (c == 0) // if this was the first column
                                {
                                    // A region starting at the first slot and reaching past the
                                    // last column covers whole array rows, so those rows are
                                    // skipped entirely.
                                    r = lastRow - 1; // skip the next row
                                    c = arrayColumns;
                                }
                                else // if the width matched what we were looking for elsewhere
                                {
                                    c = arrayColumns; // continue with the next row
                                }
                            }

                            #endregion // Get Info For Merged Cells

                            #region Get Normal Cells

                            else if (row != null && r > 0 && r <= rowCount)// don't mess with the margins
                            {
                                // Only cells that actually hold a value get an info here; column
                                // margins are processed too, so a value just outside the view is
                                // available for overflow.
                                cachedBlock = row.TryGetCellBlock(mappedColumnIndex);

                                if (cachedBlock != null && cachedBlock.DoesCellHaveValue(mappedColumnIndex, out dataType, out cellValue))
                                {
                                    WorksheetHyperlink hyperlink = null;

                                    if (cachedBlock.DoesCellUseCalculations(dataType, cellValue))
                                    {
                                        _cellsInViewWithCalculations.Add(new SpreadsheetCell(mappedRowIndex, mappedColumnIndex));

                                        if (hyperlinks[r, c] == null)
                                            hyperlink = row.GetCellFormulaHyperlink(mappedColumnIndex);
                                    }

                                    // Formatting is deferred with verifyFormatter false so that
                                    // the next call can pass the hyperlink state already known for
                                    // this slot.
                                    cellValueArray[r, c] = info = this.GetCellInfo(row, mappedColumnIndex, true, false);

                                    // A hyperlink region over the cell takes precedence over the
                                    // cell's formula hyperlink when choosing the visited state.
                                    this.VerifyFormatterInfo(info, _manager.GetHasVisitedHyperlink(hyperlinks[r, c] ?? hyperlink));

                                    if (hyperlink != null)
                                        hyperlinks[r, c] = hyperlink;
                                }
                            }

                            #endregion // Get Normal Cells
                        }
                    }

                    #region Verify Leading Trailing

                    // When the first visible column of a row is empty, the left margin is filled
                    // from the nearest value to the left that reaches into the view. The right
                    // margin is filled the same way only when the last visible column is empty and
                    // a following column exists.
                    for (int r = 1; r <= rowCount; r++)
                    {
                        WorksheetRow row = _worksheet.Rows.GetIfCreated(rowIndices[r]);

                        if (row != null)
                        {
                            if (cellValueArray[r, 1] == null)
                            {
                                cellValueArray[r, 0] = this.GetLeadingOrTrailingValueInfo(true, row, (short)topLeft.Index);
                            }
                            if (cellValueArray[r, columnCount] == null && nextLastColumn != null)
                            {
                                cellValueArray[r, columnCount + 1] = this.GetLeadingOrTrailingValueInfo(false, row, (short)bottomRight.Index);
                            }
                        }
                    }

                    #endregion // Verify Leading Trailing

                    // Collect the list of visible cell values
                    for (int r = 1; r <= rowCount; r++)
                    {
                        // Adds each distinct info once; an info shared by neighboring slots, as
                        // with merged regions, is skipped when it matches the slot to the left or
                        // the slot above.
                        for (int c = 0; c < arrayColumns; c++)
                        {
                            SpreadsheetCellValueInfo info = cellValueArray[r, c];
                            if (info != null)
                            {
                                if (c > 0 && cellValueArray[r, c - 1] == info)
                                    continue;
                                if (r > 1 && cellValueArray[r - 1, c] == info)
                                    continue;

                                cellValues.Add(info);
                            }
                        }
                    }

                    #region Determine Visible Ranges For Cells

                    // Spreads infos across the empty slots their text covers. A left-margin info
                    // extends rightward up to its clip or value end, a right-margin info extends
                    // leftward, and an in-view info with rendered text extends both ways. Each
                    // spread stops at an occupied slot. A left-margin value ending at column 7,
                    // with visible columns 5 to 8, fills slots 1 to 3.
                    for (int r = 1; r < arrayRows; r++)
                    {
                        for (int c = 0; c < arrayColumns; c++)
                        {
                            SpreadsheetCellValueInfo info = cellValueArray[r, c];
                            if (info != null)
                            {
                                if (c == 0)
                                {
                                    short leftIndex = (short)(info.ClipEndColumnIndex != null ? info.ClipEndColumnIndex.Value : info.ValueEndColumnIndex);
                                    for (int i = 1; i <= columnCount; i++)
                                    {
                                        if (columns[i - 1].Index > leftIndex || cellValueArray[r, i] != null)
                                            break;

                                        cellValueArray[r, i] = info;
                                    }
                                }
                                else if (c == columnCount + 1)
                                {
                                    short rightIndex = (short)(info.ClipStartColumnIndex != null ? info.ClipStartColumnIndex.Value : info.ValueStartColumnIndex);
                                    for (int i = c - 1; i > 0; i--)
                                    {
                                        if (columns[i - 1].Index < rightIndex || cellValueArray[r, i] != null)
                                            break;

                                        cellValueArray[r, i] = info;
                                    }
                                }
                                else if (info.ValueToRender != null) // if it is in the merged cell region
                                {
                                    short leftMostIndex = (short)(info.ClipStartColumnIndex != null ? info.ClipStartColumnIndex.Value : info.ValueStartColumnIndex);

                                    for (int i = c - 1; i > 0; i--)
                                    {
                                        if (columns[i - 1].Index < leftMostIndex || cellValueArray[r, i] != null)
                                            break;

                                        cellValueArray[r, i] = info;
                                    }

                                    short rightMostIndex = (short)(info.ClipEndColumnIndex != null ? info.ClipEndColumnIndex.Value : info.ValueEndColumnIndex);

                                    for (int i = c + 1; i <= columnCount; i++)
                                    {
                                        if (columns[i - 1].Index > rightMostIndex || cellValueArray[r, i] != null)
                                            break;

                                        cellValueArray[r, i] = info;
                                    }
                                }
                            }
                        }
                    }


                    #endregion // Determine Visible Ranges For Cells

                    #region Get Fill info Array

                    // The render array is stored on the pane before it is filled, so border
                    // rendering reads the same object this pass builds.
                    SpreadsheetCellRenderInfoArray renderInfo = pane.CellFillArray;
                    if (renderInfo == null)
                        renderInfo = new SpreadsheetCellRenderInfoArray(arrayRows, arrayColumns);
                    else
                        renderInfo.Initialize(arrayRows, arrayColumns);
                    // store it for borders to render
                    pane.CellFillArray = renderInfo;

                    // Holds the WorksheetRow of the previous array row, null for the first row or
                    // for rows never created, and is used for top borders.
                    WorksheetRow rowBefore = null;

                    #region First pass for fills

                    for (int r = 0; r < arrayRows; r++)
                    {
                        int mappedRowIndex = rowIndices[r];
                        WorksheetRow row = mappedRowIndex >= 0 ? _worksheet.Rows.GetIfCreated(mappedRowIndex) : null;

                        for (int c = 0; c < arrayColumns; c++)
                        {
                            bool firstPass = false;
                            SpreadsheetCellValueInfo info = cellValueArray[r, c];
                            bool isMergedCell = info != null && info.IsMergedCell;
                            short colIndex = columnIndices[c];
                            SpreadsheetResolvedRenderFormat elt = null;

                            // A slot whose array row has no real row gets only a top border,
                            // copied from the bottom border of the row above.
                            if (mappedRowIndex >= 0)
                            {
                                // Interior slots of a merged region copy the fill from the slot
                                // above or to the left that shares the same info; the region's
                                // first slot resolves the fill from the region's origin cell.
                                if (isMergedCell)
                                {
                                    SpreadsheetCellValueInfo resolvePositionInfo = cellValueArray[r, c];

                                    if (r > 0 && resolvePositionInfo == cellValueArray[r - 1, c])
                                    {
                                        renderInfo.CopyFill(r - 1, c, r, c);
                                        firstPass = true;
                                    }
                                    else if (c > 0 && resolvePositionInfo == cellValueArray[r, c - 1])
                                    {
                                        renderInfo.CopyFill(r, c - 1, r, c);
                                        firstPass = true;
                                    }
                                    else
                                    {
                                        // use the origin of this as the position
                                        int topRow = resolvePositionInfo.StartRowIndex;
                                        short leftColumn = resolvePositionInfo.ColumnIndexForValue;
                                        WorksheetRow cRow = topRow == mappedRowIndex ? row : _worksheet.Rows.GetIfCreated(topRow);
                                        elt = this.ViewCache.GetResolvedRenderFormat(cRow, topRow, leftColumn);
                                    }
                                }

                                // Margin columns with no real column get no fill or diagonal
                                // borders.
                                if (!firstPass && colIndex >= 0) // if not a margin index
                                {
                                    if (elt == null)
                                        elt = this.ViewCache.GetResolvedRenderFormat(row, mappedRowIndex, colIndex);

                                    Infragistics.Documents.Excel.ConditionalFormatting.CellConditionalFormat format = this.ViewCache.GetConditionalFormat(mappedRowIndex, colIndex);
                                    if (format != null)
                                    {
                                        renderInfo.SetDataBarInfo(r, c, format.DataBarInfo);
                                    }

                                    renderInfo.SetBackground(r, c, elt.Background);

                                    CellDiagonalBorder diag = elt.DiagonalBorders;
                                    if (diag != CellDiagonalBorder.None)
                                    {
                                        renderInfo.SetDiagonalBorders(r, c, diag, elt.DiagonalBorderStyle, elt.DiagonalBorderColor);
                                    }
                                }

                                // A margin column with no real column takes the previous column's
                                // right border as its left border.
                                if (c > 0)
                                {
                                    if (colIndex < 0)
                                    {
                                        // left cell is the margin...
                                        SpreadsheetResolvedRenderFormat previous = this.ViewCache.GetResolvedRenderFormat(row, mappedRowIndex, columnIndices[c - 1]);
                                        renderInfo.SetLeftBorder(r, c, previous.RightBorderStyle, previous.RightBorderColor);
                                    }
                                    else if (!isMergedCell || colIndex == info.StartColumnIndex)
                                    {
                                        // Left borders are not drawn between slots that share one
                                        // info, so text overflowing across cells or a merged
                                        // region hides the borders it spans.
                                        if (info == null || info != cellValueArray[r, c - 1])
                                        {
                                            UpdateLeftBorder(renderInfo, r, c, row, mappedRowIndex, columnIndices[c - 1], row, mappedRowIndex, colIndex);
                                        }
                                    }
                                }

                                // Top borders are set only on a merged region's first row, and
                                // only for slots with a real column.
                                if (r > 0 && (!isMergedCell || mappedRowIndex == info.StartRowIndex) && columnIndices[c] >= 0)
                                {
                                    UpdateTopBorder(renderInfo, r, c, row, mappedRowIndex, columnIndices[c], rowBefore, rowIndices[r - 1], columnIndices[c]);
                                }
                            }
                            else
                            {
                                if (r > 0 && colIndex >= 0)
                                {
                                    SpreadsheetResolvedRenderFormat previous = ViewCache.GetResolvedRenderFormat(rowBefore, rowIndices[r - 1], colIndex);

                                    renderInfo.SetTopBorder(r, c, previous.BottomBorderStyle, previous.BottomBorderColor);
                                }
                            }
                        }


                        // Updated after every row, including margin rows, so that the next row
                        // always compares against the row directly above.
                        rowBefore = row;
                    }

                    #endregion // First pass for fills

                    #endregion // Get Fill info Array

                    #region Second pass for offsets for x2 width borders

                    // Second pass over each corner where four border segments meet: the left
                    // borders of (r, c) and (r-1, c) and the top borders of (r, c-1) and (r, c).
                    // It picks which line goes through the corner and which is cut back around it;
                    // slots mapped to worksheet row 0 or column 0 are skipped.
                    for (int r = 1; r < arrayRows; r++)
                    {
                        if (rowIndices[r] == 0)
                            continue;

                        for (int c = 1; c < arrayColumns; c++)
                        {
                            if (columnIndices[c] == 0)
                                continue;


                            bool useLeftRight;
                            bool useLeftTop;

                            CellBorderLineStyle left = renderInfo[r, c].LeftBorderStyle;
                            CellBorderLineStyle leftTop = renderInfo[r - 1, c].LeftBorderStyle;
                            CellBorderLineStyle top = renderInfo[r, c - 1].TopBorderStyle;
                            CellBorderLineStyle topLeftStyle = renderInfo[r, c].TopBorderStyle;

                            // When all four segments share one style, nothing is done for None;
                            // otherwise both flags are set.
                            if (left == leftTop && top == topLeftStyle && leftTop == top)
                            {
                                if (left == CellBorderLineStyle.None)
                                    continue;

                                useLeftTop = useLeftRight = true;
                            }
                            else
                            {
                                // Counts the segments with double style, because double borders
                                // need the largest offsets.
                                int count = 0;
                                if (left == CellBorderLineStyle.Double)
                                    count++;
                                if (top == CellBorderLineStyle.Double)
                                    count++;
                                if (topLeftStyle == CellBorderLineStyle.Double)
                                    count++;
                                if (leftTop == CellBorderLineStyle.Double)
                                    count++;

                                // With two or more doubles, the order of preference is top, then
                                // left-top, then left, then top-left.
                                if (count > 1) // prefer double since it is the biggest overlap
                                {
                                    if (top == CellBorderLineStyle.Double)
                                    {
                                        useLeftTop = useLeftRight = true;

                                    }
                                    else if (leftTop == CellBorderLineStyle.Double)
                                    {
                                        useLeftTop = false;
                                        useLeftRight = true;
                                    }
                                    else if (left == CellBorderLineStyle.Double)
                                    {
                                        useLeftTop = useLeftRight = false;
                                    }
                                    else
                                    {
                                        useLeftTop = true;
                                        useLeftRight = false;
                                    }
                                }
                                else if (count == 1)
                                {
                                    if (left == CellBorderLineStyle.Double || leftTop == CellBorderLineStyle.Double)
                                    {
                                        if (top == CellBorderLineStyle.None && topLeftStyle == CellBorderLineStyle.None)
                                        {
                                            useLeftRight = left == CellBorderLineStyle.None || leftTop != CellBorderLineStyle.None;
                                            useLeftTop = false;
                                        }
                                        else
                                        {
                                            int topWeight = SpreadsheetUtilities.GetBorderWeight(top);
                                            int topLeftWeight = SpreadsheetUtilities.GetBorderWeight(topLeftStyle);

                                            useLeftRight = topWeight >= topLeftWeight;
                                            useLeftTop = true;
                                        }
                                    }
                                    else
                                    {
                                        if (left == CellBorderLineStyle.None && leftTop == CellBorderLineStyle.None)
                                        {
                                            useLeftRight = topLeftStyle == CellBorderLineStyle.None || top != CellBorderLineStyle.None;
                                            useLeftTop = true;
                                        }
                                        else
                                        {
                                            int leftTopWeight = SpreadsheetUtilities.GetBorderWeight(leftTop);
                                            int leftWeight = SpreadsheetUtilities.GetBorderWeight(left);

                                            useLeftRight = leftTopWeight >= leftWeight;
                                            useLeftTop = false;
                                        }
                                    }
                                }
                                else
                                {
                                    var topWeight = SpreadsheetUtilities.GetBorderWeight(top);
                                    var topLeftWeight = SpreadsheetUtilities.GetBorderWeight(topLeftStyle);
                                    var leftTopWeight = SpreadsheetUtilities.GetBorderWeight(leftTop);
                                    var leftWeight = SpreadsheetUtilities.GetBorderWeight(left);

                                    bool prefersTop = topWeight >= topLeftWeight;
                                    bool prefersLeftTop = leftTopWeight >= leftWeight;

                                    useLeftTop = (prefersTop ? topWeight : topLeftWeight) >= (prefersLeftTop ? leftTopWeight : leftWeight);
                                    useLeftRight = useLeftTop ? prefersTop : prefersLeftTop;

                                }
                            }

                            // useLeftTop selects which adjust helper runs; useLeftRight then
                            // selects the branch inside that helper.
                            if (useLeftTop)
                            {
                                AdjustBorderForLeftRight(useLeftRight, renderInfo, r, c);
                            }
                            else
                            {
                                AdjustBorderForTopBottom(useLeftRight, renderInfo, r, c);
                            }

                        }
                    }

                    #endregion // Second pass for offsets for x2 width borders

                    #region Get Shape Info

                    // Existing wrappers are indexed by their WorksheetShape, so a shape that stays
                    // in view keeps its wrapper; when a redraw is pending, every existing
                    // wrapper's draw version is bumped first.
                    ObservableCollectionExtended<SpreadsheetShape> shapes = pane.ShapesInternal;
                    Dictionary<Infragistics.Documents.Excel.WorksheetShape, SpreadsheetShape> currentShapeMap = new Dictionary<Infragistics.Documents.Excel.WorksheetShape, SpreadsheetShape>();
                    shapes.BeginUpdate();
                    foreach (SpreadsheetShape spreadsheetShape in shapes)
                    {
                        currentShapeMap[spreadsheetShape.Shape] = spreadsheetShape;
                        if (redrawShapes)
                            spreadsheetShape.BumpDrawVersion();
                    }

                    shapes.Clear();

                    if (!hideObjects && _worksheet.Shapes.Count > 0)
                    {
                        #region Get Shape Bounds



                        // The view bounds are padded by 30 on each side; column bounds are
                        // converted to twips in the same way as GetShapeColumnPosition, and row
                        // bounds are used as-is.
                        double topRange = rows[0].Offset - 30;
                        double bottomRange = bottomRightRow.End + 30;

                        double leftRange = _worksheet.ConvertFromCharacter256thsIntHorizontal(
                                                (int)columns[0].Offset,
                                                WorksheetColumnWidthUnit.Twip, false) - 30;
                        double rightRange = _worksheet.ConvertFromCharacter256thsIntHorizontal(
                                                (int)bottomRight.End,
                                                WorksheetColumnWidthUnit.Twip, false) + 30;

                        foreach (Infragistics.Documents.Excel.WorksheetShape shape in _worksheet.Shapes)
                        {
                            // Skips invisible shapes, shapes SpreadsheetUtilities.CanRenderShape
                            // rejects for this host, and shapes whose anchor rows or columns are
                            // all hidden.
                            if (!shape.Visible || !SpreadsheetUtilities.CanRenderShape(shape, isDesktopHost))
                                continue;

                            int? startVisibleColumn = SpreadsheetPaneManager.GetFirstVisibleColumn(shape.TopLeftCornerCellInternal.ColumnIndex, shape.BottomRightCornerCellInternal.ColumnIndex, _worksheet);
                            if (startVisibleColumn == null)
                                continue;

                            int? startVisibleRow = SpreadsheetPaneManager.GetFirstVisibleRow(shape.TopLeftCornerCellInternal.RowIndex, shape.BottomRightCornerCellInternal.RowIndex, _worksheet);
                            if (startVisibleRow == null)
                                continue;

                            // The bounds are widened by the outline overflow, so a thick outline
                            // just outside the view still counts as visible.
                            double outlineOverlap = SpreadsheetUtilities.GetShapeOutlineOverflowInTwips(shape);

                            double left = GetShapeColumnPosition(shape.TopLeftCornerCellInternal.ColumnIndex, shape.TopLeftCornerPosition.X) - outlineOverlap;
                            double right = GetShapeColumnPosition(shape.BottomRightCornerCellInternal.ColumnIndex, shape.BottomRightCornerPosition.X) + outlineOverlap;
                            double top = GetShapeRowPosition(shape.TopLeftCornerCellInternal.RowIndex, shape.TopLeftCornerPosition.Y) - outlineOverlap;
                            double bottom = GetShapeRowPosition(shape.BottomRightCornerCellInternal.RowIndex, shape.BottomRightCornerPosition.Y) + outlineOverlap;


                            // Angles that are not multiples of 90 are tested with the rotated
                            // bounds from RotationHelper; multiples of 90 use the plain anchored
                            // rectangle.
                            if (shape.Rotation % 90 != 0)
                            {
                                bool isRotatedShapeAngle = Infragistics.Documents.Excel.Utilities.IsRotatedShapeAngle(shape.Rotation);
                                _rotationHelper.Initialize(left, top, right, bottom, shape.Rotation, isRotatedShapeAngle);
                                if (_rotationHelper.IsOutOfView(leftRange, topRange, rightRange, bottomRange))
                                    continue;
                            }
                            else
                            {
                                if (right < leftRange || left > rightRange || bottom < topRange || top > bottomRange)
                                    continue;
                            }

                            #endregion // Get Shape Bounds

                            #region Add Shape To Pane

                            SpreadsheetShape spreadsheetShape;
                            // Wrappers still left in the map after this loop are not added back,
                            // so shapes that moved out of view leave the pane.
                            if (!currentShapeMap.TryGetValue(shape, out spreadsheetShape))
                            {
                                spreadsheetShape = new SpreadsheetShape(shape, null);
                            }
                            else
                            {
                                currentShapeMap.Remove(shape);
                            }

                            spreadsheetShape.VerifyShapes(isDesktopHost);
                            // Charts are registered per pane, so a chart visible in two panes ends
                            // up with two shapes in its ChartInfo.
                            this.AddCharts(spreadsheetShape);

                            shapes.Add(spreadsheetShape);

                            #endregion // Add to Pane

                        }

                    }


                    shapes.EndUpdate();

                    #endregion // Get Shape Info
                }
                else
                {
                    pane.ShapesInternal.Clear();
                }


                // Newly allocated arrays are stored back on the pane; reused ones were
                // reinitialized in place.
                pane.CellValueArray = cellValueArray;
                pane.HyperlinkArray = hyperlinks;
                pane.InvalidCellArray = invalidCells;

                cellValues.EndUpdate();

                // Every pane gets the same pen and brush objects built at the start of the pass.
                pane.GridlinePen = _gridlinePen;
                pane.Background = _backgroundBrush;
            }
        }

        /// <summary>
        /// Registers the chart shapes under a shape. Group shapes are searched recursively through
        /// their child shapes; a chart is registered directly and its children are not searched.
        /// </summary>
        private void AddCharts(SpreadsheetShape shape)
        {
            if (shape.IsChart)
            {
                WorksheetChart chart = (WorksheetChart)shape.Shape;

                ChartInfo info;
                if (!_charts.TryGetValue(chart, out info))
                {
                    _charts[chart] = info = new ChartInfo(shape);
                }
                else
                {
                    info.Add(shape);
                }
            }
            else
            {
                if (shape.Shapes != null)
                {
                    foreach (SpreadsheetShape subShape in shape.Shapes)
                    {
                        this.AddCharts(subShape);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the brush only when the worksheet's image object differs from the one last
        /// used. If no image was ever set, both sides are null and the brush stays null. Removing
        /// an image builds a brush with a null image.
        /// </summary>
        private void VerifyBackgroundBrush()
        {
            System.Drawing.Bitmap image = _worksheet.ImageBackground;
            if (CoreUtilities.GetWeakReferenceTargetSafe(_originalImageBackground) != image)
            {
                _originalImageBackground = image == null ? null : new WeakReference(image);
                _backgroundBrush = new SpreadsheetImageBackground(image, _worksheet.PreferredImageBackgroundFormat);
            }
        }

        /// <summary>
        /// Formats an info lazily, only when it has a value and no formatted text yet, and looks up
        /// the cell's hyperlink to get the visited state.
        /// </summary>
        private void VerifyFormatterInfo(SpreadsheetCellValueInfo info)
        {
            if (info != null && info.Value != null && info.FormattedText == null)
            {
                WorksheetHyperlink hyperlink = _worksheet.GetCellHyperlink(info.RowWithValue, info.StartRowIndex, info.StartColumnIndex);
                this.InitializeFormatter(info, _manager.GetHasVisitedHyperlink(hyperlink));
            }
        }

        /// <summary>
        /// Same lazy formatting for callers that already know the hyperlink visited state.
        /// </summary>
        private void VerifyFormatterInfo(SpreadsheetCellValueInfo info, bool? hasVisitedWorksheetHyperlink)
        {
            if (info != null && info.Value != null && info.FormattedText == null)
            {
                this.InitializeFormatter(info, hasVisitedWorksheetHyperlink);
            }
        }

        /// <summary>
        /// Turning gridlines off clears the pen on every pass; otherwise a pen is built once and
        /// reused until DirtyGridLinePen clears it, with a null color standing for the automatic
        /// gridline color.
        /// </summary>
        private void VerifyGridlinePen()
        {
            var displayOptions = _worksheet.DisplayOptions;
            if (displayOptions.ShowGridlines == false)
            {
                _gridlinePen = null;
                return;
            }

            if (_gridlinePen == null)
            {
                Color? color = displayOptions.UseAutomaticGridlineColor == false
                    ? displayOptions.GridlineColor
                    : (Color?)null;
                _gridlinePen = new SpreadsheetGridLinePen(color);
            }
        }
        #endregion // Private Methods

        #endregion // Methods
    }
}
