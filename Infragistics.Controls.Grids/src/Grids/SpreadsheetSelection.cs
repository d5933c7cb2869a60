using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Grids.Core;
using Infragistics.Collections;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Class holds the SpreadsheetCellRange objects for the selection.
	/// </summary>
	public class SpreadsheetSelection : PropertyChangeNotifierExtended, IWidgetExternalObject
	{
		#region Partial methods
		private void OnCreateImplementation()
		{
			// The adapter wraps each core range in a new SpreadsheetCellRange and unwraps writes,
			// so the list always mirrors the core collection.
			this._cellRanges = new AdapterNotifyCollection<SpreadsheetCellRange, Core.SpreadsheetCellRange>(
				this.Implementation.CellRanges,
				impl => new SpreadsheetCellRange(impl),
				wrapper => wrapper.Implementation);
		}

		#endregion // Partial methods

		#region Impl

		#region ActiveCell

		/// <summary>
		/// Gets the SpreadsheetCell that represents the active cell.
		/// </summary>
		/// <value>A SpreadsheetCell that is the active cell.</value>
		public SpreadsheetCell ActiveCell
		{
			// A new wrapper is returned on every get, so two reads are never the same instance.
			get { return new SpreadsheetCell(this.Implementation.ActiveCell); }
		}

		#endregion // ActiveCell 

		#region ActiveCellRangeIndex

		/// <summary>
		/// Gets the 0-based index of the active cell range. This value is read only.
		/// </summary>
		public int ActiveCellRangeIndex
		{
			get { return this.Implementation.ActiveCellRangeIndex; }
		}

		#endregion // ActiveCellRangeIndex

		#region CellRangesAddress

		/// <summary>
		/// Gets or sets the address of the selection. 
		/// </summary>
		/// <remarks>
		/// <p class="body">This property provides this string representation of the selection for the purpose of being serializable.</p>
		/// <p class="body">The exact format of this serialization is an internal detail and subject to change.</p>
		/// </remarks>
		public string CellRangesAddress
		{
			get { return this.Implementation.CellRangesAddress; }
			set { this.Implementation.CellRangesAddress= value; }
		}

		#endregion // CellRangesAddress 

		#region CellRanges

		/// <summary>
		/// Gets the SpreadsheetCellRange objects that compose this selection.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note:</b> the ordering of SpreadsheetCellRange objects in the selection is important as they are effectively layered atop each other for the purposes of display. The next to last range in the collection is considered the active range and any changes made by modifying the selection will be made against that range (this is referred to as the "active range"). The final range is considered the outer-most range and affects the display of other ranges in terms of shadows and borders.</p>
		/// </remarks>
		/// <value>A collection of SpreadsheetCellRanges.</value>
		public IList<SpreadsheetCellRange> CellRanges { get { return _cellRanges; } }

		#endregion // CellRanges

		#endregion // Impl

		#region Implementation

		#region Members

			#region Instance members

		private AdapterNotifyCollection<SpreadsheetCellRange, Core.SpreadsheetCellRange> _cellRanges;
		internal readonly Infragistics.Controls.Grids.Core.SpreadsheetSelection _implementation;

		#endregion // Instance members

		#endregion // Members

		#region Constructor

		private string _innerPropertyBeingSet;

		internal SpreadsheetSelection(
				Infragistics.Controls.Grids.Core.SpreadsheetSelection impl )
		{
			this._implementation = impl;

			// The back-reference lets the core object hand out this wrapper instead of creating
			// another.
			this._implementation.ExternalObject = this;

			INotifyPropertyChanged npc = this._implementation;
			if (null != npc)
				npc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;

			// Must come after the implementation is stored because the adapter reads its
			// CellRanges.
			this.OnCreateImplementation();
		}

		#endregion //Constructor

		#region Properties

		#region Implementation

		/// <summary>
		/// Gets the implementation of the provider
		/// </summary>
		internal Infragistics.Controls.Grids.Core.SpreadsheetSelection Implementation { get { return this._implementation; } } 

		#endregion //Implementation	

		#region InternalObject

		object IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //InternalObject
    
		#endregion // Properties

		#region Methods

			#region AddActiveCellRange

		/// <summary>
		/// Appends a range to the selection, setting it to be the active range of the selection.
		/// </summary>
		/// <param name="range">The SpreadsheetCellRange to append.</param>
		/// <param name="activeCell">This SpreadsheetCell will be marked as the ActiveCell of the selection.</param>
		/// <param name="extendRangeForMergedCells">Indicates if the range should auto extend to include merged cells. Default value is true.</param>
		/// <returns>Returns true if the ActiveCell was successfully changed.</returns>
		public bool AddActiveCellRange(SpreadsheetCellRange range, SpreadsheetCell activeCell, bool extendRangeForMergedCells = true)
		{
			return this.Implementation.AddActiveCellRange(range.Implementation, activeCell.Implementation, extendRangeForMergedCells);
		}

		/// <summary>
		/// Appends a range to the selection, setting it to be the active range of the selection.
		/// </summary>
		/// <param name="rangeAddress">The address of the range to append.</param>
		/// <param name="activeCellAddress">This range will be marked as the ActiveCell of the selection.</param>
		/// <param name="extendRangeForMergedCells">Indicates if the range should auto extend to include merged cells. Default value is true.</param>
		/// <returns>Returns true if the ActiveCell was successfully changed.</returns>
		public bool AddActiveCellRange(string rangeAddress, string activeCellAddress, bool extendRangeForMergedCells = true )
		{
			return this.Implementation.AddActiveCellRange(rangeAddress, activeCellAddress, extendRangeForMergedCells);
		} 

			#endregion //AddActiveCellRange
    
			#region AddCellRange

		/// <summary>
		/// Appends a range to the selection, leaving the active cell unchanged.
		/// </summary>
		/// <param name="range">The SpreadsheetCellRange to append.</param>
		/// <param name="extendRangeForMergedCells">Indicates if the range should auto extend to include merged cells. Default value is true.</param>
		public void AddCellRange(SpreadsheetCellRange range, bool extendRangeForMergedCells = true )
		{
			this.Implementation.AddCellRange(range.Implementation, extendRangeForMergedCells);
		}

		/// <summary>
		/// Appends a range to the selection, leaving the active cell unchanged
		/// </summary>
		/// <param name="rangeAddress">The address of the range to append.</param>
		/// <param name="extendRangeForMergedCells">Indicates if the range should auto extend to include merged cells. Default value is true.</param>
		public void AddCellRange(string rangeAddress, bool extendRangeForMergedCells = true )
		{
			this.Implementation.AddCellRange(rangeAddress, extendRangeForMergedCells);
		} 

			#endregion //AddCellRange
    
			#region ClearCellRanges

		/// <summary>
		/// Clears the cell ranges, if appropriate, and adds the appropriate reset active cell range if 
		/// the workbook has one, and the worksheet is valid (not null, and the worksheet is in the workbook), 
		/// and the reset cell range is within the worksheet. If the ranges are not cleared, and a reset range 
		/// is added, then the ranges are cleared first, so that the result of this operation will only ever 
		/// have the single reset range.
		/// </summary>
		/// <returns>True if the cell range was changed, false if it didn't change</returns>
		public bool ClearCellRanges()
		{
			return this.Implementation.ClearCellRanges();
		} 

			#endregion //ClearCellRanges

			#region ReplaceActiveCellRange

		/// <summary>
		/// Replaces the active range in the selection.
		/// </summary>
		/// <param name="range">The SpreadsheetCellRange to append.</param>
		/// <param name="activeCell">This SpreadsheetCell will be marked as the ActiveCell of the selection.</param>
		/// <param name="extendRangeForMergedCells">Indicates if the range should auto extend to include merged cells. Default value is true.</param>
		/// <returns>Returns true if the SpreadsheetCellRange was successfully replaced.</returns>
		public bool ReplaceActiveCellRange(SpreadsheetCellRange range, SpreadsheetCell activeCell, bool extendRangeForMergedCells = true)
		{
			return this.Implementation.ReplaceActiveCellRange(range.Implementation, activeCell.Implementation, extendRangeForMergedCells);
		}

		/// <summary>
		/// Replaces the active range in the selection.
		/// </summary>
		/// <param name="rangeAddress">The address of the range to append.</param>
		/// <param name="activeCellAddress">This range will be marked as the ActiveCell of the selection.</param>
		/// <param name="extendRangeForMergedCells">Indicates if the range should auto extend to include merged cells. Default value is true.</param>
		/// <returns>Returns true if the SpreadsheetCellRange was successfully replaced.</returns>
		public bool ReplaceActiveCellRange(string rangeAddress, string activeCellAddress, bool extendRangeForMergedCells = true )
		{
			return this.Implementation.ReplaceActiveCellRange(rangeAddress, activeCellAddress, extendRangeForMergedCells);
		} 

			#endregion //ReplaceActiveCellRange

			#region ResetSelection
		
		/// <summary>
		/// Removes any existing cell ranges and then appends the specified range.
		/// </summary>
		/// <param name="range">The SpreadsheetCellRange to append.</param>
		/// <param name="activeCell">This SpreadsheetCell will be marked as the ActiveCell of the selection.</param>
		/// <param name="extendRangeForMergedCells">Indicates if the range should auto extend to include merged cells. Default value is true.</param>
		/// <returns>Returns true if the selection was successfully reset.</returns>
		public bool ResetSelection(
			SpreadsheetCellRange range, SpreadsheetCell activeCell, bool extendRangeForMergedCells = true )
		{
			return this.Implementation.ResetSelection(range.Implementation, activeCell.Implementation, extendRangeForMergedCells);
		}
		
		/// <summary>
		/// Removes any existing cell ranges and then appends the array of new ranges.
		/// </summary>
		/// <param name="ranges">Resets the Selection to contain the specified ranges. Source data reloads to add the changes</param>
		/// <param name="activeCell">This SpreadsheetCell will be marked as the ActiveCell of the selection.</param>
		/// <param name="newActiveRangeIndex">The new index of the active range in relation to <paramref name="ranges"/></param>
		/// <param name="extendRangeForMergedCells">Indicates if the range should auto extend to include merged cells. Default value is true.</param>
		/// <returns>Returns true if the selection was successfully reset.</returns> 
		public bool ResetSelection(
			SpreadsheetCellRange[] ranges, SpreadsheetCell activeCell, int newActiveRangeIndex, bool extendRangeForMergedCells = true )
		{
			return this.Implementation.ResetSelection(WidgetUtilities.Convert(ranges, (range) => range.Implementation), activeCell.Implementation, newActiveRangeIndex, extendRangeForMergedCells);
		}
		
		/// <summary>
		/// Removes any existing cell ranges and then appends a new range with the specified address.
		/// </summary>
		/// <param name="rangesAddress">Address of the range that should replace any existing cell ranges.</param>
		/// <param name="activeCellAddress">This range will be marked as the ActiveCell of the selection.</param>
		/// <param name="newActiveRangeIndex">The new index of the active range in relation to <paramref name="rangesAddress"/></param>
		/// <param name="extendRangeForMergedCells">Indicates if the range should auto extend to include merged cells. Default value is true.</param>
		/// <returns>Returns true if the selection was successfully reset.</returns>
		public bool ResetSelection(
			string rangesAddress, string activeCellAddress, int newActiveRangeIndex, bool extendRangeForMergedCells = true )
		{
			return this.Implementation.ResetSelection(rangesAddress, activeCellAddress, newActiveRangeIndex, extendRangeForMergedCells);
		} 
		
			#endregion //ResetSelection

			#region SetActiveCell

		/// <summary>
		/// Sets the ActiveCell for the selection.
		/// </summary>
		/// <remarks>
		/// This method can:
		/// <list type="bullet">
		/// <item>Change the ActiveCell within the current active range;</item>
		/// <item>Replace the active range with a single cell range of the new ActiveCell;</item>
		/// <item>Move the active range to the specified index in the CellRanges collection and change the ActiveCell within that range; or</item>
		/// <item>Append or insert a new cell range, making that range active and the new ActiveCell of that range.</item>
		/// </list>
		/// </remarks>
		/// <param name="cell">The SpreadsheetCell representing the Worksheet, Column and Row to become the new ActiveCell.</param>
		/// <param name="rangeIndex">An optional parameter to indicate which range the ActiveCell should be within.</param>
		/// <returns>Returns true if the ActiveCell was successfully changed; false otherwise.</returns>
		public bool SetActiveCell(SpreadsheetCell cell, int? rangeIndex = null )
		{
			return this.Implementation.SetActiveCell(cell.Implementation, rangeIndex);
		}

		/// <summary>
		/// Sets the ActiveCell for the selection.
		/// </summary>
		/// <remarks>
		/// This method can:
		/// <list type="bullet">
		/// <item>Change the ActiveCell within the current active range;</item>
		/// <item>Replace the active range with a single cell range of the new ActiveCell;</item>
		/// <item>Move the active range to the specified index in the CellRanges collection and change the ActiveCell within that range; or</item>
		/// <item>Append or insert a new cell range, making that range active and the new ActiveCell of that range.</item>
		/// </list>
		/// </remarks>
		/// <param name="cellAddress">The address of the new ActiveCell.</param>
		/// <param name="rangeIndex">An optional parameter to indicate which range the ActiveCell should be within.</param>
		/// <returns>Returns true if the ActiveCell was successfully changed; false otherwise.</returns>
		public bool SetActiveCell(string cellAddress, int? rangeIndex = null )
		{
			return this.Implementation.SetActiveCell(cellAddress, rangeIndex);
		} 

			#endregion //SetActiveCell
    
			#region UnselectRange

		/// <summary>
		/// Unselects a particular range.
		/// </summary>
		/// <param name="range">The SpreadsheetCellRange to unselect.</param>
		public void UnselectRange(SpreadsheetCellRange range )
		{
			this.Implementation.UnselectRange(range.Implementation);
		} 

			#endregion //UnselectRange

		#endregion // Methods

		#region Impl

		#region OnPropertyChanged

		private void OnImplementation_PropertyChangedImpl(object sender, PropertyChangedEventArgs e)
		{
			// Changes this wrapper is pushing into the core object are not raised a second time.
			if (e.PropertyName == this._innerPropertyBeingSet)
				return;

			this.OnImplementation_PropertyChanged(e.PropertyName);
		}

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
			this.OnImplementation_PropertyChangedInternal(propertyName);
		}

		private void OnImplementation_PropertyChangedInternal(string propertyName)
		{
			this.OnPropertyChanged(propertyName);
		}

		#endregion // OnPropertyChanged

		#endregion // Impl

		#region Wrapper property setters

		internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName) where T : SpreadsheetSelection
		{
			// The previous name is restored in finally, so nested or failing setters leave
			// suppression as it was.
			string oldProperty = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;
			try
			{
				setter(d, newValue);
			}
			finally
			{
				d._innerPropertyBeingSet = oldProperty;
			}
		}

		#endregion // Wrapper property setters

		#endregion //Implementation
	}
}
