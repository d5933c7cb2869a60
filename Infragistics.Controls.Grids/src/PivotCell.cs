using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Controls.Grids.AutomationPeers;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Olap.Data;
using Infragistics.Olap;
using Infragistics.Collections;
using Infragistics.Olap.Fields;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// An <b>object</b> that pertains to a cell within the <b>XamPivotGrid</b>.
	/// </summary>
	public class PivotCell : PivotCellBase, IPivotSelectableItem
	{
		#region Members
		bool _isSelected;
		#endregion // Members	
	
		#region Properties

		#region Data
		/// <summary>
		/// Gets the data contained within the cell.
		/// </summary>
		public object Data
		{
			get;
			set;
		}
		#endregion //Data
		#region DataRow
		/// <summary>
		/// Gets the <see cref="PivotDataRow" /> containing the related row/column information.
		/// </summary>
		public PivotDataRow DataRow
		{
			get { return this.Row as PivotDataRow; }
		}
		#endregion //DataRow

		#region DataColumn
		/// <summary>
		/// Gets the <see cref="PivotDataColumn" /> containing the related row/column information.
		/// </summary>
		public PivotDataColumn DataColumn
		{
			get { return this.Column as PivotDataColumn; }
		}
		#endregion //DataColumn

		#region IsActive
		/// <summary>
		/// Gets/sets whether the cell is active or not.
		/// </summary>
		public bool IsActive
		{
			get
			{
				return this.Grid.ActiveCell == this;
			}
			set
			{
				// Setting false clears the grid's active cell even when another cell is active.
				this.Grid.ActiveCell = value ? this : null;
			}
		}
		#endregion //IsActive

		#region IsSelected
		/// <summary>
		/// Gets or sets the selection status of the current cell.
		/// </summary>
		public bool IsSelected
		{
			get
            {
				return _isSelected;
			}
			set
			{
				if (value)
                {
					// Selection goes through the grid; the field changes only when the grid calls
					// SetSelected.
					Grid.SelectCell(this, PivotInvokeAction.Code);
				}
                else
                {
					Grid.UnselectCell(this);
				}
			}
		}
		#endregion //IsSelected


		#region FormatString
		/// <summary>
		/// Gets or sets the format string for the cell data.
		/// </summary>
		public string FormatString
		{
			get;
			set;
		}

        internal string FormatStringResolved
        {
			get
			{
				if ( String.IsNullOrEmpty( this.FormatString ) )
				{
					// An empty per-cell format falls back to the grid's format string.
					return this.Grid.CellFormatString;
				}
				else
				{
					return this.FormatString;
				}
            }
        }
        #endregion //FormatString

        #region IsEditing

        internal bool IsEditing
        {
            get;
            set;
        }
        #endregion //IsEditing

        #endregion // Properties		

		#region Overrides
		protected override bool OnElementReleasing( PivotGridCellControlBase element )
		{
			// A cell being edited keeps its control, so the edit is not lost to recycling.
			if ( IsEditing )
				return false;
			return base.OnElementReleasing( element );
		}

		internal override object ResolveContent( )
		{
			ICell cell = this.Data as ICell;
			if ( cell == null )
			{
				return this.Data;
			}
			else
			{
				// Order: the server's display format wins, then a local format applied to the raw
				// value, then the formatted value or an empty string. For example, with format
				// "{0:N2}" and value 1234.5 the content is "1,234.50" in an English culture.
				if ( String.IsNullOrEmpty( cell.DisplayFormat ) )
				{
					if ( String.IsNullOrEmpty( this.FormatStringResolved ) )
					{
						if (String.IsNullOrEmpty(cell.FormattedValue))
							return string.Empty;
						else
							return cell.FormattedValue;
					}
					else
					{
						return String.Format( this.FormatStringResolved, cell.Value );
					}
				}
				else
				{
					return cell.FormattedValue;
				}
			}

		}

		protected internal override bool HandleKeyDown( Key key, int platformKey )
		{
			if ( IsEditing )
			{
					return false;
			}

			// up and down will navigate changing the scroll when at the top and able to cycle.
			PivotCell nextActiveCell = null;

			int rowIndex = this.Grid.DataRows.IndexOf( this.DataRow );
			// This is the row count, so the last valid row index is lastRowIndex - 1.
			int lastRowIndex = this.Grid.DataRows.Count;

			int cellIndex = this.DataRow.Cells.IndexOf( this );
			int columnIndex = this.Grid.DataColumns.IndexOf( this.Column as PivotDataColumn );
			// In some occasions, especially in filtered data mode, the Column property may not represent valid column
			// Because of this, the IndexOf call returns -1 and the code crashes on accessing the DataColumns collection
			// The solution here is to reset the columnIndex if regardless of the reason the IndexOf call returns -1
			if (columnIndex < 0)
			{
				columnIndex = 0;
			}

			bool manageTabNavigation = false;
			bool hasShiftModifier = ( Keyboard.Modifiers & ModifierKeys.Shift ) == ModifierKeys.Shift;
			// Tab is mapped to Right and Shift+Tab to Left, unless the grid's tab navigation mode
			// is Once.
			if ( KeyboardNavigation.GetTabNavigation( this.Grid ) != KeyboardNavigationMode.Once // if grid works in Once tab navigation mode, we ignore the tab navigation
					&& key == Key.Tab
					&& key == Key.Tab )				
			{
				manageTabNavigation = true;
				key = hasShiftModifier ? Key.Left : Key.Right;
			}
			if ( key == Key.Return )
			{
				manageTabNavigation = true;
				// Enter moves down and Shift+Enter moves up, like Tab but by rows.
				key = hasShiftModifier ? Key.Up : Key.Down;
			}

			switch ( key )
			{
				#region Down Up

				case Key.Down:
					if ( rowIndex < lastRowIndex - 1 )
					{
						PivotDataRow dataRow = this.Grid.DataRows[ rowIndex + 1 ];
						if ( dataRow != null )
						{
							// Rows may have fewer cells; the column is clamped to the last cell of
							// the target row.
							if ( columnIndex >= dataRow.Cells.Count )
							{
								columnIndex = dataRow.Cells.Count - 1;
							}
							nextActiveCell = dataRow.Cells[ columnIndex ];
						}
					}
					break;

				case Key.Up:
					if ( rowIndex > 0 )
					{
						// Additional IF statement to avoid null exception
						PivotDataRow row = this.Grid.DataRows[ rowIndex - 1 ];
						if (row != null)
						{
							if (columnIndex >= row.Cells.Count)
							{
								columnIndex = row.Cells.Count - 1;
							}
							nextActiveCell = row.Cells[columnIndex];
						}
					}

					// For Shift+Tab and Shift+Enter the call passes one more true flag and returns
					// early, so it differs from the general call below.
					if ( manageTabNavigation && hasShiftModifier && nextActiveCell != null )
					{
						this.Grid.SetActiveCell( nextActiveCell, PivotCellAlignment.NotSet, PivotInvokeAction.Keyboard, true, true, true, true );
						return true;
					}
					break;


				#endregion Down Up

				#region Right Left

				case Key.Right:
					if ( cellIndex < this.DataRow.Cells.Count - 1 )
					{
						nextActiveCell = this.DataRow.Cells[ cellIndex + 1 ];
					}
					else if ( rowIndex < lastRowIndex - 1 )
					{
						PivotDataRow row = this.Grid.DataRows[ rowIndex + 1 ];
						if ( row != null )
						{
							nextActiveCell = row.Cells[ 0 ];
						}
					}

					break;

				case Key.Left:
					if ( cellIndex > 0 )
					{
						nextActiveCell = this.DataRow.Cells[ cellIndex - 1 ];
					}
					else if ( rowIndex > 0 )
					{
						PivotDataRow row = this.Grid.DataRows[ rowIndex - 1 ];
						if ( row != null )
						{
							nextActiveCell = row.Cells[ row.Cells.Count -1 ];
						}
					}

					if ( manageTabNavigation && hasShiftModifier && nextActiveCell != null )
					{
						this.Grid.SetActiveCell( nextActiveCell, PivotCellAlignment.NotSet, PivotInvokeAction.Keyboard, true, true, true, true );
						return true;
					}

					break;


				#endregion Right Left

				case Key.Home:
					// Home goes to the start of the row, or to the first cell of the grid if
					// already at the start of the row.
					nextActiveCell = ( cellIndex != 0 ) ? this.DataRow.Cells[ 0 ] : this.Grid.DataRows[ 0 ].Cells[ 0 ];
					break;

				case Key.End:
					nextActiveCell = ( cellIndex != this.DataRow.Cells.Count - 1 )
						? this.DataRow.Cells[ this.DataRow.Cells.Count - 1 ]
						: this.Grid.DataRows[ this.Grid.DataRows.Count - 1 ].Cells[ this.DataRow.Cells.Count - 1 ];
					break;

				case Key.Space:
					// Space selects the cell but does not move, so the key is reported as not
					// handled.
					Grid.SelectCell( this, PivotInvokeAction.Click );
					break;

			}

			bool handled = false;

			if ( nextActiveCell != null )
			{
				this.Grid.SetActiveCell( nextActiveCell, PivotCellAlignment.NotSet, PivotInvokeAction.Keyboard, true, true, true);
				handled = true;
			}

			return handled;
		}

		protected internal override void EnsureCurrentState( )
		{
			PivotDataColumn column = this.Column as PivotDataColumn;

			if (this.Control != null)
			{
				if ( this.DataRow != null )
				{
					// A selected column or row shows every cell in it as selected, whatever the
					// cell's own flag.
					if (column != null && column.IsSelected || this.DataRow.IsSelected)
						this.Control.GoToState("Selected", false);
                    else
						Control.GoToState(this.IsSelected ? "Selected" : "NotSelected", false );
				}

                if ( this == Grid.ActiveCell )
                {
					Control.GoToState("Active", false);
                }
                else
                {
					Control.GoToState("InActive", false);
				}


				if (this.Row != null)
				{
					// Hover is shown for the whole row, or only for the cell under the mouse,
					// depending on the row's hover setting.
					if (this.Row.IsMouseOver && this.Row.ResolveRowHover != PivotRowHoverType.None &&
						( this.Row.ResolveRowHover == PivotRowHoverType.Row || this == this.Grid.MouseOverCell ))
					{
						this.Control.GoToState(this.MouseOverState, true);
					}
					else
					{
						this.Control.GoToState(this.NormalState, false);
					}
				}
			}


		}

		/// <summary>
		/// Sets the selection status of the cell and refreshes the grid.
		/// </summary>
		/// <param name="isSelected">Whether the cell is selected</param>
		protected internal void SetSelected( bool isSelected )
		{
			this._isSelected = isSelected;
			this.Grid.InvalidateScrollPanel( );
		}

		/// <summary>
		/// Invoked when the cell gets focus via mouse down
		/// </summary>
		/// <param name="e">Mouse arguments</param>
		protected internal override PivotDragSelectType OnCellMouseDown(MouseEventArgs e)
        {
			// An active-cell change is skipped while the control is resizing, but selection still
			// runs.
			if (!((PivotCellControl)this.Control).IsResizing)
			{
				this.Grid.SetActiveCell( this, PivotCellAlignment.NotSet, PivotInvokeAction.Click, false, true, true );
            }

            // When SelectCell returns true, no drag selection starts.
            if (Grid.SelectCell(this, PivotInvokeAction.Click))
            {
				return PivotDragSelectType.None;
			}
			else
            {
				return PivotDragSelectType.Cell;
			}
		}



		/// <summary>
		/// Called when the current cell changes under a drag selection event
		/// </summary>
		/// <param name="type">The type of selection</param>
		protected internal override void OnCellDragging(PivotDragSelectType type)
		{
			base.OnCellDragging(type);
            // Column drags are handled by column selection, so cells are not selected one by one.
            if (type != PivotDragSelectType.Column)
            {
				Grid.SelectCell(this, PivotInvokeAction.MouseMove);
        }
		}

		/// <summary>
		/// Called when a click event occurs on the cell 
		/// </summary>
		protected internal override void OnCellClick( )
		{
			this.Grid.OnCellClicked( this );
		}

		/// <summary>
		/// Called when a double click event occurs on the cell 
		/// </summary>
		protected internal override void OnCellDoubleClick( )
		{
			base.OnCellDoubleClick( );
			this.Grid.OnCellDoubleClicked( this );
		}


		protected override System.Windows.Style ResolveStyle 
		{ 
			get
			{
				if ( Style != null )
				{
					return Style;
				}

				// Style priority: cell, row cell style, column cell style, grid total row, grid
				// total column, grid cell style. The total checks assume DataRow and DataColumn
				// are not null.
				if ( null != this.DataRow && null != this.DataRow.DataCellStyle )
				{
					return this.DataRow.DataCellStyle;
				}
				else
				{
					if ( null != this.DataColumn && null != this.DataColumn.DataCellStyle )
					{
						return this.DataColumn.DataCellStyle;
					}
					else
					{
						if ( this.Grid.TotalRowStyle != null && this.DataRow.IsTotal )
						{
							return this.Grid.TotalRowStyle;
						}
						else
						{
							if ( this.Grid.TotalColumnStyle != null && DataColumn.IsTotal )
							{
								return this.Grid.TotalColumnStyle;
							}
							else
							{
								if ( null != this.Grid.CellStyle )
								{
									return this.Grid.CellStyle;
								}
							}
						}
					}
				}

				return base.ResolveStyle;
			}
		}


		protected internal override Size GetDesiredSize(Size availableSize, Panel panel)
		{
			return Size.Empty;
		}

		protected override PivotGridCellControlBase CreateInstanceOfRecyclingElement( )
		{
			return new PivotCellControl( );
		}

		#endregion // Overrides

		#region Internal

		/// <summary>
		/// Raises the CellControlAttached event.
		/// </summary>
		internal void RaiseCellControlAttachedEvent()
		{
			// The grid's result is stored in IsDirty.
			this.IsDirty = this.Grid.OnCellControlAttached(this);
		}
		#endregion // Internal

		#region IPivotSelectableItem Members

		bool IPivotSelectableItem.IsSelected
		{
			get
			{
				return this.IsSelected;
			}
			set
			{
				this.IsSelected = value;
			}
		}

		void IPivotSelectableItem.SetSelected(bool isSelected)
		{
			SetSelected(isSelected);
        }

		#endregion
	}

	/// <summary>
	/// Contains all the logic and properties pertaining to <b>PivotCell</b> and <b>PivotHeaderCell</b> .
	/// </summary>
	public abstract class PivotCellBase : PivotGridCellBase
	{
		#region Members
		#endregion // Members	
	
		#region Public

		#region Public Properties

		#region Row
		/// <summary>
		/// Gets/sets the <see cref="PivotRow" /> containing the related information for this cell
		/// </summary>
		public PivotRowBase Row
		{
			get;
			set;
		}
		#endregion //Row

		#region Column
		/// <summary>
		/// Gets/sets the <see cref="PivotColumn" /> containing the related information for this cell
		/// </summary>
		public PivotColumnBase Column
		{
			get;
			set;
		}
		#endregion //Column

		#endregion // Public Properties	
		#endregion // Public		
	}
}
