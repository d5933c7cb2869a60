using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using Infragistics.Controls.Grids;
using Infragistics.Documents.Excel;
namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Manages the panes that represent the spreadsheet.
	/// </summary>
	internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
	{
		#region Nested Data Structures

		/// <summary>
		/// Several members share bits with others: DirtyUsedRange (0x03), ClearCellInfos (0x05),
		/// DirtyRangeSizes (0x09), DirtyPaneSettings (0x11), StyleChanged (0x101) and RedrawShapes
		/// (0x203) all include the DirtyLayout bit 0x01. A HasFlag test for DirtyLayout therefore
		/// succeeds for any of them, so a test for a composite action must compare every one of its
		/// bits.
		/// </summary>
		[Flags]
		private enum ChangeActions
		{
			None = 0x0,
			DirtyLayout = 0x01,
			DirtyUsedRange = 0x03,

			ClearCellInfos = 0x0005,

			DirtyRangeSizes = 0x09,

			DirtyPaneSettings = 0x11,

			/// <summary>
			/// ZoomChanged (0x31) contains the DirtyPaneSettings bits (0x11) plus its own 0x20 bit,
			/// so a zoom change also implies pane settings and layout are dirty.
			/// </summary>
			ZoomChanged = 0x31,
			DirtyActiveCell = 0x40,
			HeaderSettings = 0x80,
			StyleChanged = 0x101,
			/// <summary>
			/// RedrawShapes (0x203) contains all of DirtyUsedRange (0x03), so requesting a shape
			/// redraw also dirties the used range and layout.
			/// </summary>
			RedrawShapes = 0x203,
			UpdateCachedProperties = 0x400,
			SelectUnlockedCell = 0x800,
			ValidationRulesChanged = 0x1000,
			DirtyActiveTable = 0x2000,
			DirtyDropDownButtons = 0x4000,
			DirtyConditionalFormats = 0x8000,
			DirtyChartData = 0x10000
		}

		[Flags]
		private enum InternalFlags
		{
			// Flag used to indicate whether the vertical scrollbar is visible.
			HasVerticalScrollBar = 0x01,

			// Flag used to indicate whether the horizontal scrollbar is visible.
			HasHorizontalScrollBar = 0x02,

			// Flag to avoid rentrancy problems when we change the visibility of scrollbars to accomodate the scroll bars being visible.
			HasScrollBarChanged = 0x04,

			// Used to fix rentrancy problems with pane settings.
			HasPaneSettingsChanged = 0x08,

			// Flag indicating the used range has changed
			HasUsedRangeChanged = 0x10,

			// Flag indicating whether the row and column sizes have changed and need to be re-cached. 
			HasRangeSizesChanged = 0x20,

			// Flag indicating whether the scroll info object is being initialized.  
			// This prevents the scroll info values from being updated while they are being initialized.
			IsInitializingScrollInfo = 0x40,

			// Denotes that a selection exists with a single selection range that selects all cells in the worksheet.
			HasSingleSelectionWithAllRowsAndColumns = 0x80,

			// Denotes when we are in the middle of verifying the state.
			IsVerifyingState = 0x100,

			// Denotes that the selection has changed.
			HasSelectionChanged = 0x200,

			// Denotes that the active cell has been changed.
			HasActiveCellChanged = 0x400,

			// Indicates that the worksheet has frozen panes.
			HasFrozenPanes = 0x800,

			// Indicates whether the spreadsheet resource stream provider has changed.
			HasResourceProviderChanged = 0x1000,

			// Indicates whether a cell's value has changed.
			HadCellValueChanged = 0x2000,

			// Indicates that pane related info should be verified.
			IsVerifyPaneInfo = 0x4000,

			// Indicates that PropertyChanged notifications should be delayed.
			ProcessingPendingChanges = 0x8000,

			// Indicates that there are pending PropertyChanged notifications.
			HasPendingChangeNotifications = 0x10000,

			// Indicates that the zoom factor has changed
			HasZoomChanged = 0x20000,

			// Indicates that the next scroll snapshot should be ignored.  This is to avoid causing the snapshot 
			// to appear as if the user scrolled the pane.
			SkipNextScrollSnapshot = 0x40000,

			// Indicates that the zoom factor is being changed due to a change in the selection
			IsSelectionZoom = 0x80000,

			// Indicates that we are currently in the middle of updating the scroll offsets to coincide with those of Excel
			IsUpdatingExcelScrollOffsets = 0x100000,

			// Indicates that we anticipate the current selection from Excel needing to be updated to match
			NeedsExcelSelectionUpdate = 0x200000,

			// Indicates that the row and column header properties have changed and need to be re-cached.
			HasHeaderPropertiesChanged = 0x400000,

			// Indicates that the active table has changed.
			HasActiveTableChanged = 0x800000,

			// Indicates whether or not the active cell pane requires verification.
			VerifyActiveCellPane = 0x1000000,

			// Indicates whether or not the input message row requires verification.
			VerifyActiveCellInputMessage = 0x2000000,

			// Indicates that the validation rules have changed and need to be updated.
			HasValidationRulesChanged = 0x4000000,

			VerifyDropDownButtons = 0x8000000,

			VerifyChartState = 0x10000000,

			/// <summary>
			/// These bits are set before the first verification pass, so pane settings, used range,
			/// active cell and drop down buttons are all processed at least once without an
			/// explicit change.
			/// </summary>
			InitialFlags = HasPaneSettingsChanged | HasUsedRangeChanged | HasActiveCellChanged | VerifyActiveCellPane | VerifyActiveCellInputMessage | VerifyDropDownButtons
		}

		private enum ProtectedActionResult
		{
			SkipOperation = 0,
			ContinueWithoutValidation = 1,
			ReverifyProtection = 2
		}

		#endregion Nested Data Structures

		#region IEnumerable<SpreadsheetCell> GetCells(SpreadsheetCellRange[] ranges, Action<SpreadsheetCellRange> rangeInitializer, Worksheet ws)

		/// <summary>
		/// Lazy iterator: the initializer for a range runs only when enumeration reaches that
		/// range, and nothing runs until the sequence is enumerated. If there are no ranges,
		/// nothing is yielded. A merged region yields a single cell, its first visible cell, or its
		/// upper-left cell when none is visible.
		/// </summary>
		public static IEnumerable<SpreadsheetCell> GetCells(IEnumerable<SpreadsheetCellRange> ranges, Action<SpreadsheetCellRange> rangeInitializer, Worksheet ws)
		{
			foreach (var range in ranges)
			{
				if (rangeInitializer != null)
					rangeInitializer(range);

				for (int r = range.FirstRow; r <= range.LastRow; r++)
					for (int c = range.FirstColumn; c <= range.LastColumn; c++)
					{
						// Expands the position to the full merged region that contains it. For an
						// unmerged cell this is the cell itself.
						var fullrange = GetCellRange(r, c, ws);

						var cell = fullrange.UpperLeft;

						if (!fullrange.IsSingleCell)
						{
							// A hidden upper-left cell would be skipped by the row and column test
							// below, so the first visible cell stands in for the region.
							var possiblecell = GetFirstVisibleCell(fullrange, ws);

							if (possiblecell.HasValue)
								cell = possiblecell.Value;
						}

						// Yields only when the chosen cell is on this row at or to the right of
						// the current column. Other positions of the same merged region fail this
						// test and are skipped.
						if (cell.Row == r && cell.Column >= c)
						{
							yield return cell;
							continue;
						}

						// Jumps to the region's last column so the loop increment moves past the
						// rest of the merged region on this row. For example, if columns 2 through
						// 5 are merged and the test fails at column 2, the next column checked is
						// 6.
						c = fullrange.LastColumn;
					}
			}
		}

		#endregion IEnumerable<SpreadsheetCell> GetCells(SpreadsheetCellRange[] ranges, Action<SpreadsheetCellRange> rangeInitializer, Worksheet ws)
	}

	/// <summary>
	/// Result of analysis of active cell or selections to determine the table and region (if any) that they 
	/// are located in, whether a sort operation is valid and any headers that need to be removed from the 
	/// region in order to sort on it.
	/// </summary>
	internal class SortTargetResult
	{
		/// <summary>
		/// Initializes a new <see cref="SortTargetResult"/>
		/// </summary>
		/// <param name="table">The worksheet table the active cell or selection is in. Optional, may be null.</param>
		/// <param name="worksheet">The worksheet containing the target.</param>
		/// <param name="regionAddress">The worksheet region that the active cell or selection is located in.</param>
		/// <param name="targetCell">The new location of the active cell, within the target region, after the header cells have been removed.</param>
		/// <param name="headerHeightRemoved">The number of headers removed from the worksheet table's region.</param>
		/// <param name="sortContext">The detected sort context, this may be different from the argument context.</param>
		internal SortTargetResult(WorksheetTable table, Worksheet worksheet, WorksheetRegionAddress regionAddress, WorksheetCellAddress targetCell, int headerHeightRemoved, SortContext sortContext)
		{
			this.Table = table;
			this.RegionAddress = regionAddress;
			this.TargetCell = targetCell;
			this.HeaderHeightRemoved = headerHeightRemoved;
			this.Worksheet = worksheet;
			this.SortContext = sortContext;
			// Derived from the header count. For example, 1 header row removed gives true and 0
			// gives false.
			this.HasHeadersAboveRegion = this.HeaderHeightRemoved > 0;
		}

		/// <summary>
		/// The worksheet table the active cell or selection is in. May be null.
		/// </summary>
		internal readonly WorksheetTable Table;

		/// <summary>
		/// The worksheet region that the active cell or selection is located in. Whether or not headers have been removed from this region when performing sort excludes the headers from being sorted. 
		/// </summary>
		internal readonly WorksheetRegionAddress RegionAddress;

		/// <summary>
		/// The worksheet containing the target.
		/// </summary>
		internal readonly Worksheet Worksheet;

		/// <summary>
		/// The new location of the active cell, within the target region, after the header cells have been removed.
		/// </summary>
		internal readonly WorksheetCellAddress TargetCell;

		/// <summary>
		/// Number of header rows dropped from the top of the region so they are not sorted with the
		/// data.
		/// </summary>
		internal readonly int HeaderHeightRemoved;

		/// <summary>
		/// The context that was detected, which may differ from the context that was requested.
		/// </summary>
		internal readonly SortContext SortContext;

		#region HasHeadersAboveRegion
		
		/// <summary>
		/// Returns true if there are header cells above the region that are excluded in the 
		/// region determined by the active cell or selection, including if they are part of 
		/// the worksheet table.
		/// </summary>
		internal readonly bool HasHeadersAboveRegion;
		#endregion HasHeadersAboveRegion
	}
}
