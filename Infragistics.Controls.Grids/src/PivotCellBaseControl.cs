/*
 * Adds mouse-driven column resizing to pivot grid cell controls by implementing IResizable for a
 * ResizingFrame that the constructor creates and that loads and unloads with the control. The
 * cursor test records in _isOnLeftSide which edge was hit, and InitializeDragResize and
 * DoubleClick read it to pick the target column, so the cursor test has to come first.
 * InitializeDragResize fixes the grabbed column and the set of columns to resize, and later width
 * updates and the ColumnResized event reuse that set. A cell released mid-drag keeps its control
 * until EndDragResize recycles it.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids {
	public abstract class PivotCellBaseControl : PivotGridCellControlBase, IResizable {

		/// <summary>
		/// Width in pixels of the hot zone inside a cell edge; with bounds.Right = 200, an X
		/// strictly between 195 and 200 shows the resize cursor.
		/// </summary>
		internal const int ResizingThreshold = 5;

		#region Constructors

		protected PivotCellBaseControl() {
			_resizingFrame = new ResizingFrame(this) {
				ResizingDirection = ResizingDirection.None
			};
			// Ties the frame's Load and Unload to the control's Loaded and Unloaded events.
			Loaded += delegate { if (_resizingFrame != null) _resizingFrame.Load(); };
			Unloaded += delegate { if (_resizingFrame != null) _resizingFrame.Unload(); };
		}

		#endregion

		#region Private Members

		private readonly ResizingFrame _resizingFrame;
		private Collection<PivotColumnBase> _resizedColumns;
		private PivotColumnBase _resizedColumn;

		private bool _isResizing;
		/// <summary>
		/// True when the grab was on the left edge of a compact-layout row header, so the parent
		/// header's column is the one resized.
		/// </summary>
		private bool _isOnLeftSide;
		private bool _allowUserResizing;

		#endregion

		#region Properties

		/// <summary>
		/// Raises OnAllowUserResizingChanged only on a real change; OnReleased and OnMouseLeave
		/// write the field directly and so skip the callback.
		/// </summary>
		protected internal bool AllowUserResizing {
			get { return _allowUserResizing; }
			set {
				if (value != _allowUserResizing) {
					bool oldValue = _allowUserResizing;
					_allowUserResizing = value;
					OnAllowUserResizingChanged(oldValue, value);
				}
			}
		}

		protected internal bool IsResizing {
			get { return _isResizing; }
			set {
				// Has no effect while no cell is attached; otherwise the grid's IsColumnResizing
				// is kept in step with this control.
				if (Cell != null) {
					_isResizing = value;
					Cell.Grid.IsColumnResizing = value;
				}
			}
		}

		protected virtual bool ShowResizingArrow {
			get { return true; }
		}

		protected PivotColumnResizingSettings ColumnResizingSettings {
			get {
				if (Cell != null && Cell.Grid != null)
					return Cell.Grid.ColumnResizingSettings;

				return null;
			}
		}

		#endregion

		#region Methods

		#region Public Methods

		protected internal override void OnAttached(PivotGridCellBase cell) {
			base.OnAttached(cell);
			// The panel and settings come from the attached cell's grid, so they are reassigned on
			// each attach as the control is recycled between cells.
			_resizingFrame.ResizingPanel = Cell.GridLayout.View.DataRowsPanel;
			_resizingFrame.Settings = Cell.Grid.ColumnResizingSettings;
		}

		protected internal override void OnReleased(PivotGridCellBase cell) {

			// During a drag the release is deferred; EndDragResize performs it when DelayRecycling
			// is set.
			if (!IsResizing)
				ReleaseObjectForRecycling(cell);
			else DelayRecycling = true;

			_allowUserResizing = false;
		}

		protected override void OnMouseLeave(MouseEventArgs e) {
			base.OnMouseLeave(e);

			_allowUserResizing = false;
		}

		#endregion

		#region Protected Methods

		protected virtual void DoubleClick(double resizeValue) {
			PivotColumnBase column =
				_isOnLeftSide ? Cell.Grid.GridLayout.RowHeaderCellsProvider.GetParentCell(Cell as PivotHeaderCell).Column : (Cell as PivotCellBase).Column;

			// Double-click makes a data column visible again before any auto-sizing.
			if (column is PivotDataColumn)
				(column as PivotDataColumn).IsVisible = true;

			if (ColumnResizingSettings.AllowDoubleClickToSize) {
				if (column.IsResizable) {
					if (Cell.Grid.AllowCompactLayout) {
						column.IsColumnWidthSetFrom = column.IsCompactLayoutTotal;
						column.ColumnWidthInternal = Cell.Grid.CompactLayoutIndent;
					} else {
						column.ColumnWidthInternal = 0;
						column.IsColumnWidthSetFrom = false;
					}
				}

				if (ColumnResizingSettings.AllowMultipleColumnResize) {
					PivotSelectedColumnsCollection columns = Cell.Grid.SelectionSettings.SelectedColumns;

					// Selected columns are reset too, but only when the double-clicked column is
					// itself one of the selection.
					if (column is PivotDataColumn && columns.Contains(column as PivotDataColumn)) {
						foreach (PivotDataColumn selectedColumn in columns) {
							if (selectedColumn.IsResizable) {
								if (Cell.Grid.AllowCompactLayout) {
									selectedColumn.IsColumnWidthSetFrom = true;
									selectedColumn.ColumnWidthInternal = Cell.Grid.CompactLayoutIndent;
								} else {
									selectedColumn.ColumnWidthInternal = 0;
									selectedColumn.IsColumnWidthSetFrom = false;
								}
							}
						}
					}
				}

				Cell.Grid.InvalidateScrollPanel();
			}
		}

		protected virtual bool DetermineCursor(Point mousePosition) {
			if (Cell != null) {
				PivotColumnBase column = (Cell as PivotCellBase).Column;

				if (column != null && column.IsResizable && ShowResizingArrow &&
					ColumnResizingSettings.AllowColumnResizing != PivotColumnResizingType.None) {
					// Bounds are relative to the root visual, so mousePosition has to be in the
					// same root coordinates.
					UIElement rootVisual = PlatformProxy.GetRootVisual(this);
					Rect bounds = GetBoundsOfElement(this, rootVisual);

					double mouseXPosition = mousePosition.X;

					if (DetermineCursorHelper(column, bounds, mouseXPosition)) {
						Cursor = Cursors.SizeWE;
						return true;
					}
				}

				// Outside the hot zone the cursor is cleared so the inherited cursor applies.
				Cursor = null;
			}

			return false;
		}

		protected internal virtual void EndDragResize(bool fireEvent) {
			// Fire ColumnResized event
			XamPivotGrid grid = Cell.Grid;
			if (fireEvent) {
				// _resizedColumns is the set built in InitializeDragResize, so handlers see every
				// column this drag changed.
				grid.OnColumnResized(_resizedColumns);
			}

			_resizedColumn = null;

			// Completes the recycling deferred in OnReleased; otherwise the scroll panel is
			// invalidated to lay out the new widths.
			if (DelayRecycling) {
				ReleaseObjectForRecycling(Cell);
				DelayRecycling = false;
			}
			else Cell.Grid.InvalidateScrollPanel();
		}

		protected virtual bool DetermineCursorHelper(PivotColumnBase column, Rect bounds, double positionX) {
			// The right edge is tested first, so where the two zones overlap in a very narrow cell
			// the right edge wins.
			if (column.IsResizable && positionX > bounds.Right - ResizingThreshold && positionX < bounds.Right) {
				_isOnLeftSide = false;
				return true;
			}

			var onLeft = column.IsResizable && positionX < bounds.Left + ResizingThreshold && positionX > bounds.Left;

			XamPivotGrid grid = Cell.Grid;
			var textCell = Cell as PivotRowHeaderCell;
			// A left-edge hit counts only for a row header cell in compact layout that has a
			// parent header cell.
			if (onLeft && textCell != null && grid != null && grid.AllowCompactLayout && grid.GridLayout.RowHeaderCellsProvider.GetParentCell(textCell) != null) {
				_isOnLeftSide = true;
				return true;
			}

			return false;
		}

		protected virtual void OnAllowUserResizingChanged(bool oldValue, bool newValue) {

		}
		#endregion

		#region Internal Methods

		protected internal static Rect GetBoundsOfElement(FrameworkElement element, UIElement relativeElement) {
			GeneralTransform generalTransform = element.TransformToVisual(relativeElement);

			var matrixTransform = generalTransform as MatrixTransform;

			if (matrixTransform != null) {
				var matrix = matrixTransform.Matrix;
				double zoom = GetZoomFactor();
				return matrixTransform.TransformBounds(
						new Rect(0,
								 0,
								 element.ActualWidth,
								 element.ActualHeight));
			}
			// Non-matrix transforms fall back to the element's layout slot rather than its actual
			// size.
			return generalTransform.TransformBounds(LayoutInformation.GetLayoutSlot(element));
		}

		#endregion

		#region Private Methods

		protected virtual bool InitializeDragResize() {
			if (Cell == null || ColumnResizingSettings == null || ColumnResizingSettings.AllowColumnResizing == PivotColumnResizingType.None)
				return false;

			XamPivotGrid grid = Cell.Grid;
			// Uses _isOnLeftSide from the last cursor test to choose between the parent header's
			// column and this cell's column.
			_resizedColumn = _isOnLeftSide ? grid.GridLayout.RowHeaderCellsProvider.GetParentCell(Cell as PivotHeaderCell).Column : (Cell as PivotCellBase).Column;

			if (_resizedColumn == null || !ShowResizingArrow || !_resizedColumn.IsResizable)
				return false;

			_resizedColumns = new Collection<PivotColumnBase>();

			// With multi-resize on, dragging a selected data column resizes the whole selection;
			// otherwise only the grabbed column.
			if (ColumnResizingSettings.AllowMultipleColumnResize) {
				if (_resizedColumn is PivotDataColumn && grid.SelectionSettings.SelectedColumns.Contains(_resizedColumn as PivotDataColumn))  {
					foreach (var column in grid.SelectionSettings.SelectedColumns) {
						_resizedColumns.Add(column);
					}
				} else {
					_resizedColumns.Add(_resizedColumn);
				}
			}
			else _resizedColumns.Add(_resizedColumn);

			// Fire ColumnResizing event
			if (grid.OnColumnResizing(_resizedColumns, _resizedColumn.ColumnWidthInternal)) {
				// A true result from OnColumnResizing cancels: resizing state is cleared and false
				// tells the caller not to start.
				IsResizing = false;
				return false;
			}

			// Throws unless at least one column was collected.
			VerifyResizedColumns();
			return true;
		}

		protected virtual void ResizeColumn(double width, PivotColumnBase column) {

			if (column.IsResizable) {
				// Widths below the larger of the two minimums are raised to it; with minimums 20
				// and 30, a width of 10 becomes 30. There is no upper limit.
				width = ValidateColumnWidth(column, width);
				column.IsColumnWidthSetFrom = true;
				column.ColumnWidthInternal = width;
			}
		}

		private static double GetZoomFactor() {
			return 1;
		}
		private void ResizeColumns(double width) {
			foreach (PivotColumnBase column in _resizedColumns) {
				ResizeColumn(width, column);
			}
		}

		private double ValidateColumnWidth(PivotColumnBase column, double width) {
			if (ColumnResizingSettings != null) {
				double minWidth = Math.Max(column.MinColumnWidth, ColumnResizingSettings.MinColumnWidth);

				if (width < minWidth)
					return minWidth;
			}

			return width;
		}

		private void VerifyResizedColumns() {
			if (_resizedColumns == null || _resizedColumns.Count == 0)
				throw new PivotResizingColumnCannotBeRemovedException();
		}

		#endregion

		#endregion

		#region IResizable
		bool IResizable.DeterminateCursor(Point mousePosition) {
			// The result is stored so the frame can read AllowUserResizing; mouse leave and
			// release reset it to false.
			AllowUserResizing = DetermineCursor(mousePosition);

			return AllowUserResizing;
		}
		bool IResizable.ResizingStarting() {
			return InitializeDragResize();
		}

		void IResizable.ResizeStarted() {
			IsResizing = true;
		}

		void IResizable.ResizeStoped(double resizeValue, bool userCanceled) {
			IsResizing = false;

			// The final width goes to every collected column under multi-resize, otherwise only to
			// the grabbed column.
			if (ColumnResizingSettings.AllowMultipleColumnResize)
				ResizeColumns(resizeValue);
			else
				ResizeColumn(resizeValue, _resizedColumn);

			// A user cancel still applies the width above and only suppresses ColumnResized.
			EndDragResize(!userCanceled);
		}

		void IResizable.Resizing(double resizeValue) {
			// Immediate mode updates the grabbed column live during the drag; in other modes
			// nothing changes until ResizeStoped.
			if (ColumnResizingSettings.AllowColumnResizing == PivotColumnResizingType.Immediate) {
				ResizeColumn(resizeValue, _resizedColumn);
				Cell.Grid.InvalidateScrollPanel();
			}
		}

		double IResizable.ResizingStartValue {
			get {
				// Starting width of the drag; 0 when no column was captured.
				if (_resizedColumn != null)
					return _resizedColumn.ColumnWidthInternal;

				return 0;
			}
		}

		void IResizable.DoubleClick(double resizeValue) {
			DoubleClick(resizeValue);
		}
		#endregion
	}
}
