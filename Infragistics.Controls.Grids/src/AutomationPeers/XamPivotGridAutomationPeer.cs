using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids.AutomationPeers
{
    /// <summary>
    /// XamPivotGridAutomationPeer class.
    /// </summary>
    public class XamPivotGridAutomationPeer : FrameworkElementAutomationPeer, ITableProvider, IGridProvider, IScrollProvider, ISelectionProvider
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the XamPivotGridAutomationPeer.
        /// </summary>
        /// <param name="pivotGrid">XamPivotGrid to be represented by the automation peer.</param>
        public XamPivotGridAutomationPeer(XamPivotGrid pivotGrid)
            : base(pivotGrid)
        {
            // Column selection changes are not hooked here; only cell and row selection raise the
            // Selection property event.
            this.PivotGrid = pivotGrid;
            this.PivotGrid.SelectionSettings.SelectedCells.CollectionChanged +=
                new NotifyCollectionChangedEventHandler(this.SelectedCells_CollectionChanged);

            this.PivotGrid.SelectionSettings.SelectedRows.CollectionChanged +=
                new NotifyCollectionChangedEventHandler(this.SelectedRows_CollectionChanged);
        }


        #endregion // Constructor

        #region Properties

        /// <summary>
        /// Gets the XamPivotGrid that is represented by the associated XamPivotGridAutomationPeer.
        /// </summary>
        public XamPivotGrid PivotGrid { get; set; }

        #region OptionalImplementation
        /// <summary>
        /// Gets the horizontal ScrollBar object.
        /// </summary>
        System.Windows.Controls.Primitives.ScrollBar HorizontalScrollBar
        {
            get
            {
                // Null when the grid has no scroll bar in that direction, which makes the matching
                // Scrollable property false.
                IPivotScrollInfo info = this.PivotGrid;
                if (info != null)
                {
                    return info.HorizontalScrollBar;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the vertical ScrollBar object.
        /// </summary>
        System.Windows.Controls.Primitives.ScrollBar VerticalScrollBar
        {
            get
            {
                IPivotScrollInfo info = this.PivotGrid;
                if (info != null)
                {
                    return info.VerticalScrollBar;
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the number of columns in the grid.
        /// </summary>
        public int ColumnCount
        {
            get { return this.PivotGrid.DataColumns.Count; }
        }

        /// <summary>
        /// Returns the number of rows in the grid.
        /// </summary>
        public int RowCount
        {
            get { return this.PivotGrid.DataRows.Count; }
        }

        /// <summary>
        /// Returns a cell provider for the cell at a specified location in the grid.
        /// </summary>
        /// <param name="row">The cell row number, zero-based.</param>
        /// <param name="column">The cell column number, zero-based.</param>
        public IRawElementProviderSimple GetItem(int row, int column)
        {
            // Out-of-range or negative indices return null rather than throwing.
            if (row >= 0 && row < PivotGrid.DataRows.Count && column >= 0 && column < PivotGrid.DataColumns.Count)
            {
                var cell = PivotGrid.DataRows[row].Cells[column];
                // For a cell with no realized control, a detached PivotCellControl is attached to
                // the cell so a peer can still be returned.
                if (cell.Control == null)
                {
                    var cellControl = new PivotCellControl();
                    cellControl.OnAttached(cell);
                    var peer = new PivotCellControlAutomationPeer(cellControl);
                    return this.ProviderFromPeer(peer);
                }

                AutomationPeer cellPeer = UIElementAutomationPeer.FromElement(cell.Control) ?? UIElementAutomationPeer.CreatePeerForElement(cell.Control);
                return this.ProviderFromPeer(cellPeer);
            }

            return null;
        }

        /// <summary>
        /// Scrolls the visible region of the grid.
        /// </summary>
        /// <param name="horizontalAmount">Horizontal scroll amount.</param>
        /// <param name="verticalAmount">Vertical scroll amount.</param>
        public void Scroll(ScrollAmount horizontalAmount, ScrollAmount verticalAmount)
        {
            //Horizontal
            if (this.HorizontallyScrollable)
            {
                // NoScroll and any other amount leave the position unchanged; the scroll bar does
                // its own range handling.
                switch (horizontalAmount)
                {
                    case ScrollAmount.SmallIncrement:
                        this.HorizontalScrollBar.Value += this.HorizontalScrollBar.SmallChange;
                        break;
                    case ScrollAmount.SmallDecrement:
                        this.HorizontalScrollBar.Value -= this.HorizontalScrollBar.SmallChange;
                        break;
                    case ScrollAmount.LargeIncrement:
                        this.HorizontalScrollBar.Value += this.HorizontalScrollBar.LargeChange;
                        break;
                    case ScrollAmount.LargeDecrement:
                        this.HorizontalScrollBar.Value -= this.HorizontalScrollBar.LargeChange;
                        break;
                }
            }

            //Vertical
            if (this.VerticallyScrollable)
            {
                switch (verticalAmount)
                {
                    case ScrollAmount.SmallIncrement:
                        this.VerticalScrollBar.Value += this.VerticalScrollBar.SmallChange;
                        break;
                    case ScrollAmount.SmallDecrement:
                        this.VerticalScrollBar.Value -= this.VerticalScrollBar.SmallChange;
                        break;
                    case ScrollAmount.LargeIncrement:
                        this.VerticalScrollBar.Value += this.VerticalScrollBar.LargeChange;
                        break;
                    case ScrollAmount.LargeDecrement:
                        this.VerticalScrollBar.Value -= this.VerticalScrollBar.LargeChange;
                        break;
                }
            }
        }

        /// <summary>
        /// Scrolls the visible region of the grid.
        /// </summary>
        /// <param name="horizontalPercent">The horizontal scroll position as a percentage of the total content area within the grid.</param>
        /// <param name="verticalPercent">The vertical scroll position as a percentage of the total content area within the grid.</param>
        public void SetScrollPercent(double horizontalPercent, double verticalPercent)
        {
            if (this.HorizontallyScrollable)
            {
                // The percentage is clamped to 0..100; for example 150 becomes 1.0 and sets Value
                // to Maximum, and 25 on a 0..200 range sets Value to 50.
                double newHorPercent = horizontalPercent / 100.0d;
                if (newHorPercent > 1)
                {
                    newHorPercent = 1;
                }
                if (newHorPercent < 0)
                {
                    newHorPercent = 0;
                }
                this.HorizontalScrollBar.Value = this.HorizontalScrollBar.Minimum + (this.HorizontalScrollBar.Maximum - this.HorizontalScrollBar.Minimum) * newHorPercent;
            }
            if (this.VerticallyScrollable)
            {
                double newVertPercent = verticalPercent / 100.0d;
                if (newVertPercent > 1)
                {
                    newVertPercent = 1;
                }

                if (newVertPercent < 0)
                {
                    newVertPercent = 0;
                }
                this.VerticalScrollBar.Value = this.VerticalScrollBar.Minimum + (this.VerticalScrollBar.Maximum - this.VerticalScrollBar.Minimum) * newVertPercent;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the grid can scroll horizontally.
        /// </summary>
        public bool HorizontallyScrollable
        {
            get { return this.HorizontalScrollBar != null; }
        }

        /// <summary>
        /// The horizontal scroll position of the grid.
        /// </summary>
        public double HorizontalScrollPercent
        {
            get
            {
                if (this.HorizontallyScrollable)
                {
                    // Returns -1 when the grid cannot scroll this way; a bar whose Maximum equals
                    // Minimum divides by zero.
                    return ((this.HorizontalScrollBar.Value - this.HorizontalScrollBar.Minimum) / (this.HorizontalScrollBar.Maximum - this.HorizontalScrollBar.Minimum)) * 100d;
                }
                return -1d;
            }
        }

        /// <summary>
        /// Returns the range of the horizontal scroll bar.
        /// </summary>
        public double HorizontalViewSize
        {
            get
            {
                if (this.HorizontalScrollBar != null)
                {
                    // The view size is reported as the scroll bar's full range, not its viewport.
                    return this.HorizontalScrollBar.Maximum - this.HorizontalScrollBar.Minimum;
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the grid can scroll vertically.
        /// </summary>
        public bool VerticallyScrollable
        {
            get { return this.VerticalScrollBar != null; }
        }

        /// <summary>
        /// The vertical scroll position of the grid.
        /// </summary>
        public double VerticalScrollPercent
        {
            get
            {
                if (this.VerticallyScrollable)
                {
                    return ((this.VerticalScrollBar.Value - this.VerticalScrollBar.Minimum) / (this.VerticalScrollBar.Maximum - this.VerticalScrollBar.Minimum)) * 100d;
                }
                return -1d;
            }
        }

        /// <summary>
        /// Returns the range of the vertical scroll bar.
        /// </summary>
        public double VerticalViewSize
        {
            get
            {
                if (this.VerticalScrollBar != null)
                {
                    return this.VerticalScrollBar.Maximum - this.VerticalScrollBar.Minimum;
                }
                return 0;
            }
        }
        #endregion // OptionalImplementation

        /// <summary>
        /// Gets a value indicating whether the grid allows more than one selected item.
        /// </summary>
        public bool CanSelectMultiple
        {
            get
            {
                // True when any of column, row or cell selection allows multiple items.
                if (this.PivotGrid.SelectionSettings.ColumnSelection == PivotSelectionType.Multiple ||
                    this.PivotGrid.SelectionSettings.RowSelection == PivotSelectionType.Multiple ||
                    this.PivotGrid.SelectionSettings.CellSelection == PivotSelectionType.Multiple)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns an array of providers for selected cells or rows in the grid.
        /// </summary>
        public IRawElementProviderSimple[] GetSelection()
        {
            var elements = new List<IRawElementProviderSimple>();

            // Selected rows take precedence; selected cells are reported only when no row is
            // selected, and selected columns never.
            if (this.PivotGrid.SelectionSettings.SelectedRows.Count > 0)
            {
                for (int i = 0; i < PivotGrid.SelectionSettings.SelectedRows.Count; i++)
                {
                    UIElement element = PivotGrid.SelectionSettings.SelectedRows[i].Control;
                    if (element == null)
                    {
                        continue;
                    }
                    var peer = UIElementAutomationPeer.FromElement(element) ?? UIElementAutomationPeer.CreatePeerForElement(element);
                    elements.Add(this.ProviderFromPeer(peer));
                }
            }
            else
            {
                for (int i = 0; i < PivotGrid.SelectionSettings.SelectedCells.Count; i++)
                {

                    UIElement element = PivotGrid.SelectionSettings.SelectedCells[i].Control;
                    if (element == null)
                    {
                        continue;
                    }
                    var peer = UIElementAutomationPeer.FromElement(element) ?? UIElementAutomationPeer.CreatePeerForElement(element);
                    elements.Add(this.ProviderFromPeer(peer));

                }
            }
            return elements.ToArray();
        }

        /// <summary>
        /// Gets a value indicating whether the grid requires at least one selected item.
        /// </summary>
        public bool IsSelectionRequired
        {
            get
            {
                return false;
            }
        }

        #region Overrides of AutomationPeer

        public override object GetPattern(PatternInterface patternInterface)
        {
            // Selection is implemented but not returned here, so those requests fall through to
            // the base peer.
            if (patternInterface == PatternInterface.Table ||
                patternInterface == PatternInterface.Grid ||
                patternInterface == PatternInterface.Scroll)
            {
                return this;
            }
            return base.GetPattern(patternInterface);
        }

        #endregion

        #endregion // Properties

        #region Overrides of AutomationPeer

        /// <summary>
        /// Gets the control type of the associated XamPivotGrid. This method is called by GetAutomationControlType.
        /// </summary>
        /// <returns>The data grid automation control type.</returns>
        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.DataGrid;
        }

        /// <summary>
        /// Gets the class name of the associated XamPivotGrid. This method is called by GetClassName.
        /// </summary>
        /// <returns>The type name.</returns>
        protected override string GetClassNameCore()
        {
            return PivotGrid.GetType().Name;
        }

        /// <summary>
        /// Gets the text label of the XamPivotGrid that is associated with this XamPivotGridAutomationPeer. Called by GetName.
        /// </summary>
        /// <returns>The XamPivotGrid name, or its class name if the name is empty.</returns>
        protected override string GetNameCore()
        {
            if (string.IsNullOrEmpty(PivotGrid.Name))
            {
                return PivotGrid.GetType().Name;
            }
            return PivotGrid.Name;
        }
        #endregion

        #region Private methods

        private void RaiseSelectionChangedEvent(int oldSelectionCount, int newSelectionCount)
        {
            // Raised only when the counts differ, so a replace of equal size raises nothing.
            if (oldSelectionCount != newSelectionCount)
            {
                if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
                {
                   this.RaisePropertyChangedEvent(SelectionPatternIdentifiers.SelectionProperty, oldSelectionCount, newSelectionCount);
                }
            }
        }

        private void SelectedCells_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add and remove notifications carry only one of OldItems or NewItems, so only
            // replace-style changes reach the event.
            if (e.OldItems != null && e.NewItems != null)
            {
                RaiseSelectionChangedEvent(e.OldItems.Count, e.NewItems.Count);
            }
        }

        private void SelectedRows_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null && e.NewItems != null)
            {
                RaiseSelectionChangedEvent(e.OldItems.Count, e.NewItems.Count);
            }
        }
        #endregion // Private methods

        #region IGridProvider Members

        /// <summary>
        /// Retrieves the column headers associated with a cell.
        /// </summary>
        public IRawElementProviderSimple[] GetColumnHeaders()
        {
            var headers = new List<IRawElementProviderSimple>();
            for (int i = 0; i < PivotGrid.GridLayout.ColumnHeaderCells.Count; i++)
            {
                var headerCell = PivotGrid.GridLayout.ColumnHeaderCells[i];
                var element = headerCell.Control;
                if (element != null)
                {
                    var peer = UIElementAutomationPeer.FromElement(element) ?? UIElementAutomationPeer.CreatePeerForElement(element);
                    headers.Add(this.ProviderFromPeer(peer));
                }
                else
                {
                    // Header cells without a realized control get a detached control attached to
                    // them so each header still has a peer.
                    var control = new PivotColumnHeaderCellControl();
                    control.OnAttached(headerCell);
                    var peer = new PivotHeaderCellControlAutomationPeer(control);
                    headers.Add(this.ProviderFromPeer(peer));
                }
            }
            return headers.ToArray();
        }

        /// <summary>
        /// Retrieves the row headers associated with a cell.
        /// </summary>
        public IRawElementProviderSimple[] GetRowHeaders()
        {
            var headers = new List<IRawElementProviderSimple>();
            for (int i = 0; i < PivotGrid.GridLayout.RowHeaderCells.Count; i++)
            {
                var headerCell = PivotGrid.GridLayout.RowHeaderCells[i];
                var element = headerCell.Control;
                if (element != null)
                {
                    var peer = UIElementAutomationPeer.FromElement(element) ?? UIElementAutomationPeer.CreatePeerForElement(element);
                    headers.Add(this.ProviderFromPeer(peer));
                }
                else
                {
                    var control = new PivotRowHeaderCellControl();
                    control.OnAttached(headerCell);
                    var peer = new PivotHeaderCellControlAutomationPeer(control);
                    headers.Add(this.ProviderFromPeer(peer));
                }
            }
            return headers.ToArray();
        }

        /// <summary>
        /// Gets a primary direction of traversal for the table.
        /// </summary>
        public RowOrColumnMajor RowOrColumnMajor
        {
            // Headers exist on both axes, so no single traversal direction is claimed.
            get { return RowOrColumnMajor.Indeterminate; }
        }

        #endregion
    }
}
