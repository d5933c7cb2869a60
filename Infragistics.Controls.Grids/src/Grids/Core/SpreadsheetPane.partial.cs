/*
 * Builds a spreadsheet pane from a row scroll region, a column scroll region, a selection factory
 * and an owner, and exposes scrolling and hit-testing over them. VisibleRange is computed on each
 * read, so the constructor subscribes to both scroll regions, and a change to either region's
 * StartIndex or EndIndex raises a VisibleRange notification. Scroll requests become row and column
 * index ranges that are handed to the owner, which performs the scrolling. Render arrays and flags
 * are plain properties that notify listeners when set.
 */
using System;
using System.Linq;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    internal partial class SpreadsheetPane
    {
        /// <summary>
        /// Starts true, so selection-changed handling is suppressed until a caller clears this
        /// flag.
        /// </summary>
        private bool _suppressSelectionChanged = true;

        internal SpreadsheetPane(
            SpreadsheetRowScrollRegion rowScrollRegion, 
            SpreadsheetColumnScrollRegion columnScrollRegion,
            Func<SpreadsheetPane, SpreadsheetSelection> selectionFactory,
            ISpreadsheetPaneOwner owner)
        {
            CoreUtilities.ValidateNotNull(owner, "owner");
            // Created before the scroll regions are attached, because ManageListenerHelper hooks
            // this listener onto them.
            this._listener = new PropertyChangeListener<SpreadsheetPane>(this, OnPrivateSubObjectPropertyChanged, false);

            // The factory runs before Owner and the scroll regions are assigned, so it must not
            // read them from the pane it receives.
            var selection = selectionFactory(this);

            this.Owner = owner;

            // Both scroll regions report to the private listener, which routes their changes to
            // OnPrivateSubObjectPropertyChanged. The collections and the selection below register
            // the pane itself as their listener.
            PropertyChangeListenerList.ManageListenerHelper(ref this._rowScrollRegion, rowScrollRegion, this._listener, true);
            PropertyChangeListenerList.ManageListenerHelper(ref this._columnScrollRegion, columnScrollRegion, this._listener, true);
            PropertyChangeListenerList.ManageListenerHelper(ref this._cellValuesInternal, new ObservableCollectionExtended<SpreadsheetCellValueInfo>(), this, false);
            PropertyChangeListenerList.ManageListenerHelper(ref this._shapesInternal, new ObservableCollectionExtended<SpreadsheetShape>(), this, false);
            PropertyChangeListenerList.ManageListenerHelper(ref this._selection, selection, this, true);
            PropertyChangeListenerList.ManageListenerHelper(ref this._dropDownButtons, new ObservableCollectionExtended<SpreadsheetDropDownButton>(), this, false);

            // Must run after the scroll regions are assigned, because the touch helper is built
            // from them.
            this.OnCreated();
        }

        public SpreadsheetColumnScrollRegion ColumnScrollRegion
        {
            get { return this._columnScrollRegion; }
        }

        public SpreadsheetRowScrollRegion RowScrollRegion
        {
            get { return this._rowScrollRegion; }
        }

        public SpreadsheetSelection Selection
        {
            get { return this._selection; }
        }

        public SpreadsheetCellRange VisibleRange
        {
            // Spans rows from the row region's StartIndex to its EndIndex and columns from the
            // column region's StartIndex to its EndIndex. For example, rows 10 to 40 and columns 2
            // to 9 give the block from row 10, column 2 to row 40, column 9.
            get { return new SpreadsheetCellRange(this._rowScrollRegion.StartIndex, this._columnScrollRegion.StartIndex, this._rowScrollRegion.EndIndex, this._columnScrollRegion.EndIndex); }
        }

        internal SpreadsheetSelection ActiveSelection
        {
            // Comes from the row scroll region, not from this pane's own Selection.
            get { return this.RowScrollRegion.ActiveSelection; }
        }

        internal SpreadsheetImageBackground Background
        {
            get { return this._background; }
            set
            {
                // Only an actual change raises Background, so assigning the current value is
                // silent.
                if (this._background != value)
                {
                    this._background = value;
                    this.OnPropertyChanged("Background");
                }
            }
        }

        internal SpreadsheetCellRenderInfoArray CellFillArray
        {
            get { return this._cellFillArray; }
            set
            {
                // There is no equality check here, so reassigning the same array still raises
                // CellFillArray. The same holds for the other array properties.
                this._cellFillArray = value;
                this.OnPropertyChanged("CellFillArray");
            }
        }

        internal int CellTextArrangeVersion
        {
            get { return this._cellTextLayoutVersion; }
            set
            {
                if (this._cellTextLayoutVersion != value)
                {
                    this._cellTextLayoutVersion = value;
                    this.OnPropertyChanged("CellTextArrangeVersion");
                }
            }
        }

        internal MDList<SpreadsheetCellValueInfo> CellValueArray
        {
            get { return this._cellValueArray; }
            set
            {
                this._cellValueArray = value;
                this.OnPropertyChanged("CellValueArray");
            }
        }

        internal ObservableCollectionExtended<SpreadsheetCellValueInfo> CellValuesInternal
        {
            get { return this._cellValuesInternal; }
        }

        internal ObservableCollectionExtended<SpreadsheetDropDownButton> DropDownButtons
        {
            get { return this._dropDownButtons; }
        }

        internal SpreadsheetGridLinePen GridlinePen
        {
            get { return this._gridlinePen; }
            set
            {
                if (this._gridlinePen != value)
                {
                    this._gridlinePen = value;
                    this.OnPropertyChanged("GridlinePen");
                }
            }
        }

        internal bool HideActiveCellContent
        {
            get { return this._hideActiveCellContent; }
            set
            {
                if (this._hideActiveCellContent != value)
                {
                    this._hideActiveCellContent = value;
                    this.OnPropertyChanged("HideActiveCellContent");
                }
            }
        }

        internal MDList<WorksheetHyperlink> HyperlinkArray
        {
            get { return this._hyperlinkArray; }
            set
            {
                this._hyperlinkArray = value;
                this.OnPropertyChanged("HyperlinkArray");
            }
        }

        internal Collections.MDBitArray InvalidCellArray
        {
            get { return this._invalidCellArray; }
            set
            {
                this._invalidCellArray = value;
                this.OnPropertyChanged("InvalidCellArray");
            }
        }

        internal object Panel
        {
            // Reads the target through the weak reference, so a collected panel is seen as absent.
            get { return CoreUtilities.GetWeakReferenceTargetSafe(_panel); }
            set
            {
                // Compares with the live target, so setting the same object does nothing. Setting
                // null drops the weak reference entirely.
                if (value != this.Panel)
                {
                    _panel = value == null ? null : new WeakReference(value);
                    OnPropertyChanged("Panel");
                }
            }
        }

        internal ObservableCollectionExtended<SpreadsheetShape> ShapesInternal
        {
            get { return this._shapesInternal; }
        }

        internal bool SuppressSelectionChanged
        {
            get { return this._suppressSelectionChanged; }
            set { this._suppressSelectionChanged = value; }
        }

        public void ScrollCellIntoView(SpreadsheetCell cell) 
        {
            // Scrolls a one-cell range, first and last row equal, first and last column equal.
            this.ScrollRangeIntoView(new SpreadsheetCellRange(cell.Row, cell.Column)); 
        }
        public void ScrollCellIntoView(string cellAddress) 
        {
            this.ScrollCellIntoView(new SpreadsheetCell(cellAddress));
        }


        public void ScrollColumnIntoView(int index)
        {
            // Only negative indexes are rejected here. An upper bound is left to the owner.
            if (index < 0)
                throw new ArgumentOutOfRangeException();

            // Passes null for rows and the single-column range [index, index], so the request
            // concerns only the column.
            this.Owner.ScrollRangeIntoView(this, null, new IntRange(index, index));
        }

        public void ScrollRangeIntoView(SpreadsheetCellRange range)
        {
            // Splits the range into a row span and a column span and hands both to the owner
            // together with this pane.
            this.Owner.ScrollRangeIntoView(this, new IntRange(range.FirstRow, range.LastRow), new IntRange(range.FirstColumn, range.LastColumn));
        }
        public void ScrollRangeIntoView(string rangeAddress)
        {
            this.ScrollRangeIntoView(new SpreadsheetCellRange(rangeAddress));
        }



        public void ScrollRowIntoView(int index)
        {
            if (index < 0)
                throw new ArgumentOutOfRangeException();

            // Mirror of ScrollColumnIntoView: a single-row range is passed and the column range is
            // null.
            this.Owner.ScrollRangeIntoView(this, new IntRange(index, index), null);
        }

        internal SpreadsheetCell GetCellFromRelativePoint(Point pt)
        {
            // Y resolves the row through the row region and X resolves the column through the
            // column region, with both offsets relative to the pane.
            return new SpreadsheetCell(
                this.RowScrollRegion.GetItemFromRelativeOffset(pt.Y).Index,
                this.ColumnScrollRegion.GetItemFromRelativeOffset(pt.X).Index);
        }

        void OnCreated()
        {
            // Touch scrolling drives the same two regions that this pane exposes.
            this._scrollTouchHelper = new SpreadsheetTouchScrollHelper(this._rowScrollRegion, this._columnScrollRegion);
        }

        #region IPropertyChangeListener members
        private void OnPrivateSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            // A null property name becomes empty and matches no case, so it is ignored.
            switch (property ?? "")
            {
                case "StartIndex":
                case "EndIndex":
                    // Start or end changes from any other sender do not affect VisibleRange, so
                    // they are ignored.
                    if (sender == this.RowScrollRegion ||
                        sender == this.ColumnScrollRegion)
                    {
                        this.OnPropertyChanged("VisibleRange");
                    }
                    break;
            }
        }

        private static void OnPrivateSubObjectPropertyChanged(
            SpreadsheetPane pane,
            object sender,
            string property,
            object extraInfo)
        {
            // Static form that takes the pane as its first argument and forwards to the instance
            // handler above.
            pane.OnPrivateSubObjectPropertyChanged(sender, property, extraInfo);
        }
        #endregion //IPropertyChangeListener members
    }
}
