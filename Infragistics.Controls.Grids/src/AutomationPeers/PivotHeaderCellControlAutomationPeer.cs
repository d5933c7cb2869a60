/*
 * Presents a pivot grid header cell control to UI automation clients, answering the value,
 * selection item, expand/collapse and invoke patterns itself. Each pattern member reads or changes
 * state on the control's Cell and on that cell's Grid. Row header cells map to row selection and
 * column header cells map to column selection. The peer listens to the control's property changes
 * and to the grid's three selected-item collections, and turns them into automation
 * property-changed events. Those events are raised only when some automation client is listening
 * for property changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Collections.Specialized;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids.AutomationPeers
{
    /// <summary>
    /// Exposes a PivotHeaderCellControl to UI automation.
    /// </summary>
    public class PivotHeaderCellControlAutomationPeer : FrameworkElementAutomationPeer, IValueProvider, ISelectionItemProvider, IExpandCollapseProvider, IInvokeProvider
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PivotHeaderCellControlAutomationPeer.
        /// </summary>
        /// <param name="cellControl">PivotHeaderCellControl to be represented by the automation peer.</param>
        public PivotHeaderCellControlAutomationPeer(PivotHeaderCellControl cellControl)
            : base(cellControl)
        {
            this.CellControl = cellControl;
            // Listening to the control's own changes lets the peer react to a Cell assigned after
            // construction; CellControl_PropertyChanged handles that case.
            this.CellControl.PropertyChanged += new PropertyChangedEventHandler(this.CellControl_PropertyChanged);
            // When a cell is already present, the grid's selected cells, rows and columns all feed
            // the same handler, so a change in any of the three raises a selection event for this
            // peer.
            if (this.CellControl.Cell != null)
            {
                this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.CollectionChanged +=
                    new NotifyCollectionChangedEventHandler(this.SelectedCells_SelectionChanged);
               this.CellControl.Cell.Grid.SelectionSettings.SelectedRows.CollectionChanged +=
                   new NotifyCollectionChangedEventHandler(this.SelectedCells_SelectionChanged);
               this.CellControl.Cell.Grid.SelectionSettings.SelectedColumns.CollectionChanged +=
                    new NotifyCollectionChangedEventHandler(this.SelectedCells_SelectionChanged);
            }
        }

        #endregion // Constructor

        #region Properties

        /// <summary>
        /// Gets the PivotHeaderCellControl that is represented by this automation peer.
        /// </summary>
        public PivotHeaderCellControl CellControl { get; set; }

        /// <summary>
        /// Gets a value indicating whether this control is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// Gets the value of this control.
        /// </summary>
        public string Value
        {
            get
            {
                // Starts as an empty string, which is returned when there is no header cell or the
                // header cell has no member; otherwise the member's caption is returned.
                var value = string.Empty;
                if (this.CellControl.HeaderCell != null &&
                    this.CellControl.HeaderCell.Member != null)
                {
                    value = this.CellControl.HeaderCell.Member.Caption;
                }
                return value;
            }
        }

        /// <summary>
        /// Sets the value of this control.
        /// </summary>
        /// <param name="value">The value to set.</param>
        public void SetValue(string value)
        {
        }

        /// <summary>
        /// Gets a value indicating whether the cell is selected or not.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                if (this.CellControl.Cell != null)
                {
                    if (this.CellControl.Cell.Grid != null)
                    {
                        // A row header cell reports the selection state of its RealRowSelect, and
                        // a column header cell reports that of its RealColumn. Any other cell
                        // type, or a missing cell or grid, reads as not selected.
                        var rowHeaderCell = this.CellControl.Cell as PivotRowHeaderCell;
                        if (rowHeaderCell != null)
                        {
                            return rowHeaderCell.RealRowSelect.IsSelected;
                        }
                        var columnHeaderCell = this.CellControl.Cell as PivotColumnHeaderCell;
                        if (columnHeaderCell != null)
                        {
                            return columnHeaderCell.RealColumn.IsSelected;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Gets an IRawElementProviderSimple that respresent the container that manages the
        /// selection of the item.
        /// </summary>
        public IRawElementProviderSimple SelectionContainer
        {
            get
            {
                if (this.CellControl.Cell != null)
                {
                    if (this.CellControl.Cell.Grid != null)
                    {
                        var cell = this.CellControl.Cell as PivotHeaderCell;
                        if (cell != null)
                        {
                            // Only a row header cell whose data row has a realized control yields
                            // a container, and that container is the row control's peer. Column
                            // header cells and rows without a control give null.
                            var rowHeaderCell = cell as PivotRowHeaderCell;
                            if (rowHeaderCell != null)
                            {
                                if (rowHeaderCell.DataRow != null &&
                                    rowHeaderCell.DataRow.Control != null)
                                {
                                    // Reuses the row control's existing peer when it has one and
                                    // creates one otherwise, so repeated calls report the same
                                    // peer.
                                    AutomationPeer peer = UIElementAutomationPeer.FromElement(rowHeaderCell.DataRow.Control) ?? UIElementAutomationPeer.CreatePeerForElement(rowHeaderCell.DataRow.Control);
                                    return this.ProviderFromPeer(peer);
                                }
                            }
                        }
                    }
                }
                return null;
            }
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Adds the item to the SelectedItems collection and unselects
        /// any selected items if required.
        /// </summary>
        public void AddToSelection()
        {
            if (this.CellControl.Cell != null)
            {
                if (this.CellControl.Cell.Grid != null)
                {
                    // A row header cell is handled first; the return at the end of its branch
                    // keeps it from also being tested as a column header cell.
                    var rowHeaderCell = this.CellControl.Cell as PivotRowHeaderCell;
                    if (rowHeaderCell != null)
                    {

                        // With no selection settings, or with single row selection, the row is
                        // selected through the grid's SelectRow as a click, passing
                        // RealRowSpanSelect as the span. With PivotSelectionType.None, neither
                        // branch runs and nothing is selected.
                        if (rowHeaderCell.Grid.SelectionSettings == null ||
                            rowHeaderCell.Grid.SelectionSettings.RowSelection == PivotSelectionType.Single)
                        {
                            rowHeaderCell.Grid.SelectRow(rowHeaderCell.RealRowSelect, PivotInvokeAction.Click, rowHeaderCell.RealRowSpanSelect);
                        }
                        else if (rowHeaderCell.Grid.SelectionSettings.RowSelection == PivotSelectionType.Multiple)
                        {
                            var grid = rowHeaderCell.Grid;
                            var startIndex = rowHeaderCell.RealRowSelect.Index;
                            // Multiple selection adds each data row covered by the header's span
                            // straight to SelectedRows. Example: a RealRowSelect.Index of 4 and a
                            // RealRowSpan of 3 add DataRows 4, 5 and 6.
                            for (int i = startIndex; i < startIndex + rowHeaderCell.RealRowSpan; i++)
                            {
                                grid.SelectionSettings.SelectedRows.Add(grid.DataRows[i]);
                            }
                        }
                        return;
                    }
                    var columnHeaderCell = this.CellControl.Cell as PivotColumnHeaderCell;
                    if (columnHeaderCell != null)
                    {
                        // Columns follow the same rule as rows: SelectColumn as a click for
                        // missing settings or single selection, and direct adds for multiple
                        // selection. RealColumnSpan is used in both cases.
                        if (columnHeaderCell.Grid.SelectionSettings == null ||
                            columnHeaderCell.Grid.SelectionSettings.ColumnSelection == PivotSelectionType.Single)
                        {
                            columnHeaderCell.Grid.SelectColumn(columnHeaderCell.RealColumn, PivotInvokeAction.Click, columnHeaderCell.RealColumnSpan);
                        }
                        else if (columnHeaderCell.Grid.SelectionSettings.ColumnSelection == PivotSelectionType.Multiple)
                        {
                            var grid = columnHeaderCell.Grid;
                            var startIndex = columnHeaderCell.RealColumn.Index;
                            // Example: a RealColumn.Index of 2 and a RealColumnSpan of 2 add
                            // DataColumns 2 and 3 to SelectedColumns.
                            for (int i = startIndex; i < startIndex + columnHeaderCell.RealColumnSpan; i++)
                            {
                                grid.SelectionSettings.SelectedColumns.Add(grid.DataColumns[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the item from the control's SelectedItems collection.
        /// </summary>
        public void RemoveFromSelection()
        {
            // Removal does not look at the selection mode. It takes out every row or column in the
            // header's span, using the same index range as the multiple-selection path of
            // AddToSelection.
            if (this.CellControl.Cell != null)
            {
                if (this.CellControl.Cell.Grid!=null)
                {
                    var rowHeaderCell = this.CellControl.Cell as PivotRowHeaderCell;
                    if (rowHeaderCell!=null)
                    {
                        var grid = rowHeaderCell.Grid;
                        var startIndex = rowHeaderCell.RealRowSelect.Index;
                        // Example: a RealRowSelect.Index of 4 and a RealRowSpan of 3 remove
                        // DataRows 4, 5 and 6 from SelectedRows.
                        for (int i = startIndex; i < startIndex + rowHeaderCell.RealRowSpan; i++)
                        {
                            grid.SelectionSettings.SelectedRows.Remove(grid.DataRows[i]);
                        }
                        return;
                    }
                    var columnHeaderCell = this.CellControl.Cell as PivotColumnHeaderCell;
                    if (columnHeaderCell !=null)
                    {
                        var grid = columnHeaderCell.Grid;
                        var startIndex = columnHeaderCell.RealColumn.Index;
                        for (int i = startIndex; i < startIndex + columnHeaderCell.RealColumnSpan; i++)
                        {
                            grid.SelectionSettings.SelectedColumns.Remove(grid.DataColumns[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the control and unselects any selected items.
        /// </summary>
        public void Select()
        {
            // Unlike AddToSelection, this method never consults the selection settings. It always
            // goes through SelectRow or SelectColumn as a click.
            if (this.CellControl != null &&
                this.CellControl.Cell != null)
            {
                var rowHeaderCell = this.CellControl.Cell as PivotRowHeaderCell;
                if (rowHeaderCell != null)
                {
                    rowHeaderCell.Grid.SelectRow(rowHeaderCell.RealRowSelect, PivotInvokeAction.Click, rowHeaderCell.RealRowSpanSelect);
                }

                // The column test is separate from the row test, so the call goes to SelectRow or
                // SelectColumn according to the cell's type.
                var columnHeaderCell = this.CellControl.Cell as PivotColumnHeaderCell;
                if (columnHeaderCell != null)
                {
                    columnHeaderCell.Grid.SelectColumn(columnHeaderCell.RealColumn, PivotInvokeAction.Click, columnHeaderCell.RealColumnSpan);
                }
            }
        }
        #endregion // Methods

        #region IExpandCollapseProvider Members

        /// <summary>
        /// Gets the collapsed or expanded state of the element.
        /// </summary>
        public ExpandCollapseState ExpandCollapseState
        {
            get
            {
                // Only Expanded and Collapsed are reported, and the result follows the control's
                // IsExpanded flag alone.
                if (this.CellControl.IsExpanded)
                {
                    return ExpandCollapseState.Expanded;
                }
                return ExpandCollapseState.Collapsed;
            }
        }

        /// <summary>
        /// Collapses the element.
        /// </summary>
        public void Collapse()
        {
            // Collapse and Expand act only through the control's IsExpanded flag, which is the
            // same flag ExpandCollapseState reads.
            this.CellControl.IsExpanded = false;
        }

        /// <summary>
        /// Expands the element.
        /// </summary>
        public void Expand()
        {
            this.CellControl.IsExpanded = true;
        }

        #endregion

        #region IInvokeProvider Members

        /// <summary>
        /// Sends a request to activate a control. Control activation initiates an action that is unique to the 
        /// control and occurs as a result of a user action. For example, a Button control initiates its Click event.
        /// </summary>
        public void Invoke()
        {
            // Invoke does nothing when the control has no cell; otherwise it calls the cell's
            // OnCellClick.
            if (this.CellControl.Cell != null)
            {
                this.CellControl.Cell.OnCellClick();
            }
        }

        #endregion

        #region Overrides of AutomationPeer

        /// <summary>
        /// Gets the control type of the associated PivotHeaderCellControl. This method is called by GetAutomationControlType.
        /// </summary>
        /// <returns>The data item automation control type.</returns>
        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            // Header cells are reported with the data item control type.
            return AutomationControlType.DataItem;
        }

        /// <summary>
        /// Gets the class name of the owner of this automation peer. This method is called by GetClassName.
        /// </summary>
        /// <returns>The type name.</returns>
        protected override string GetClassNameCore()
        {
            // Owner is the control passed to the constructor, so this returns its runtime type
            // name, which may be a derived row or column header control type.
            return Owner.GetType().Name;
        }

        /// <summary>
        /// Gets the text label of the PivotHeaderCellControl that is associated with this automation peer. Called by GetName.
        /// </summary>
        /// <returns>The first non-empty value from: the control name, the cell's ToString(), the control class name.</returns>
        protected override string GetNameCore()
        {
            // The name is looked up in this order: the control's Name, then the cell's ToString
            // text, then the control's type name. Example: an unnamed control whose cell's
            // ToString returns empty text is announced by its type name.
            if (string.IsNullOrEmpty(this.CellControl.Name))
            {
                if (this.CellControl.Cell != null)
                {
                    string result = this.CellControl.Cell.ToString();
                    if (!string.IsNullOrEmpty(result))
                    {
                        return result;
                    }
                }

                return this.CellControl.GetType().Name;
            }

            return this.CellControl.Name;
        }

        public override object GetPattern(PatternInterface patternInterface)
        {
            // The peer itself implements each of the four patterns listed here. Every other
            // pattern request goes to the base peer.
            if (patternInterface == PatternInterface.SelectionItem ||
                patternInterface == PatternInterface.Value ||
                patternInterface == PatternInterface.ExpandCollapse || 
                 (patternInterface == PatternInterface.Invoke ))
            {
                return this;
            }
            return base.GetPattern(patternInterface);
        }

        #endregion

        public void RaiseExpandCollapseChangedEvent(ExpandCollapseState oldValue, ExpandCollapseState newValue)
        {
            // Checking for listeners first skips raising the event when no automation client is
            // subscribed to property changes.
            if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
            {
                RaisePropertyChangedEvent(ExpandCollapsePatternIdentifiers.ExpandCollapseStateProperty, oldValue, newValue);
            }
        }

        private void RaiseSceectionChangedEvent(bool oldValue, bool newValue)
        {
            // As with expand/collapse, the IsSelected change is raised only when a
            // property-changed listener exists.
            if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
            {
                this.RaisePropertyChangedEvent(SelectionItemPatternIdentifiers.IsSelectedProperty, oldValue, newValue);
            }
        }

        #region Private methods

        void CellControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the Cell property is handled. When the new cell is non-null, the
            // peer subscribes to the cell's property changes and to its grid's three selection
            // collections.
            if (e.PropertyName == "Cell")
            {
                if (this.CellControl.Cell != null)
                {
                    // Subscribing to the cell lets Cell_PropertyChanged turn changes to its toggle
                    // visibility into expand/collapse events.
                    this.CellControl.Cell.PropertyChanged +=
                        new PropertyChangedEventHandler(this.Cell_PropertyChanged);
                    this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.CollectionChanged +=
                        new NotifyCollectionChangedEventHandler(this.SelectedCells_SelectionChanged);
                    this.CellControl.Cell.Grid.SelectionSettings.SelectedRows.CollectionChanged +=
                       new NotifyCollectionChangedEventHandler(this.SelectedCells_SelectionChanged);
                    this.CellControl.Cell.Grid.SelectionSettings.SelectedColumns.CollectionChanged +=
                        new NotifyCollectionChangedEventHandler(this.SelectedCells_SelectionChanged);
                }
            }
        }

        void Cell_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change to IsToggleVisible is reported as an expand/collapse transition. The new
            // state is the control's current IsExpanded and the old state is its opposite.
            // Example: when IsExpanded is true, the event goes from Collapsed to Expanded.
            if (e.PropertyName == "IsToggleVisible")
            {
                if (this.CellControl.IsExpanded)
                {
                    RaiseExpandCollapseChangedEvent(ExpandCollapseState.Collapsed, ExpandCollapseState.Expanded);
                }
                else
                {
                    RaiseExpandCollapseChangedEvent(ExpandCollapseState.Expanded, ExpandCollapseState.Collapsed);
                }
            }
        }

        void SelectedCells_SelectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // No event is raised while the control has no cell.
            if (this.CellControl.Cell != null)
            {
                // isSelected is true whenever the grid holds any selected cell, row or column, not
                // only this header's own, and the old value passed on is its negation. Example:
                // removing the last selected row with nothing else selected reports true to false.
                var isSelected = this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.Count > 0 ||
                                 this.CellControl.Cell.Grid.SelectionSettings.SelectedRows.Count > 0 ||
                                 this.CellControl.Cell.Grid.SelectionSettings.SelectedColumns.Count > 0;
                RaiseSceectionChangedEvent(!isSelected, isSelected);
            }
        }
        #endregion // Private methods
    }
}
