using System.Linq;
namespace Infragistics.Controls.Grids.AutomationPeers
{
    using Infragistics.Controls.Grids.Primitives;
    using Infragistics.Olap.Data;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Automation.Provider;

    /// <summary>
    /// Represents the automation peer for the <see cref="Infragistics.Controls.Grids.Primitives.PivotCellControl" />
    /// </summary>
    /// <remarks>
    ///     <para class="body">
    ///         The automation peer provides programmatic access to all the other UIElements which are near
    /// the concerned UIElement.
    ///     </para>
    /// </remarks>
    /// <seealso cref="Infragistics.Controls.Grids.Primitives.PivotCellControl" />
    public class PivotCellControlAutomationPeer : FrameworkElementAutomationPeer, IValueProvider, ISelectionItemProvider, IInvokeProvider
    {
        /// <summary>
        /// Initializes a new instance of <see cref="Infragistics.Controls.Grids.AutomationPeers.PivotCellControlAutomationPeer" />
        /// </summary>
        /// <param name="cellControl">Infragistics.Controls.Grids.Primitives.PivotCellControl for which this peer is being instantiated.</param>
        public PivotCellControlAutomationPeer(PivotCellControl cellControl): base(cellControl)
        {
            CellControl = cellControl;
            
            // Listens for Cell changes so the selection handlers can be attached once a cell
            // arrives.
            this.CellControl.PropertyChanged += new PropertyChangedEventHandler(CellControl_PropertyChanged);
            // Without a cell at construction, subscription waits for the Cell property change.
            if (this.CellControl.Cell != null)
            {
                // The same handler watches cell, row and column selection. Handlers are added here
                // and re-attached on every Cell change, so a grid holds one subscription per
                // collection to this peer.
                this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.CollectionChanged += new NotifyCollectionChangedEventHandler(SelectedCells_SelectionChanged);
                this.CellControl.Cell.Grid.SelectionSettings.SelectedRows.CollectionChanged += new NotifyCollectionChangedEventHandler(SelectedCells_SelectionChanged);
                this.CellControl.Cell.Grid.SelectionSettings.SelectedColumns.CollectionChanged += new NotifyCollectionChangedEventHandler(SelectedCells_SelectionChanged);
            }
        }

        /// <summary>
        /// Gets/sets the Infragistics.Controls.Grids.Primitives.PivotCellControl associated with this peer.
        /// </summary>
        public PivotCellControl CellControl { get; set; }

        /// <summary>
        /// Gets value indicating IVallueProvider has write capabilities.
        /// </summary>
        public bool IsReadOnly 
        {
            get
            {
                // Always read-only; SetValue ignores its input.
                return true;
            }
        }

        /// <summary>
        /// Gets the value of the automation peer.
        /// </summary>
        /// <returns>Value</returns>
        public string Value 
        {
            get
            {
                string result = string.Empty;
                // Empty when there is no cell or its data is not an ICell; otherwise the
                // formatted, not raw, value is reported.
                if (this.CellControl.Cell != null && this.CellControl.PivotCell.Data != null)
                {
                    var cell = this.CellControl.PivotCell.Data as ICell;
                    if (cell != null)
                    {
                        result = cell.FormattedValue;
                    }
                }

                return result;

            }
        }

        /// <summary>
        /// Sets the value of the automation peer.
        /// </summary>
        /// <param name="value">Value that needs to be set.</param>
        public void SetValue(string value)
        {

        }

        /// <summary>
        /// Gets a value indicating whether an item is selected.
        /// </summary>
        /// <remarks>true if the item is selected; otherwise, false.</remarks>
        public bool IsSelected 
        {
            get
            {
                // False whenever no cell is attached.
                return this.CellControl.Cell != null && this.CellControl.PivotCell.IsSelected;
            }
        }

        /// <summary>
        /// Gets the UI Automation provider that implements <see cref="T:System.Windows.Automation.Provider.ISelectionProvider" />
        /// and acts as the container for the calling object.
        /// </summary>
        public System.Windows.Automation.Provider.IRawElementProviderSimple SelectionContainer 
        {
            get
            {
                if (this.CellControl.Cell != null && this.CellControl.Cell.Grid != null)
                {
                    PivotCell cell = this.CellControl.Cell as PivotCell;

                    if (cell != null)
                    {
                        // The selection container is the peer of the cell's data row control,
                        // found or created.
                        AutomationPeer peer = UIElementAutomationPeer.FromElement(cell.DataRow.Control) ?? UIElementAutomationPeer.CreatePeerForElement(cell.DataRow.Control);

                        return this.ProviderFromPeer(peer);
                    }


                }
                return null;
            }
        }

        /// <summary>
        /// Adds an element to the selection.
        /// </summary>
        public void AddToSelection()
        {
            // The Contains check keeps the cell from entering the selection list twice; the cell's
            // own flag is set either way.
            if (this.CellControl.Cell != null && this.CellControl.Cell.Grid != null)
            {
                if (!this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.Contains((PivotCell)this.CellControl.Cell))
                {
                    this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.Add((PivotCell)this.CellControl.Cell);
                }
                this.CellControl.PivotCell.SetSelected(true);
            }
        }

        /// <summary>
        /// Removes an element from the selection if possible else is NI.
        /// </summary>
        public void RemoveFromSelection()
        {
            if (this.CellControl.Cell != null && this.CellControl.Cell.Grid != null)
            {
                // The Contains check guards the removal; the cell's flag is cleared even when it
                // was not listed.
                if (this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.Contains((PivotCell)this.CellControl.Cell))
                {
                    this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.Remove((PivotCell)this.CellControl.Cell);
                }
                this.CellControl.PivotCell.SetSelected(false);
            }
        }

        /// <summary>
        /// Selects an element.
        /// </summary>
        public void Select()
        {
            // Selection goes through the grid as a click so the grid applies its own selection
            // rules.
            if (this.CellControl.Cell != null)
            {
                CellControl.Cell.Grid.SelectCell(CellControl.Cell as PivotCell, PivotInvokeAction.Click);
            }
        }

        /// <summary>
        /// Sends the appropriate WM_Click to the element from UIA.
        /// </summary>
        public void Invoke()
        {
            if (this.CellControl.Cell != null)
            {
                // The click handler runs first, then the cell becomes the active cell.
                this.CellControl.Cell.OnCellClick();
                this.CellControl.Cell.Grid.ActiveCell = this.CellControl.PivotCell;
            }
        }

        /// <summary>
        /// Returns the control type for the visual element that is associated with the automation peer.
        /// </summary>
        /// <returns>Control Type of automation peer.</returns>
        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.DataItem;
        }

        /// <summary>
        /// Gets a string that describes the class name  of the owner UIElement.
        /// </summary>
        /// <returns>Name of class.</returns>
        protected override string GetClassNameCore()
        {
            // Owner is the cell control, so this matches the control's runtime type name.
            return this.Owner.GetType().Name;
        }

        /// <summary>
        /// Gets a string that describes the content of the Infragistics.Controls.Grids.Primitives.PivotCellControl element.
        /// </summary>
        /// <returns>A text that describes the content i.e AutomationProperties.Name property or if null class name of the Control.</returns>
        protected override string GetNameCore()
        {
            if (string.IsNullOrEmpty(CellControl.Name))
            {
                return CellControl.GetType().Name;
            }
            return CellControl.Name;
        }

        /// <summary>
        /// Returns the pattern via which the functionality of this peer can be accessed or controlled.
        /// </summary>
        /// <param name="patternInterface">Instance of the PatternInterface enumeration.</param>
        /// <returns>An instance of the class that implements the specified pattern interface for this peer</returns>
        public override object GetPattern(PatternInterface patternInterface)
        {
            // This peer serves as its own provider for SelectionItem, Value and Invoke; other
            // patterns fall to the base.
            if (patternInterface == PatternInterface.SelectionItem)
            {
                return this;
            }

            if (patternInterface == PatternInterface.Value)
            {
                return this;
            }

            if (patternInterface == PatternInterface.Invoke)
            {
                return this;
            }

            return base.GetPattern(patternInterface);
        }

        #region RaiseSceectionChangedEvent
        private void RaiseSceectionChangedEvent(bool oldValue, bool newValue)
        {
            // The event is raised only when a UI Automation client listens, which avoids work
            // otherwise.
            if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
            {
                this.RaisePropertyChangedEvent(SelectionItemPatternIdentifiers.IsSelectedProperty, oldValue, newValue);

            }
        }
        #endregion //RaiseSceectionChangedEvent

        #region CellControl_PropertyChanged
        private void CellControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the Cell property is handled; an incomplete cell or grid chain
            // skips subscription.
            if (e.PropertyName == "Cell")
            {
                if (this.CellControl == null || this.CellControl.Cell == null || this.CellControl.Cell.Grid == null || this.CellControl.Cell.Grid.SelectionSettings == null)
                {
                    return;
                }


                this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.CollectionChanged -= new NotifyCollectionChangedEventHandler(SelectedCells_SelectionChanged);
                this.CellControl.Cell.Grid.SelectionSettings.SelectedRows.CollectionChanged -= new NotifyCollectionChangedEventHandler(SelectedCells_SelectionChanged);
                this.CellControl.Cell.Grid.SelectionSettings.SelectedColumns.CollectionChanged -= new NotifyCollectionChangedEventHandler(SelectedCells_SelectionChanged);
                this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.CollectionChanged += new NotifyCollectionChangedEventHandler(SelectedCells_SelectionChanged);
                this.CellControl.Cell.Grid.SelectionSettings.SelectedRows.CollectionChanged += new NotifyCollectionChangedEventHandler(SelectedCells_SelectionChanged);
                this.CellControl.Cell.Grid.SelectionSettings.SelectedColumns.CollectionChanged += new NotifyCollectionChangedEventHandler(SelectedCells_SelectionChanged);
            }
        }
        #endregion //CellControl_PropertyChanged

        #region SelectedCells_SelectionChanged
        private void SelectedCells_SelectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.CellControl == null || this.CellControl.Cell == null || this.CellControl.Cell.Grid == null || this.CellControl.Cell.Grid.SelectionSettings == null)
            {
                return;
            }

            // The reported selected state is true when any cell, row or column in the grid is
            // selected, not this cell alone. The old value is taken as its negation.
            bool val = this.CellControl.Cell.Grid.SelectionSettings.SelectedCells.Count > 0 || this.CellControl.Cell.Grid.SelectionSettings.SelectedRows.Count > 0 || this.CellControl.Cell.Grid.SelectionSettings.SelectedColumns.Count > 0;

            this.RaiseSceectionChangedEvent(!val, val);
        }
        #endregion //SelectedCells_SelectionChanged
    }
}
