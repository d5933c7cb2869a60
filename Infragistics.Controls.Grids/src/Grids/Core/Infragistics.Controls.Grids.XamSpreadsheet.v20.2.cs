/*
 * Implements dragging a spreadsheet header edge to resize, unhide or auto-size a row or column,
 * along with the generic manager that picks, starts, feeds input to and retires mouse operations.
 * The manager asks a subclass for an operation on enter, move and down, and gives it an
 * ExecuteInTransaction callback. That callback runs changes through the control's undo support
 * when the active pane's owner is a SpreadsheetPaneManager. The resize operation records the grab
 * point and drag limits on mouse down. On each move it rebuilds the view's ActualItemPositions as
 * a live preview, and on mouse up it writes the final extents with the view's SetItemExtent
 * methods inside that callback. When the dragged header lies in a selection made only of whole
 * rows (or whole columns), every selected item receives the new extent instead of just the one.
 */
namespace Infragistics.Controls.Grids.Core
{
    using System;
    using System.Windows;
    using System.Collections;
    using Infragistics.Controls.Core;
    using Infragistics.Collections;
    using Infragistics.Controls.Grids;
    using Infragistics.Controls.Grids.Automation.Peers;
    using Infragistics.Automation.Peers;
    using System.Windows.Automation.Peers;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Infragistics.Documents.Excel;
    using Infragistics.Documents.Excel.SpreadsheetForms;
    using Infragistics.Documents.Excel.SpreadsheetGrouping;
    using Infragistics.Documents.Excel.Filtering;
    using Infragistics.Controls.Grids.Primitives;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Infragistics.Controls.Grids;
    using Infragistics.Documents.Excel;
    using Infragistics.Controls.Grids.Core;
    using Infragistics;
    using System.Linq;
    
    
    /// <summary>
    /// A header mouse operation created for one IndexToResize. Mouse down either auto-sizes at once
    /// or records the drag state. Mouse move rewrites the view's ActualItemPositions to preview the
    /// new layout. Mouse up converts the final clamped delta into item extents.
    /// </summary>
    internal class SpreadsheetHeaderResizeOperation : SpreadsheetHeaderMouseOperation
    {
    
        #region Member Variables
    
        /// <summary>
        /// Only Unhide and AutoSize change behaviour here; any other value gives a plain drag
        /// resize.
        /// </summary>
        private SpreadsheetHeaderResizeType _operation;
    
        /// <summary>
        /// Distance in unzoomed units between the pointer and the item's far edge at mouse down.
        /// Subtracting it from the pointer position gives where the edge sits, so the edge does not
        /// jump to the pointer. For example, edge 180 and pointer 183 give 3.
        /// </summary>
        private double _initialAdjustment;
        /// <summary>
        /// Unzoomed pointer position at mouse down; every move delta is measured from it.
        /// </summary>
        private double _initialOffset;
        /// <summary>
        /// Lower clamp for the move delta, zero or negative.
        /// </summary>
        private double _maxNearAdjustment;
        /// <summary>
        /// Upper clamp for the move delta, in pixels.
        /// </summary>
        private double _maxFarAdjustment;
        /// <summary>
        /// Last clamped delta applied to the preview; a value close to zero means mouse up commits
        /// nothing.
        /// </summary>
        private double _lastOffset;
        /// <summary>
        /// Index into the view's ItemPositions of the dragged item, or of the item after it when
        /// unhiding. Negative when that item has no visible position.
        /// </summary>
        private int _itemPositionIndex;
        /// <summary>
        /// Items the view reports would fit after the dragged one; computed lazily the first time
        /// the drag shrinks the item.
        /// </summary>
        private IList<WorksheetItemPosition> _nextVisibleItems;
    
        private bool _isAutoSizeOperation;
        private bool _isUnhideOperation;
    
        /// <summary>
        /// Set while the pointer is outside ControlBounds during a drag; the preview then reverts
        /// and mouse up commits nothing.
        /// </summary>
        private bool _forceNoOp;
    
        #endregion //Member Variables
    	
    	#region Constructor
    
        /// <summary>
        /// Both flags are derived once here, and the rest of the class reads them instead of the
        /// enum.
        /// </summary>
        internal SpreadsheetHeaderResizeOperation(SpreadsheetHeaderResizeType operation)
        {
            _operation = operation;
            _isUnhideOperation = operation == SpreadsheetHeaderResizeType.Unhide;
            _isAutoSizeOperation = operation == SpreadsheetHeaderResizeType.AutoSize;
        }
    
        #endregion //Constructor
    
        #region Base override properties
    
        protected override bool AllowScrollColumns
        {
            get
            {
                return false;
            }
        }
    
        protected override bool AllowScrollRows
        {
            get
            {
                return false;
            }
        }
    
        /// <summary>
        /// The cursor depends on the header axis and on whether this is an unhide drag.
        /// </summary>
        public override SpreadsheetCursor Cursor
        {
            get 
            { 
                if (this.IsRowHeader)
                    return _isUnhideOperation ? SpreadsheetCursor.UnhideRow : SpreadsheetCursor.ResizeRow;
    
                return _isUnhideOperation ? SpreadsheetCursor.UnhideColumn : SpreadsheetCursor.ResizeColumn;
            }
        }
    
        #endregion //Base override
    
        #region Virtual Method Overrides
    
        protected override void OnAttached(SpreadsheetScrollRegion newView)
        {
            base.OnAttached(newView);
        }
    
        /// <summary>
        /// The view's ItemBeingResized is cleared once the operation returns to None or starts
        /// cancelling, so it stops naming an item after the drag is over.
        /// </summary>
        protected override void OnCurrentStateChanged(MouseOperationState oldState, MouseOperationState newState)
        {
            base.OnCurrentStateChanged(oldState, newState);
    
            if (newState == MouseOperationState.None || newState == MouseOperationState.Cancelling)
            {
                this.View.ItemBeingResized = null;
            }
            
        }
    
        /// <summary>
        /// Auto-size does all its work here and returns false, rather than the true returned once
        /// drag state is prepared.
        /// </summary>
        protected override bool OnMouseDownOverride(InputProxy input)
        {
            _forceNoOp = false;
    
            if (_isAutoSizeOperation)
            {
                this.PerformAutoSize();
                return false;
            }
    
            this.View.ItemBeingResized = this.IndexToResize;
    
            SpreadsheetScrollRegion view = this.View;
            Point point = input.GetRelativePoint();
    
            // The position is divided by the zoom level so all stored offsets are in unzoomed
            // units; x = 300 at zoom 1.5 becomes 200.
            double pointOnAxis = ((this.IsRowHeader ? point.Y : point.X) / view.ZoomLevel);
    
            WorksheetItemPosition itemPosition = view.GetItemPosition(this.IndexToResize);
            double edgeOffset = view.GetRelativeOffset(itemPosition, false, true);
    
            this._nextVisibleItems = null;
            // An unhide drag targets a hidden item that has no position of its own, so the index
            // of the following item is looked up instead.
            this._itemPositionIndex = view.GetItemPositionIndexFromActualIndex(this.IndexToResize + (_isUnhideOperation ? 1 : 0));
    
            this._initialAdjustment = pointOnAxis - edgeOffset;
    
            this._initialOffset = pointOnAxis;
    
            // Always zero at mouse down, because the initial offset was just set to the same
            // point.
            this._lastOffset = pointOnAxis - this._initialOffset;
    
            // Equals the item's edge offset, since the adjustment was measured from it.
            view.ItemBeingResizedRelativeEdge = pointOnAxis - this._initialAdjustment;
    
            // Works out to minus the edge offset when that offset is positive. With the edge at
            // 180 the delta can fall to -180, which puts the edge at the pane start.
            this._maxNearAdjustment = Math.Min(this._initialAdjustment - pointOnAxis, 0);
    
            // The room the item still has before reaching MaxItemExtent, never negative, converted
            // to pixels for comparison with deltas.
            this._maxFarAdjustment = view.ConvertItemUnitsToPixels((long)Math.Max(view.MaxItemExtent - itemPosition.Extent + this._initialAdjustment, 0));
    
            return true;
        }
    
    
        /// <summary>
        /// The preview is only rebuilt while the operation is in the Started state.
        /// </summary>
        protected internal override void OnMouseMove(InputProxy input)
        {
            base.OnMouseMove(input);
    
            if (this.CurrentState == MouseOperationState.Started)
                this.OnMouseMoveImpl(input);
        }
    
        private void OnMouseMoveImpl(InputProxy input)
        {
            Point point = input.GetRelativePoint();
            SpreadsheetScrollRegion view = this.View;
    
            double pointOnAxis = (this.IsRowHeader ? point.Y : point.X) / view.ZoomLevel;
            double newOffset = pointOnAxis - this._initialOffset;
            // Clamps the delta between the near and far limits. With limits -180 and 400, a raw
            // delta of 500 becomes 400.
            newOffset = Math.Max(Math.Min(newOffset, this._maxFarAdjustment), this._maxNearAdjustment);
    
            // Rebuilding is skipped when the clamped delta has not changed, so moves past a limit
            // cost nothing.
            if (newOffset != this._lastOffset)
            {
                this._lastOffset = newOffset;
    
                var positions = view.ItemPositions;
                var actualPositions = view.ActualItemPositions;
    
                Rect bounds = this.ControlBounds;
    
                // ControlBounds is compared against the unscaled point, before the zoom division.
                if (this.IsRowHeader)
                {
                    this._forceNoOp = point.Y < bounds.Y || point.Y >= bounds.Bottom;
                }
                else
                    this._forceNoOp = point.X < bounds.X || point.X >= bounds.Right;
    
                // When outside the bounds, the edge indicator is put back at its starting place.
                view.ItemBeingResizedRelativeEdge = ((this._forceNoOp ? this._initialOffset : pointOnAxis) - this._initialAdjustment);
    
                // Every branch below refills the cleared collection, and the rebuild is enclosed
                // by BeginUpdate and EndUpdate.
                actualPositions.BeginUpdate();
                actualPositions.Clear();
                // The preview equals the current layout when the pointer is outside the bounds,
                // when the delta is about zero, or when shrinking an item that has no visible
                // position.
                if (this._forceNoOp || CoreUtilities.AreClose(newOffset, 0) || newOffset < 0 && this._itemPositionIndex < 0)
                {
                    actualPositions.ReInitialize(positions);
                }
                else if (this._itemPositionIndex < 0)
                {
                    // All that is needed is one calculated item that consumes the whole pane while its edge sticks to the current resizing location.
                    actualPositions.ReInitialize(positions);
    
                    // When growing an item with no visible position, one extra position is
                    // appended at MaxItemIndex. It starts at the end of the last visible item, and
                    // its extent is the delta plus the out-of-view start extent, less the grab
                    // adjustment.
                    long itemSize = (positions.Count == 0) ? 0 : positions.Last().End;
                    double deltaVisible = (double)view.ConvertPixelsToItemUnits(Math.Max(newOffset + view.StartIndexOutOfViewExtent - this._initialAdjustment, 0));
    
                    actualPositions.Add(new WorksheetItemPosition(view.MaxItemIndex, itemSize, (int)deltaVisible));
                }
                else if (newOffset < 0)
                {
                    // The shrink path. Items up to the dragged one are trimmed to fit before the
                    // new edge, then the items that would fit after the dragged index are packed
                    // in behind them.
                    if (this._nextVisibleItems == null)
                        this._nextVisibleItems = view.GetItemsThatWouldFit(this.IndexToResize + 1);
    
                    // Distance from the pane start to the new edge, in item units. Extents 50, 50
                    // and 80 (the dragged one last) with an actual size of 120 become 50, 50 and
                    // 20.
                    long actualSize = view.ConvertPixelsToItemUnits(Math.Max(pointOnAxis + view.StartIndexOutOfViewExtent - this._initialAdjustment, 0));
    
                    int i;
                    // Add all items that were currently visible to the ActualItems collection
                    for (i = 0; i <= this._itemPositionIndex; ++i)
                    {
                        if (actualSize <= 0)
                            break;
    
                        var position = positions[i];
                        long itemSize = Math.Min((long)position.Extent, actualSize);
                        actualSize -= itemSize;
    
                        actualPositions.Add(new WorksheetItemPosition(position.Index, position.Offset, (int)itemSize));
                    }
    
                    // Now fill out the rest of the ActualItemPositions collection with the next visible items
                    long offset = actualPositions.Count == 0 ? positions[0].Offset : actualPositions[actualPositions.Count - 1].End;
                    // The following items are laid end to end, starting where the last trimmed
                    // item ends, or at the first position's offset if none was kept.
                    for (i = 0; i < this._nextVisibleItems.Count; ++i)
                    {
                        var nextVisible = this._nextVisibleItems[i];
                        actualPositions.Add(new WorksheetItemPosition(nextVisible.Index, offset, nextVisible.Extent));
                        offset += nextVisible.Extent;
                    }
                }
                else 
                {
                    // Re-add the items that were in the collection, up to the item we are resizing
                    for (int i = 0; i < this._itemPositionIndex; ++i)
                    {
                        actualPositions.Add(positions[i]);
                    }
    
                    // For unhide, a zero-extent placeholder for the hidden item is placed at the
                    // next visible item's offset, so its size grows from zero.
                    WorksheetItemPosition itemPosition = this._isUnhideOperation ? new WorksheetItemPosition(this.IndexToResize, positions[this._itemPositionIndex].Offset, 0) : positions[this._itemPositionIndex];
                    // The new extent is the original extent plus the delta in item units; 64 plus
                    // a 20-unit delta gives 84.
                    long itemSize = view.ConvertPixelsToItemUnits(newOffset) + itemPosition.Extent;
                    actualPositions.Add(new WorksheetItemPosition(itemPosition.Index, itemPosition.Offset, (int)itemSize));
    
                    // Fix up the offsets of the rest of the collection (based on the last item we added above)
                    long offset = actualPositions[actualPositions.Count - 1].End;
                    // For unhide the loop starts at the stored index, because that slot holds the
                    // next visible item, which must still follow the unhidden one. Otherwise the
                    // dragged item is skipped, since it was already added.
                    for (int i = this._isUnhideOperation ? _itemPositionIndex : _itemPositionIndex + 1; i < positions.Count; ++i)
                    {
                        var itemPositiony = positions[i];
                        actualPositions.Add(new WorksheetItemPosition(itemPositiony.Index, offset, itemPositiony.Extent));
                        offset += itemPositiony.Extent;
                    }
                }
                actualPositions.EndUpdate();
            }
        }
    
        #endregion //Virtual Method Overrides
    
        #region Mouse Method Overrides
    
        protected override void OnMouseUpOverride(InputProxy input)
        {
            // Nothing is committed when the drag ended outside the bounds or moved a negligible
            // distance.
            if (!_forceNoOp && !CoreUtilities.AreClose(this._lastOffset, 0))
            {
                if (this.ExecuteInTransaction != null)
                {
                    bool isRow = this.IsRowHeader;
                    // Writing transaction action as ResizeRow or ResizeColumn 
                    var transactionAction = isRow ? SpreadsheetTransactionOperation.ResizeRow : SpreadsheetTransactionOperation.ResizeColumn;
                    // The selection-update flag is passed as the keep-selection argument of the
                    // transaction.
                    this.ExecuteInTransaction(transactionAction,
                                                ShouldUpdateSelection(this.View.ActiveSelection, isRow, this.IndexToResize),
                                                () => UpdateItems());
                }
                else
                {
                    // Without a transaction callback, an assertion fires in debug builds and the
                    // items are updated directly.
                    Debug.Assert(false);
                    UpdateItems();
                }
            }
    
        }
    
        #endregion //Mouse Method Overrides
    	
        #region Properties
    
        /// <summary>
        /// Actual index of the row or column whose header edge is being used; it must be set before
        /// mouse down.
        /// </summary>
        internal int IndexToResize { get; set; }
    
        #endregion //Properties
    
        #region Methods
    
        /// <summary>
        /// A further mouse down during the drag is ignored, so the manager keeps this operation
        /// running.
        /// </summary>
        internal override MouseDownInProgressResult OnPreMouseDown(InputProxy proxy)
        {
            return MouseDownInProgressResult.IgnoreMouseDown;
        }
    
        /// <summary>
        /// Detaching clears the old view's resize marker and the no-op flag, so a reused instance
        /// starts clean.
        /// </summary>
        protected override void OnReleased(SpreadsheetScrollRegion oldView)
        {
            base.OnReleased(oldView);
    
            oldView.ItemBeingResized = null;
            this._forceNoOp = false;
        }
    
        /// <summary>
        /// Returns without scrolling when the range is null or overlaps the visible span. A view of
        /// 10 to 30 and a range of 28 to 40 overlap, so no scroll happens.
        /// </summary>
        private void EnsureIsAtLeastPartiallyInView(IntRange? range)
        {
            if (!range.HasValue)
                return;
    
            if (this.View.StartIndex <= range.Value.End && this.View.EndIndex >= range.Value.Start)
                return;
    
            ISpreadsheetPaneOwner paneOwner = this.View.SheetPaneOwner;
            if (paneOwner != null)
            {
                IntRange? rows = null, columns = null;
                if (this.IsRowHeader)
                    rows = range;
                else
                    columns = range;
    
                // Only the axis of this header is scrolled; the other range stays null.
                paneOwner.ScrollRangeIntoView(paneOwner.ActivePane, rows, columns);
            }
        }
    
        /// <summary>
        /// Runs the auto-size inside the same ResizeRow or ResizeColumn transaction that a drag
        /// uses.
        /// </summary>
        private void PerformAutoSize()
        {
            if (this.ExecuteInTransaction != null)
            {
                bool isRow = this.IsRowHeader;
                // Writing transaction action as ResizeRow or ResizeColumn 
                var transactionAction = isRow ? SpreadsheetTransactionOperation.ResizeRow : SpreadsheetTransactionOperation.ResizeColumn;
                this.ExecuteInTransaction(transactionAction,
                                            ShouldUpdateSelection(this.View.ActiveSelection, isRow, this.IndexToResize),
                                            () => PerformAutoSizeImpl());
            }
            else
            {
                Debug.Assert(false);

                PerformAutoSizeImpl();
            }
        }
    
        /// <summary>
        /// Passes the extent -1, either to every selected item or only to IndexToResize, then
        /// scrolls the affected range into view.
        /// </summary>
        private void PerformAutoSizeImpl()
        {
            SpreadsheetSelection selection = this.View.ActiveSelection;
            bool isRow = this.IsRowHeader;
            if (ShouldUpdateSelection(selection, isRow, this.IndexToResize))
            {
                UpdateSelection(selection, isRow, this.View, -1);
                this.EnsureIsAtLeastPartiallyInView(SpreadsheetUtilities.GetRange(isRow ? selection.SelectedRows : selection.SelectedColumns, this.IndexToResize).Value);
            }
            else
            {
                this.View.SetItemExtent(-1, this.IndexToResize);
                this.EnsureIsAtLeastPartiallyInView(new IntRange(this.IndexToResize, this.IndexToResize));
            }
        }
    
        /// <summary>
        /// Returns true only when IndexToResize lies in some cell range on this axis and every
        /// range is a full row (or column) selection. With rows 3 to 5 fully selected, resizing row
        /// 4 gives true and resizing row 7 gives false.
        /// </summary>
        private static bool ShouldUpdateSelection(SpreadsheetSelection selection, bool isRow, int indexToResize)
        {
            // We need to make sure that the indexToResize is part of the ranges as well as the overall selection before we apply
            // this logic (i.e. we don't want to validate the whole selection if we are FitToCell a row that isn't selected).
            bool foundRow = false;
            foreach (var range in selection.CellRanges)
            {
                if (isRow && range.FirstRow <= indexToResize && indexToResize <= range.LastRow)
                {
                    foundRow = true;
                    break;
                }
                else if (!isRow && range.FirstColumn <= indexToResize && indexToResize <= range.LastColumn)
                {
                    foundRow = true;
                    break;
                }
            }
    
            if (foundRow)
            {
                foreach (var range in selection.CellRanges)
                {
                    if (isRow == true)
                    {
                        if (!selection.IsRowSelection(range))
                        {
                            foundRow = false;
                            break;
                        }
                    }
                    else
                    {
                        if (!selection.IsColumnSelection(range))
                        {
                            foundRow = false;
                            break;
                        }
                    }
                }
            }
            return foundRow;
        }
    
        /// <summary>
        /// Turns the final delta into extents. A growing drag adds the delta to the original
        /// extent. A shrinking drag reads the extents back from the preview in ActualItemPositions.
        /// </summary>
        private void UpdateItems()
        {
            SpreadsheetScrollRegion view = this.View;
            SpreadsheetSelection selection = view.ActiveSelection;
            bool isRow = this.IsRowHeader;
            bool shouldUpdateSelection = ShouldUpdateSelection(selection, isRow, this.IndexToResize);
    
            int newExtent;
            IntRange? range;
            if (this._lastOffset > 0)
            {
                // An unhide starts from zero instead of the stored extent. An extent of 64 grown
                // by 20 units gives 84.
                newExtent = (int)((this._isUnhideOperation ? 0 : view.ItemPositions[this._itemPositionIndex].Extent) + view.ConvertPixelsToItemUnits(this._lastOffset));
    
                if (shouldUpdateSelection)
                {
                    UpdateSelection(selection, isRow, view, newExtent);
                    range = SpreadsheetUtilities.GetRange(isRow ? selection.SelectedRows : selection.SelectedColumns, this.IndexToResize);
                    this.EnsureIsAtLeastPartiallyInView(range.Value);
                }
                else
                {
                    view.SetItemExtent(newExtent, this.IndexToResize);
                    this.EnsureIsAtLeastPartiallyInView(new IntRange(this.IndexToResize, this.IndexToResize));
                }
            }
            else
            {
                // Stays zero when the dragged item is absent from the preview, so the selected
                // items then get extent zero.
                int deltaForFirstUnchangedItem = 0;
                var positions = view.ItemPositions;
                var actualPositions = view.ActualItemPositions;
                // The number of leading positions the shrink could have changed; for unhide the
                // next visible item is excluded.
                int count = _isUnhideOperation ? this._itemPositionIndex : this._itemPositionIndex + 1;
    
                if (shouldUpdateSelection)
                {
                    for (int i = 0; i < actualPositions.Count; ++i)
                    {
                        var position = actualPositions[i];
                        if (position.Index == this.IndexToResize)
                        {
                            position = actualPositions[i];
                            deltaForFirstUnchangedItem = position.Extent;
                            break;
                        }
                    }
    
                    UpdateSelection(selection, isRow, view, deltaForFirstUnchangedItem);
                }
                else
                {
                    int i;
                    // Walks the original and preview positions in step, writing any extent that
                    // differs. A mismatched index means the items from there on were squeezed out
                    // of the preview.
                    for (i = 0; i < count; ++i)
                    {
                        if (i >= actualPositions.Count)
                            break;
    
                        var itemPosition = positions[i];
                        var actualPosition = actualPositions[i];
                        if (itemPosition.Index != actualPosition.Index)
                        {
                            break;
                        }
    
                        if (itemPosition.Extent != actualPosition.Extent)
                        {
                            view.SetItemExtent(actualPosition.Extent, actualPosition.Index);
                        }
                    }
    
                    // Items squeezed out get extent zero. With count 5 and a break at i = 3,
                    // positions 3 and 4 are zeroed as one range. A break at 4 zeroes a single
                    // item, and a completed loop zeroes none.
                    if (i == count - 1)
                    {
                        view.SetItemExtent(0, positions[i].Index); 
                    }
                    else if (i < count)
                    {
                        view.SetItemExtentForMany(0, new IntRange[] { new IntRange(positions[i].Index, positions[count - 1].Index) });
                    }
                }
            }
        }
    
        /// <summary>
        /// Uses SetItemExtentForAll when the whole axis is selected; otherwise each selected range
        /// is passed to SetItemExtentForMany.
        /// </summary>
        private static void UpdateSelection(SpreadsheetSelection selection, bool isRow, SpreadsheetScrollRegion view, int newExtent)
        {
            var ranges = isRow ? selection.SelectedRows : selection.SelectedColumns;
            if (isRow ? selection.AreAllRowsSelected : selection.AreAllColumnsSelected)
                view.SetItemExtentForAll(newExtent);
            else
                view.SetItemExtentForMany(newExtent, ranges.ToArray());
        }
        #endregion //Methods
    	
    }
}
namespace Infragistics.Controls.Grids.Core
{
    using System;
    using Infragistics.Controls.Core;
    using System.Diagnostics;
    using System.Windows.Input;
    using System.Windows;
    using Infragistics.Documents.Excel.SpreadsheetGrouping;
    using Infragistics;
    using Infragistics.Controls.Grids;
    using Infragistics.Collections;
    using Infragistics.Documents.Excel;
    
    	/// <summary>
    	/// Manages the mouse operations that are created via user 
    	/// interaction with a XamSpreadsheet instance.
    	/// </summary>
    	/// <typeparam name="T">The type of <see cref="ISupportPropertyChangeNotifications"/> that
    	/// is manipulated by input.</typeparam>
        internal abstract class SpreadsheetInteractionManager<T> : 
            IPropertyChangeListener,
            ITypedPropertyChangeListener<object, string> where T : class, ISupportPropertyChangeNotifications
        {
            /// <summary>
            /// The object the operations work on; this manager is registered as a change listener
            /// on it.
            /// </summary>
            private T _view;
    
            /// <summary>
            /// The operation receiving input; it is replaced only while it is null or idle.
            /// </summary>
            private SpreadsheetMouseOperation<T> _currentOperation;
            /// <summary>
            /// The input contact that started the operation. None means any mouse up is accepted.
            /// </summary>
            private InputContactChangeType _currentOperationType;
            /// <summary>
            /// The control whose MouseOperationWithCapture points at the current operation.
            /// </summary>
            private Spreadsheet _controlForCapture;
            private SpreadsheetCursor _cursor;
    
            internal readonly ISpreadsheetInteractionManagerOwner Owner;
    
            /// <summary>
            /// Gets the <see cref="Spreadsheet"/> control that is connected to this instance.
            /// </summary>
            internal abstract Spreadsheet Control
            {
                get;
            }
    
            internal abstract SpreadsheetMouseOperation<T> GetMouseOperation(InputProxy proxy);
    
    
            /// <summary>
            /// Rejects a null view, registers the manager as the view's listener, and sets the
            /// starting cursor.
            /// </summary>
            internal SpreadsheetInteractionManager(T view, ISpreadsheetInteractionManagerOwner owner)
            {
                CoreUtilities.ValidateNotNull(view);
                this.Owner = owner;
                PropertyChangeListenerList.ManageListenerHelper<T>(ref this._view, view, this, true);
    
                this.InitializeCursor();
            }
    
    
            /// <summary>
            /// The setter clears the previous control's captured operation before pointing the new
            /// control at the current one, so controls set here do not keep a stale reference.
            /// </summary>
            private Spreadsheet ControlForCapture
            {
                get
                {
                    return this._controlForCapture;
                }
                set
                {
                    if (value != this._controlForCapture)
                    {
                        if (this._controlForCapture != null)
                        {
                            this._controlForCapture.MouseOperationWithCapture = null;
                        }
                        this._controlForCapture = value;
                        if (this._controlForCapture != null)
                        {
                            this._controlForCapture.MouseOperationWithCapture = this._currentOperation;
                        }
                    }
                }
            }
    
            /// <summary>
            /// Gets the current cursor setting
            /// </summary>
            public SpreadsheetCursor Cursor
            {
                get
                {
                    return this._cursor;
                }
                // The owner is notified only when the cursor value actually changes.
                private set
                {
                    if (value != this._cursor)
                    {
                        this._cursor = value;
                        Owner.OnCursorChanged(value);
                    }
                }
            }
    
            /// <summary>
            /// Gets the object that was originally manipulated by input.
            /// </summary>
            public T View
            {
                get { return this._view; }
            }
    
    
            /// <summary>
            /// Undo support is used only when a control exists and its active pane is owned by a
            /// SpreadsheetPaneManager; otherwise the action runs directly, with no undo entry.
            /// </summary>
            private void ExecuteInTransaction(SpreadsheetTransactionOperation operation, bool keepSelection, Action action)
            {
                var spreadsheet = Control;
                if (spreadsheet != null && spreadsheet.ActivePane.Owner is SpreadsheetPaneManager)
                    spreadsheet.ExecuteActionWithUndo(operation, action, null, false, null, keepSelection, false);
                else
                    action();
            }
    
            /// <summary>
            /// Initializes the cursor (sets the cursor to the default).
            /// </summary>
            protected void InitializeCursor()
            {
                // Normal is used when no operation is current; otherwise the operation's own
                // cursor is used.
                SpreadsheetCursor cursor = this._currentOperation == null 
                    ? SpreadsheetCursor.Normal
                    : (SpreadsheetCursor)this._currentOperation.Cursor;
                this.Cursor = cursor;
            }
    
            internal void OnGotMouseCapture()
            {
                Spreadsheet control = this.Control;
                this.ControlForCapture = control;
            }
    
            /// <summary>
            /// The operation is told first, so it can end itself before the release check clears
            /// it.
            /// </summary>
            internal void OnLostMouseCapture()
            {
                this.ControlForCapture = null;
                if (this._currentOperation != null)
                {
                    this._currentOperation.OnCaptureLost();
                }
                this.ReleaseOperationIfEnded();
            }
    
            /// <summary>
            /// Returns true whenever a control exists, even when nothing starts.
            /// </summary>
            internal bool OnMouseDown(InputProxy proxy)
            {
                bool handled = false;
                Spreadsheet control = this.Control;
                // if we have a control save focus when we click 
                // on any area on the Spreadsheet control
                if (control != null)
                {
                    handled = true;
                    // If the control cannot leave edit mode, the click is consumed and no
                    // operation starts.
                    if (!control.TryExitEditMode(true))
                        return handled;
    
                    this.Owner.FocusControlIfNeeded();
                }
    
                // If the input contact isn't pressed, don't do anything - especially don't switch operations.
                if (!proxy.IsInputContactPressed())
                    return handled;
    
                // An operation in progress decides the outcome. IgnoreMouseDown keeps it
                // unchanged. Other results end capture, and CancelOperationAndSkip then stops,
                // while the remaining results go on to choose an operation for this point.
                if (this._currentOperation != null && this._currentOperation.CurrentState != MouseOperationState.None)
                {
                    handled = true;
    
                    MouseDownInProgressResult mouseDownResult = this._currentOperation.OnPreMouseDown(proxy);
                    if (mouseDownResult == MouseDownInProgressResult.IgnoreMouseDown)
                        return handled;
    
                    proxy.EndCapture();
                    if (mouseDownResult == MouseDownInProgressResult.CancelOperationAndSkip)
                        return handled;
                }
    
                // The operation is checked before mouse down to pick one for this point, and again
                // afterwards because mouse down may have returned it to None.
                this.VerifyCurrentOperation(proxy);
                if (this._currentOperation != null)
                {
                    this._currentOperationType = proxy.GetChangeType();
                    this._currentOperation.OnMouseDown(proxy);
                    handled = true;
    
                    this.VerifyCurrentOperation(proxy);
                }
    
                return handled;
            }
    
            internal void OnMouseEnter(InputProxy proxy)
            {
                // Re-evaluate which operation to do because we may have changed states since the last time we checked
                this.VerifyCurrentOperation(proxy);
    
                if (this._currentOperation != null)
                {
                    this._currentOperation.OnMouseEnter(proxy);
                }
            }
    
            internal void OnMouseLeave(InputProxy proxy)
            {
                if (this._currentOperation != null)
                {
                    this._currentOperation.OnMouseLeave(proxy);
    
                    this.ReleaseOperationIfEnded();
                }
    
            }
    
            internal void OnMouseMove(InputProxy proxy)
            {
                // Re-evaluate which operation to do because we may have changed states since the last time we checked
                this.VerifyCurrentOperation(proxy);
    
                if (this._currentOperation != null)
                {
                    this._currentOperation.OnMouseMove(proxy);
                }
            }
    
            internal void OnMouseUp(InputProxy proxy)
            {
                if (this._currentOperation != null)
                {
                    // Only process the mouse up if the same input whose capture started the operation is now being released.
                    if (proxy.GetChangeType() == this._currentOperationType || this._currentOperationType == InputContactChangeType.None)
                    {
                        // Capture is cleared before the operation handles the release.
                        this.ControlForCapture = null;
    
                        this._currentOperation.OnMouseUp(proxy);
                    }
                    // Runs even when the contact did not match, so an idle operation can be
                    // swapped out.
                    this.VerifyCurrentOperation(proxy);
                }
    
            }
    
            /// <summary>
            /// Invoked when a sub object's property changes.
            /// </summary>
            protected virtual void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
            {
                // Only Cursor and ToolTip changes from the current operation are acted on.
                if (Object.ReferenceEquals(sender, this._currentOperation))
                {
                    if (property == "Cursor")
                    {
                        this.InitializeCursor();
                    }
                    else if (property == "ToolTip")
                    {
                        this.VerifyToolTip();
                    }
                }
            }
    
            /// <summary>
            /// An ended operation loses capture, its transaction callback and its view, and the
            /// cursor falls back to Normal.
            /// </summary>
            private void ReleaseOperationIfEnded()
            {
                if (this._currentOperation != null && this._currentOperation.CurrentState == MouseOperationState.None)
                {
                    this.ControlForCapture = null;
                    this._currentOperation.ExecuteInTransaction = null;
                    this._currentOperation.Initialize(default(T), Rect.Empty, Rect.Empty);
                    this._currentOperation = null;
    
                    this.InitializeCursor();
                }
            }
    
            /// <summary>
            /// Nothing is swapped while an operation is active. When the subclass returns a
            /// different operation, the old one is detached and unsubscribed, and the new one is
            /// subscribed and initialised.
            /// </summary>
            private void VerifyCurrentOperation(InputProxy proxy)
            {
                if (this._currentOperation == null || this._currentOperation.CurrentState == MouseOperationState.None)
                {
                    SpreadsheetMouseOperation<T> nextOperation = this.GetMouseOperation(proxy);
                    if (!ReferenceEquals(nextOperation, this._currentOperation))
                    {
                        SpreadsheetMouseOperation<T> operationToRemoveListener = this._currentOperation;
                        this._currentOperation = nextOperation;
                        if (operationToRemoveListener != null)
                        {
                            operationToRemoveListener.Initialize(default(T), Rect.Empty, Rect.Empty);
                            operationToRemoveListener.ExecuteInTransaction = null;
                            SpreadsheetUtilities.RemoveListener(operationToRemoveListener, this);
                        }
                        if (nextOperation != null)
                        {
                            SpreadsheetUtilities.AddListener(nextOperation, this, false);
                        }
    
                        this._currentOperationType = InputContactChangeType.None;
    
                        // The capture setter ignores an unchanged value, so it is cleared and then
                        // set again to point the control at the new operation; with no new
                        // operation, capture stays cleared.
                        Spreadsheet oldControlForCapture = this.ControlForCapture;
                        if (oldControlForCapture != null)
                        {
                            this.ControlForCapture = null;
    
                            if (nextOperation != null)
                                this.ControlForCapture = oldControlForCapture;
                        }
    
                        if (nextOperation != null)
                        {
                            Rect boundsOfLayer = this.Owner.GetRelativeSpreadsheetControlBounds();
                            Size sizeOfLayer = this.Owner.GetLayerContainerSize();
    
                            // The layer rectangle sits at the origin with the container size,
                            // alongside the control bounds reported by the owner.
                            nextOperation.ExecuteInTransaction = this.ExecuteInTransaction;                           
                            nextOperation.Initialize(this.View, 
                                                    new Rect(0, 0, sizeOfLayer.Width, sizeOfLayer.Height),
                                                    boundsOfLayer);
                        }
    
                        this.InitializeCursor();

                        // We should always call this when we switch an operation
                        this.VerifyToolTip();


                    }
                }
            }

            /// <summary>
            /// Hides the tooltip when tooltips are not allowed or there is none to show; otherwise
            /// shows the current operation's tooltip.
            /// </summary>
            internal void VerifyToolTip()
            {
                bool showTooltips = this.Owner.IsToolTipAllowed();

                if (this._currentOperation == null || this._currentOperation.ToolTip == null || !showTooltips)
                {
                    this.Owner.HideToolTip();
                }

                if (showTooltips && this._currentOperation != null && this._currentOperation.ToolTip != null)
                {
                    this.Owner.ShowToolTip(this._currentOperation.ToolTip);
                }
            }

            #region ITypedPropertyChangeListener<object,string> Members

            /// <summary>
            /// Forwards every notification to OnSubObjectPropertyChanged, which filters on the
            /// sender.
            /// </summary>
            public void OnPropertyValueChanged(object dataItem, string property, object extraInfo)
            {
                this.OnSubObjectPropertyChanged(dataItem, property, extraInfo);
            }

            #endregion ITypedPropertyChangeListener<object,string> Members
        }
    
}
