/*
 * Builds a spreadsheet control's keyboard command table out of two collections. One is a
 * dictionary from command to a Requirement holding a disallowed and a required state mask. The
 * other is a list of key mappings, each tying a WPF key plus modifiers and a further pair of state
 * masks to a command. InitializeRequirements fills the dictionary through a chain of
 * AddDefinitions overloads that fold split low/high enum flags into LongValue pairs. AddItems
 * fills the list through AddItem. The static entry points each create a fresh builder, run one or
 * both fill methods, and return the collections either separately or wrapped in a new CommandMap.
 */
using System.Collections.Generic;
using Infragistics.Core;
using System.Windows.Input;
using Infragistics.Controls.Core;

namespace Infragistics.Controls.Grids.Core {
	/// <summary>
	/// The constructor is private, so instances are only created inside the three static methods at
	/// the bottom. Each of those uses its builder for a single fill and keeps only the collections
	/// it returns.
	/// </summary>
	internal class SpreadsheetCommandBuilder {

		/// <summary>
		/// Keyed by the integer value of each SpreadsheetCommandType. Entries are written with the
		/// indexer, so if a command were listed in two AddDefinitions calls, the later call's
		/// Requirement would replace the earlier one.
		/// </summary>
		readonly Dictionary<int, CommandMap.Requirement> _requirements;
		/// <summary>
		/// Kept in the order AddItem appended them, and ToArray preserves that order. Many entries
		/// share a key and modifier set and differ only in their required and disallowed masks, so
		/// the masks are what tell them apart.
		/// </summary>
		readonly List<CommandMap.KeyMapping> _items;
		/// <summary>
		/// Fills both masks in the three-argument AddItem, and is also the value behind the locals
		/// None and nothingSwitch in AddItems.
		/// </summary>
		private static readonly LongValue Zero;

		/// <summary>
		/// Initializes a new instance of the SpreadsheetCommandBuilder class.
		/// </summary>
		private SpreadsheetCommandBuilder() {
			// Both collections start empty. Which one gets filled depends on whether
			// InitializeRequirements, AddItems or both are called afterwards.
			_items = new List<CommandMap.KeyMapping>();
			_requirements = new Dictionary<int, CommandMap.Requirement>(); 
		}
		
		/// <summary>
		/// Each call below shares one Requirement object among all the commands it lists. The
		/// two-enum calls take the disallowed flags first and the required flags second. The
		/// four-enum calls take disallowed low, disallowed high, required low, required high, in
		/// that order. A flag combined with the bitwise OR operator puts several flags into the
		/// same mask.
		/// </summary>
		private void InitializeRequirements() {

			// HasFrozenPanes goes into the disallowed mask and HasMultiplePanes into the required
			// mask. Both are low flags, so the low-only overload fills each high half with
			// SpreadsheetStatesHigh.All.
			this.AddDefinitions(
				SpreadsheetStatesLow.HasFrozenPanes, SpreadsheetStatesLow.HasMultiplePanes, 
                SpreadsheetCommandType.ActivateNextPane,             
                SpreadsheetCommandType.ActivatePreviousPane);

			// Same disallowed flag as the pane activation group. This snap command needs only the
			// column split flag, while the row variant below needs the row split flag.
			this.AddDefinitions(
				SpreadsheetStatesLow.HasFrozenPanes, SpreadsheetStatesLow.HasColumnScrollRegionSplit,
                SpreadsheetCommandType.SnapColumnScrollRegionSplit);
	
			this.AddDefinitions(
				SpreadsheetStatesLow.HasFrozenPanes, SpreadsheetStatesLow.HasRowScrollRegionSplit,
                SpreadsheetCommandType.SnapRowScrollRegionSplit);

			// Snapping both splits together needs HasMultiplePanes, the same pair of flags as pane
			// activation above.
			this.AddDefinitions(
				SpreadsheetStatesLow.HasFrozenPanes, SpreadsheetStatesLow.HasMultiplePanes,
                SpreadsheetCommandType.SnapScrollRegionSplits);

			// The removal commands put SpreadsheetStatesLow.All in the disallowed slot, the value
			// the overloads use for an unused half, and need only the matching split flag.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.HasColumnScrollRegionSplit,
                SpreadsheetCommandType.RemoveColumnScrollRegionSplit);

			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.HasRowScrollRegionSplit,
                SpreadsheetCommandType.RemoveRowScrollRegionSplit);
				
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.HasMultiplePanes,
                SpreadsheetCommandType.RemoveScrollRegionSplits);

			// Disallowed low combines edit mode and worksheet protection. Disallowed high is
			// IsRenamingWorksheet. Required low is HasWorksheet, and required high is left at All.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsWorksheetProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.PickFromDropDownList);

			// Table cell moves need both HasWorksheet in the low half and HasTable in the high
			// half. Both disallowed halves are All.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesHigh.All, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.HasTable,
                SpreadsheetCommandType.CellInTableLeft,
                SpreadsheetCommandType.CellInTableRight);

			// These selection and in-selection navigation commands need only HasWorksheet, with
			// All in the disallowed slot.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.HasWorksheet,
				SpreadsheetCommandType.CellInSelectionAbove,
                SpreadsheetCommandType.CellInSelectionBelow,
                SpreadsheetCommandType.CellInSelectionRight,
                SpreadsheetCommandType.CellInSelectionLeft,
                SpreadsheetCommandType.EnterKeyNavigation,
                SpreadsheetCommandType.ShiftEnterKeyNavigation,
                SpreadsheetCommandType.FirstCellInViewWithinSelection,
                SpreadsheetCommandType.LastCellInViewWithinSelection,
				SpreadsheetCommandType.SelectCellRight,
                SpreadsheetCommandType.SelectCellLeft,
                SpreadsheetCommandType.SelectCellAbove,
                SpreadsheetCommandType.SelectCellBelow,
                SpreadsheetCommandType.SelectCellWithDataLeft,
                SpreadsheetCommandType.SelectCellWithDataRight,
                SpreadsheetCommandType.SelectCellWithDataAbove,
                SpreadsheetCommandType.SelectCellWithDataBelow,
                SpreadsheetCommandType.SelectEdgeCellWithDataLeft,
                SpreadsheetCommandType.SelectEdgeCellWithDataRight,
                SpreadsheetCommandType.SelectEdgeCellWithDataAbove,
                SpreadsheetCommandType.SelectEdgeCellWithDataBelow,
                SpreadsheetCommandType.SelectCellPageBelow,
                SpreadsheetCommandType.SelectCellPageAbove,
                SpreadsheetCommandType.SelectCellPageRight,
                SpreadsheetCommandType.SelectCellPageLeft,
                SpreadsheetCommandType.SelectFirstCellInRow,
                SpreadsheetCommandType.SelectFirstCellInView,
                SpreadsheetCommandType.SelectFirstCellInWorksheet,
                SpreadsheetCommandType.SelectLastCellInView,
				SpreadsheetCommandType.SelectLastUsedCell,
                SpreadsheetCommandType.SelectLastUsedCellInRow,
				SpreadsheetCommandType.SelectCurrentRegion,
				SpreadsheetCommandType.SelectAllCells,
                SpreadsheetCommandType.SelectCurrentArray,
                SpreadsheetCommandType.SelectVisibleCellsOnly,
                SpreadsheetCommandType.CellInNextSelectionRange,
                SpreadsheetCommandType.CellInPreviousSelectionRange,
				SpreadsheetCommandType.SelectActiveCellOnly,
                SpreadsheetCommandType.FirstUnlockedCell,
                SpreadsheetCommandType.LastUnlockedCell,
                SpreadsheetCommandType.SelectColumns,
                SpreadsheetCommandType.SelectRows);

			// Row autofit is blocked only by row-format protection. The low-only overload fills
			// both high halves.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsFormatRowsProtected, SpreadsheetStatesLow.HasWorksheet,
                SpreadsheetCommandType.AutoFitRowHeight);

			// Mirrors the row autofit entry, using column-format protection instead.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsFormatColumnsProtected, SpreadsheetStatesLow.HasWorksheet,
                SpreadsheetCommandType.AutoFitColumnWidth);

			// Clipboard commands carry only the renaming flag as a disallowed high state, with All
			// in the low disallowed slot.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.Cut,
                SpreadsheetCommandType.Copy,
                SpreadsheetCommandType.Paste);

			// The font toggles and font-size steps share the cell-format protection flag and the
			// renaming flag as disallowed states.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsFormatCellsProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
				SpreadsheetCommandType.ToggleBold,
                SpreadsheetCommandType.ToggleItalic,
                SpreadsheetCommandType.ToggleStrikeThrough,
                SpreadsheetCommandType.ToggleDoubleUnderline,
                SpreadsheetCommandType.ToggleUnderline,
                SpreadsheetCommandType.ToggleSubscript,
                SpreadsheetCommandType.ToggleSuperscript,
                SpreadsheetCommandType.DecreaseFontSize,
                SpreadsheetCommandType.IncreaseFontSize);

			// These three are blocked by edit mode alone among the low flags, and by renaming in
			// the high half.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
				SpreadsheetCommandType.InsertCells,
				SpreadsheetCommandType.DeleteCells,
                SpreadsheetCommandType.ToggleShowFormulasInCells);

			// Unlike the font toggles above, the dialog command has All rather than
			// IsRenamingWorksheet in the disallowed high slot.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsFormatCellsProtected, SpreadsheetStatesHigh.All, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.ShowFormatCellsDialog);

			// Alignment, wrap and indentation add edit mode to the cell-format protection flag
			// that the font toggles use.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsFormatCellsProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.AlignHorizontalCenter,
                SpreadsheetCommandType.AlignHorizontalJustify,
                SpreadsheetCommandType.AlignHorizontalLeft,
                SpreadsheetCommandType.AlignHorizontalRight,
                SpreadsheetCommandType.AlignVerticalBottom,
                SpreadsheetCommandType.AlignVerticalMiddle,
                SpreadsheetCommandType.ToggleWrapText,
                SpreadsheetCommandType.AlignVerticalTop,
                SpreadsheetCommandType.DecreaseIndentation,
                SpreadsheetCommandType.IncreaseIndentation);

            // Each structural row and column command below pairs edit mode with its own protection
            // flag, so protecting one operation leaves the others' requirements unchanged.
            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsInsertRowsProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.InsertRows);

            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsInsertColumnsProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.InsertColumns);

            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsDeleteRowsProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.DeleteRows);

            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsDeleteColumnsProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.DeleteColumns);

            // The shift-down and shift-up pair also disallows HasColumnsSelected. The shift-right
            // and shift-left pair just below disallows HasRowsSelected instead.
            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasColumnsSelected | SpreadsheetStatesLow.IsWorksheetProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.InsertCellsShiftDown,
                SpreadsheetCommandType.DeleteCellsShiftUp);

            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasRowsSelected | SpreadsheetStatesLow.IsWorksheetProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.InsertCellsShiftRight,
                SpreadsheetCommandType.DeleteCellsShiftLeft);

            // Zoom, pane and hyperlink-clearing commands are blocked only by edit mode and
            // renaming, on top of needing a worksheet.
            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
				SpreadsheetCommandType.ZoomIn,
                SpreadsheetCommandType.ZoomOut,
				SpreadsheetCommandType.ZoomTo100,
                SpreadsheetCommandType.ZoomToSelection,
				SpreadsheetCommandType.ToggleSplitPanes,
                SpreadsheetCommandType.ToggleFreezePanes,
                SpreadsheetCommandType.FreezeFirstColumn,
                SpreadsheetCommandType.FreezeFirstRow,
				SpreadsheetCommandType.ClearHyperlinks,
				SpreadsheetCommandType.RemoveHyperlinks);

			// Hiding and unhiding columns uses the same column-format protection flag as
			// AutoFitColumnWidth.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsFormatColumnsProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
				SpreadsheetCommandType.HideColumns,
				SpreadsheetCommandType.UnhideColumns);

			// Hiding and unhiding rows uses the same row-format protection flag as
			// AutoFitRowHeight.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsFormatRowsProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
				SpreadsheetCommandType.HideRows,
				SpreadsheetCommandType.UnhideRows);

			// The merge commands use the general worksheet protection flag rather than a
			// format-specific one.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsWorksheetProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.MergeCellsAndCenter,
				SpreadsheetCommandType.MergeCellsAcross,
				SpreadsheetCommandType.MergeCells,
				SpreadsheetCommandType.UnmergeCells);

			// Plain cell movement needs only HasWorksheet, the same requirement as the selection
			// group earlier.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.HasWorksheet,
				SpreadsheetCommandType.CellAbove,
                SpreadsheetCommandType.CellBelow,
                SpreadsheetCommandType.CellLeft,
                SpreadsheetCommandType.CellRight,
                SpreadsheetCommandType.CellWithDataAbove,
                SpreadsheetCommandType.CellWithDataBelow,
                SpreadsheetCommandType.CellWithDataLeft,
                SpreadsheetCommandType.CellWithDataRight,
                SpreadsheetCommandType.EdgeCellWithDataAbove,
                SpreadsheetCommandType.EdgeCellWithDataBelow,
                SpreadsheetCommandType.EdgeCellWithDataLeft,
                SpreadsheetCommandType.EdgeCellWithDataRight,
                SpreadsheetCommandType.CellPageLeft,
                SpreadsheetCommandType.CellPageRight,
                SpreadsheetCommandType.CellPageAbove,
                SpreadsheetCommandType.CellPageBelow,
                SpreadsheetCommandType.FirstCellInView,
				SpreadsheetCommandType.LastCellInView,
				SpreadsheetCommandType.FirstCellInRow,
				SpreadsheetCommandType.FirstCellInWorksheet);

			// Scrolling commands share the plain navigation requirement.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.HasWorksheet,
                SpreadsheetCommandType.ScrollUp,
                SpreadsheetCommandType.ScrollDown,
                SpreadsheetCommandType.ScrollLeft,
                SpreadsheetCommandType.ScrollRight,
				SpreadsheetCommandType.ScrollPageLeft,
                SpreadsheetCommandType.ScrollPageRight,
                SpreadsheetCommandType.ScrollPageAbove,
                SpreadsheetCommandType.ScrollPageBelow);

            // in end mode
            
            this.AddDefinitions(
                SpreadsheetStatesLow.IsInEndMode, SpreadsheetStatesLow.All, 
                SpreadsheetCommandType.EnterEndMode);

            // This is the mirror of the EnterEndMode entry just above: IsInEndMode is required
            // here and disallowed there, so the two requirements split on that single flag. Both
            // are also mapped to the same End key in AddItems.
            this.AddDefinitions(
                SpreadsheetStatesLow.All, SpreadsheetStatesLow.IsInEndMode, 
                SpreadsheetCommandType.ExitEndMode);

            // Adding a worksheet needs a workbook and the AddWorksheet high flag. Unlike
            // InsertNewWorksheets below, its disallowed high slot is All rather than
            // IsRenamingWorksheet.
            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsWorkbookProtected, SpreadsheetStatesHigh.All, SpreadsheetStatesLow.HasWorkbook, SpreadsheetStatesHigh.AddWorksheet,
                SpreadsheetCommandType.AddNewWorksheet);

			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsWorkbookProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorkbook, SpreadsheetStatesHigh.AddWorksheet,
                SpreadsheetCommandType.InsertNewWorksheets);
			
			// Deletion needs the DeleteWorksheet high flag, where the two adding commands need
			// AddWorksheet.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsWorkbookProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorkbook, SpreadsheetStatesHigh.DeleteWorksheet,
                SpreadsheetCommandType.DeleteWorksheets);
			
			// Renaming needs only a workbook, with All as the required high half.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.IsWorkbookProtected, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorkbook, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.RenameWorksheet);

            this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.HasWorksheet,
                SpreadsheetCommandType.ActivateNextWorksheet,
                SpreadsheetCommandType.ActivatePreviousWorksheet,
                SpreadsheetCommandType.ActivateAndSelectNextWorksheet,
                SpreadsheetCommandType.ActivateAndSelectPreviousWorksheet,
                SpreadsheetCommandType.SelectAllWorksheets);

			// Unselecting worksheets needs HasMultipleSelectedWorksheets. The group below lists
			// that same flag as disallowed.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.HasMultipleSelectedWorksheets,
                SpreadsheetCommandType.UnselectWorksheets);

            // Multiple selected worksheets are disallowed here, alongside edit mode and renaming.
            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasMultipleSelectedWorksheets, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.OpenHyperlink,
				SpreadsheetCommandType.CircleInvalidData,
                SpreadsheetCommandType.ClearValidationCircles);

			// The required mask ORs HasWorksheet with the previous-tab-out-of-view flag, so both
			// go into the one required low value.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.HasWorksheet | SpreadsheetStatesLow.IsPreviousWorksheetTabOutOfView,
				SpreadsheetCommandType.ScrollPreviousWorksheet,
				SpreadsheetCommandType.ScrollToFirstWorksheet,
				SpreadsheetCommandType.ActivatePreviousOutOfViewWorksheet);

			// Mirrors the group above, using the next-tab-out-of-view flag.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.HasWorksheet | SpreadsheetStatesLow.IsNextWorksheetTabOutOfView,
				SpreadsheetCommandType.ScrollNextWorksheet, 
				SpreadsheetCommandType.ScrollToLastWorksheet,
				SpreadsheetCommandType.ActivateNextOutOfViewWorksheet);

			// These commands disallow IsInEditMode. The exit and toggle commands below require it,
			// so F2, which AddItems maps to both EnterEditMode and ToggleCellEditMode, leaves the
			// requirement dictionary to tell them apart.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.ShowCellDropDown,
				SpreadsheetCommandType.EnterEditMode,
                SpreadsheetCommandType.EnterEditModeAndClearValue,
				SpreadsheetCommandType.ClearContents);

			// Each of these needs IsInEditMode, the counterpart of the group above.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesLow.IsInEditMode,
				SpreadsheetCommandType.ToggleCellEditMode,
				SpreadsheetCommandType.ExitEditModeAndDiscardChanges,
				SpreadsheetCommandType.ExitEditModeAndUpdateActiveCell,
				SpreadsheetCommandType.ExitEditModeAndUpdateSelectedCells,
                SpreadsheetCommandType.ExitEditModeAndCreateArrayFormula);

            // Each mode switch disallows its own target mode flag and requires All, so switching
            // to the mode already in effect is excluded by its requirement.
            this.AddDefinitions(
				SpreadsheetStatesLow.IsInNormalSelectionMode, SpreadsheetStatesLow.All,
                SpreadsheetCommandType.SwitchToNormalSelectionMode);

			this.AddDefinitions(
				SpreadsheetStatesLow.IsInExtendedSelectionMode, SpreadsheetStatesLow.All,
                SpreadsheetCommandType.SwitchToExtendSelectionMode);

			this.AddDefinitions(
				SpreadsheetStatesLow.IsInAddToSelectionMode, SpreadsheetStatesLow.All,
                SpreadsheetCommandType.SwitchToAddToSelectionMode);

			// Undo needs CanUndo in the low half and is blocked while renaming.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.CanUndo, SpreadsheetStatesHigh.All,
				SpreadsheetCommandType.Undo);

			// Redo has the same shape as Undo, with CanRedo as the required flag.
			this.AddDefinitions(
				SpreadsheetStatesLow.All, SpreadsheetStatesHigh.IsRenamingWorksheet, SpreadsheetStatesLow.CanRedo, SpreadsheetStatesHigh.All,
				SpreadsheetCommandType.Redo);

			// This uses the high-only overload, which fills both low halves with
			// SpreadsheetStatesLow.All. IsRenamingWorksheet is required here, the reverse of the
			// many groups above that disallow it.
			this.AddDefinitions(
				SpreadsheetStatesHigh.All, SpreadsheetStatesHigh.IsRenamingWorksheet,
				SpreadsheetCommandType.CancelRenameWorksheet,
                SpreadsheetCommandType.CommitRenameWorksheet);

			// Table row commands need HasTable in the high half. Mixed table-cell selections are
			// disallowed, along with edit mode, multiple selected worksheets and worksheet
			// protection.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasMultipleSelectedWorksheets | SpreadsheetStatesLow.IsWorksheetProtected, SpreadsheetStatesHigh.MixedTableCellSelection, SpreadsheetStatesLow.All, SpreadsheetStatesHigh.HasTable,
                SpreadsheetCommandType.InsertTableRows,
                SpreadsheetCommandType.AddTableRow,
				SpreadsheetCommandType.DeleteTableRows,
                SpreadsheetCommandType.ConvertTableToRange);

			// Table column commands also disallow multiple selection ranges, ORed with the
			// mixed-selection flag into the disallowed high half.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasMultipleSelectedWorksheets | SpreadsheetStatesLow.IsWorksheetProtected, (SpreadsheetStatesHigh.MixedTableCellSelection | SpreadsheetStatesHigh.HasMultipleSelectionRanges), SpreadsheetStatesLow.All, SpreadsheetStatesHigh.HasTable,
                SpreadsheetCommandType.InsertTableColumns,
                SpreadsheetCommandType.AddTableColumn,
				SpreadsheetCommandType.DeleteTableColumns);

            // Selecting table parts is not blocked by worksheet protection, unlike the editing
            // table commands around it.
            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasMultipleSelectedWorksheets, SpreadsheetStatesHigh.All, SpreadsheetStatesLow.All, SpreadsheetStatesHigh.HasTable,
                SpreadsheetCommandType.SelectTableColumnData,
                SpreadsheetCommandType.SelectEntireTableColumn,
                SpreadsheetCommandType.SelectTableRow);

			// The total-row toggle keeps worksheet protection as a disallowed flag but does not
			// disallow mixed table selections.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasMultipleSelectedWorksheets | SpreadsheetStatesLow.IsWorksheetProtected, SpreadsheetStatesHigh.All, SpreadsheetStatesLow.All, SpreadsheetStatesHigh.HasTable,
                SpreadsheetCommandType.ToggleTableTotalRow);

			// Sorting is blocked by the sort-protection high flag and needs no specific low state,
			// since required low is All.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasMultipleSelectedWorksheets, SpreadsheetStatesHigh.IsSortProtected, SpreadsheetStatesLow.All, SpreadsheetStatesHigh.All,
				SpreadsheetCommandType.SortAscending,
                SpreadsheetCommandType.SortDescending,
                SpreadsheetCommandType.ShowCustomSortDialog);

            // Sorting by colour or icon also disallows mixed table-cell selections, on top of the
            // plain sort flags.
            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasMultipleSelectedWorksheets, SpreadsheetStatesHigh.MixedTableCellSelection | SpreadsheetStatesHigh.IsSortProtected, SpreadsheetStatesLow.All, SpreadsheetStatesHigh.All,
				SpreadsheetCommandType.SortByCellColor,
                SpreadsheetCommandType.SortByCellIcon,
                SpreadsheetCommandType.SortByCellFontColor);

            // The filter toggle combines mixed selection with filter protection in the disallowed
            // high half.
            this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasMultipleSelectedWorksheets, SpreadsheetStatesHigh.MixedTableCellSelection | SpreadsheetStatesHigh.IsFilterProtected, SpreadsheetStatesLow.All, SpreadsheetStatesHigh.All,
				SpreadsheetCommandType.ToggleFilter);

			// Unlike the sort groups, clearing or reapplying filters needs HasWorksheet in the
			// required low half.
			this.AddDefinitions(
				SpreadsheetStatesLow.IsInEditMode | SpreadsheetStatesLow.HasMultipleSelectedWorksheets, SpreadsheetStatesHigh.IsFilterProtected, SpreadsheetStatesLow.HasWorksheet, SpreadsheetStatesHigh.All,
                SpreadsheetCommandType.ClearAllFilterAndSort,
                SpreadsheetCommandType.ClearFilter,
				SpreadsheetCommandType.ReapplyFilterAndSort,
                SpreadsheetCommandType.FilterByCellColor,
                SpreadsheetCommandType.FilterByCellFontColor,
                SpreadsheetCommandType.FilterByCellIcon,
                SpreadsheetCommandType.FilterByCellValue);
		}

		/// <summary>
		/// Worked example: AddDefinitions(IsFormatRowsProtected, HasWorksheet, AutoFitRowHeight)
		/// forwards with SpreadsheetStatesHigh.All as both disallowed high and required high. The
		/// enum types of the first two arguments decide whether this overload or the high-only one
		/// is chosen.
		/// </summary>
		private void AddDefinitions(SpreadsheetStatesLow disallowed, SpreadsheetStatesLow required, params SpreadsheetCommandType[] commands ) {
			this.AddDefinitions(disallowed, SpreadsheetStatesHigh.All, required, SpreadsheetStatesHigh.All, commands);
		}

		/// <summary>
		/// This is the high-only twin of the overload above, filling both low halves with
		/// SpreadsheetStatesLow.All, as used for the rename commit and cancel entries.
		/// </summary>
		private void AddDefinitions(SpreadsheetStatesHigh disallowed, SpreadsheetStatesHigh required, params SpreadsheetCommandType[] commands ) {
			this.AddDefinitions(SpreadsheetStatesLow.All, disallowed, SpreadsheetStatesLow.All, required, commands);
		}

		/// <summary>
		/// Each enum is cast to int and placed into the Low or High field of a new LongValue
		/// through an object initializer, so the low enum always lands in Low and the high enum in
		/// High.
		/// </summary>
		private void AddDefinitions( SpreadsheetStatesLow disallowedLow, SpreadsheetStatesHigh disallowedHigh, SpreadsheetStatesLow requiredLow, SpreadsheetStatesHigh requiredHigh, params SpreadsheetCommandType[] commands ) {
			LongValue disallowed = new LongValue { Low = (int)disallowedLow, High = (int)disallowedHigh };
			LongValue required = new LongValue { Low = (int)requiredLow, High = (int)requiredHigh };

			this.AddDefinitions(disallowed, required, commands);
		}

		/// <summary>
		/// One Requirement instance is created per call and stored under every listed command. An
		/// empty command list stores nothing, and a command repeated in the list simply rewrites
		/// its own entry.
		/// </summary>
		private void AddDefinitions( LongValue disallowed, LongValue required, params SpreadsheetCommandType[] commands ) {
            CommandMap.Requirement requirement = new CommandMap.Requirement(disallowed, required);

			foreach ( SpreadsheetCommandType cmd in commands )
				_requirements[(int)cmd] = requirement;
		}

		/// <summary>
		/// The named masks come first, many derived from earlier ones with OrLow or OrHigh so that
		/// related masks share values. The mappings then follow. Mappings on one key are kept apart
		/// only by their masks. For example, End with no modifier maps to EnterEndMode,
		/// ExitEndMode, LastUnlockedCell, SelectLastUsedCellInRow and LastCellInView, each with a
		/// different required or disallowed mask.
		/// </summary>
		private void AddItems() {
			LongValue None = Zero;
			LongValue TabInSelectionRequired = new LongValue(0, 8);
			LongValue UnlockedTabDisallowed = new LongValue(0, 1);
			LongValue SelectionModeRequired = new LongValue(2, 0);
			LongValue ScrollRequired = new LongValue(16, 0);
			LongValue EndModeRequired = new LongValue(32, 0);
			// The 128 added here is the first constructor argument of ExtendSelectionRequired, so
			// this mask pairs end mode with the value extend-selection mappings require.
			LongValue EndModeExtendRequired = EndModeRequired.OrLow(128);
			LongValue ScrollableCellRequired = new LongValue(8, 0);
			LongValue UnlockedCellRequired = new LongValue(4194304, 0);
			LongValue AddToSelectionRequired = new LongValue(256, 0);
			LongValue EnterNavigationFlag = new LongValue(4096, 0);
			LongValue ExtendSelectionRequired = new LongValue(128, 0);
			// This adds 8, the first constructor argument of ScrollableCellRequired, to the
			// extend-selection value.
			LongValue ExtendScrollableCellRequired = ExtendSelectionRequired.OrLow(8);
			// The value 144 equals 128 plus 16, the first constructor arguments of
			// ExtendSelectionRequired and ScrollRequired.
			LongValue EndKeyDisallowed = new LongValue(144, 0);
			// This mask for ExitEndMode on End adds OrHigh(1) to EndKeyDisallowed. EnterEndMode
			// instead uses a mask built from NavigationDisallowed.
			LongValue ExitEndModeDisallowed = EndKeyDisallowed.OrHigh(1);
			LongValue SelectionCommandDisallowed = new LongValue(512, 1);
			// The 32 here matches EndModeRequired's first argument, so Enter navigation is set
			// against the end-mode mappings that use the Return key.
			LongValue EnterKeyDisallowed = new LongValue(32, 1);
			// This begins a chain where each mask builds on the previous one. ScrollDisallowed
			// adds CommonDisallowed's first value, SelectCellDisallowed adds 16, and
			// SelectFirstCellInRowDisallowed adds 8.
			LongValue ScrollDisallowed = EnterKeyDisallowed.OrLow(1073741824);
			LongValue SelectCellDisallowed = ScrollDisallowed.OrLow(16);
			LongValue SelectFirstCellInRowDisallowed = SelectCellDisallowed.OrLow(8);
			// CommonDisallowed seeds a second chain. EdgeCellDisallowed adds 128, the
			// extend-selection value, and FirstCellInWorksheetDisallowed adds 8 on top of that.
			LongValue CommonDisallowed = new LongValue(1073741824, 1);
			LongValue SelectFirstCellInWorksheetDisallowed = CommonDisallowed.OrLow(8);
			LongValue EdgeCellDisallowed = CommonDisallowed.OrLow(128);
			LongValue FirstCellInWorksheetDisallowed = EdgeCellDisallowed.OrLow(8);
			// The value 1073741840 equals CommonDisallowed's first argument plus the 16 from
			// ScrollRequired, with the same second argument 1.
			LongValue SelectRangeDisallowed = new LongValue(1073741840, 1);
			LongValue NavigationDisallowed = SelectRangeDisallowed.OrLow(128);
			// The value 4194560 equals 4194304 plus 256, the first arguments of
			// UnlockedCellRequired and AddToSelectionRequired.
			LongValue EnterEndModeDisallowed = NavigationDisallowed.OrLow(4194560);
			// The arrow-key mask builds on values that include 16, 128 and 32, the values
			// ScrollRequired, ExtendSelectionRequired and EndModeRequired use. This is why plain
			// arrows sit apart from the scroll, extend and end-mode mappings on the same keys.
			LongValue ArrowKeyDisallowed = NavigationDisallowed.OrLow(32);
			LongValue FirstScrollableCellInRowDisallowed = ArrowKeyDisallowed.OrLow(4194304);
			LongValue FirstCellInRowDisallowed = FirstScrollableCellInRowDisallowed.OrLow(8);
			// The Tab masks add 4194304, UnlockedCellRequired's value, so each of them is set
			// against the unlocked-cell Tab mapping further down.
			LongValue TableTabDisallowed = UnlockedTabDisallowed.OrLow(4194304);
			LongValue SelectionTabDisallowed = TableTabDisallowed.OrHigh(8);
			LongValue MultiSelectionTabDisallowed = TableTabDisallowed.OrHigh(256);
			// TableTabRequired adds OrHigh(256), the same second-half value that
			// MultiSelectionTabDisallowed adds, so the in-selection and table Tab mappings are
			// split on it.
			LongValue TableTabRequired = TabInSelectionRequired.OrHigh(256);

			// Shift+F8 leads to add-to-selection mode when SelectionModeRequired is met, and back
			// to normal when AddToSelectionRequired is met. F8 alone does the same for extend mode
			// on the next two lines.
			this.AddItem(SpreadsheetCommandType.SwitchToAddToSelectionMode, Key.F8, ModifierKeys.Shift, SelectionModeRequired, None);

			this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.F8, ModifierKeys.Shift, AddToSelectionRequired, None);
            this.AddItem(SpreadsheetCommandType.SwitchToExtendSelectionMode, Key.F8, ModifierKeys.None, SelectionModeRequired, None);
            this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.F8, ModifierKeys.None, ExtendSelectionRequired, None);

            // Escape is also mapped without masks to ExitEditModeAndDiscardChanges and
            // CancelRenameWorksheet. Those commands carry their own required edit and rename flags
            // in the requirement dictionary.
            this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.Escape, ModifierKeys.None, None, SelectionCommandDisallowed);

			// Cell range selection shortcuts
			this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.Up, ModifierKeys.Shift, AddToSelectionRequired, CommonDisallowed);
            // While add-to-selection mode is on, Shift with a navigation key maps back to normal
            // mode. These entries are appended before the Shift navigation mappings for the same
            // keys further down.
            this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.Down, ModifierKeys.Shift, AddToSelectionRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.Left, ModifierKeys.Shift, AddToSelectionRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.Right, ModifierKeys.Shift, AddToSelectionRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.Prior, ModifierKeys.Shift, AddToSelectionRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.Next, ModifierKeys.Shift, AddToSelectionRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.Home, ModifierKeys.Shift, AddToSelectionRequired, CommonDisallowed);
			this.AddItem(SpreadsheetCommandType.SwitchToNormalSelectionMode, Key.End, ModifierKeys.Shift, AddToSelectionRequired, CommonDisallowed);

            // end mode

			this.AddItem(SpreadsheetCommandType.EnterEndMode, Key.End, ModifierKeys.None, None, EnterEndModeDisallowed);
            // End with no modifier gives two commands whose masks differ. Their requirement
            // entries also split on IsInEndMode.
            this.AddItem(SpreadsheetCommandType.ExitEndMode, Key.End, ModifierKeys.None, None, ExitEndModeDisallowed);

			// With Shift held, both end-mode commands share one mask and no required mask, so only
			// their requirement entries tell them apart.
			this.AddItem(SpreadsheetCommandType.EnterEndMode, Key.End, ModifierKeys.Shift, None, SelectRangeDisallowed);
            this.AddItem(SpreadsheetCommandType.ExitEndMode, Key.End, ModifierKeys.Shift, None, SelectRangeDisallowed);

            // edit mode mapping

            this.AddItem(SpreadsheetCommandType.ShowCellDropDown, Key.Down, ModifierKeys.Alt);
            // F2 is mapped again to ToggleCellEditMode below, and the two commands' edit-mode
            // requirements decide between them.
            this.AddItem(SpreadsheetCommandType.EnterEditMode, Key.F2, ModifierKeys.None);
            
            this.AddItem(SpreadsheetCommandType.EnterEditModeAndClearValue, Key.Back, ModifierKeys.None);

            this.AddItem(SpreadsheetCommandType.ExitEditModeAndDiscardChanges, Key.Escape, ModifierKeys.None);
            // For Control alone, AddItem's computed remaining modifiers include Shift. That is
            // where this entry and the Control+Shift entry below differ as data.
            this.AddItem(SpreadsheetCommandType.ExitEditModeAndUpdateSelectedCells, Key.Return, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.ExitEditModeAndCreateArrayFormula, Key.Return, ModifierKeys.Control | ModifierKeys.Shift);

            // This disallows EnterNavigationFlag, which the EnterKeyNavigation mapping on the same
            // Return key requires.
            this.AddItem(SpreadsheetCommandType.ExitEditModeAndUpdateActiveCell, Key.Return, ModifierKeys.None, None, EnterNavigationFlag);

            this.AddItem(SpreadsheetCommandType.ToggleCellEditMode, Key.F2, ModifierKeys.None);

            this.AddItem(SpreadsheetCommandType.CancelRenameWorksheet, Key.Escape, ModifierKeys.None);
            // The rename commit takes Return and Tab, each alone or with Shift or Control, as six
            // separate mappings with no masks.
            this.AddItem(SpreadsheetCommandType.CommitRenameWorksheet, Key.Return, ModifierKeys.None);
            this.AddItem(SpreadsheetCommandType.CommitRenameWorksheet, Key.Return, ModifierKeys.Shift);
            this.AddItem(SpreadsheetCommandType.CommitRenameWorksheet, Key.Return, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.CommitRenameWorksheet, Key.Tab, ModifierKeys.None);
            this.AddItem(SpreadsheetCommandType.CommitRenameWorksheet, Key.Tab, ModifierKeys.Shift);
            this.AddItem(SpreadsheetCommandType.CommitRenameWorksheet, Key.Tab, ModifierKeys.Control);

            // Delete alone clears contents, while Shift+Delete is mapped to Cut further down.
            this.AddItem(SpreadsheetCommandType.ClearContents, Key.Delete, ModifierKeys.None);

			this.AddItem(SpreadsheetCommandType.ToggleFilter, Key.L, ModifierKeys.Control | ModifierKeys.Shift);

            // Key.Add and Key.Subtract are the numeric keypad keys. OemPlus and OemMinus are their
            // main-keyboard counterparts, needing Ctrl+Shift and Ctrl respectively.
            this.AddItem(SpreadsheetCommandType.InsertCells, Key.OemPlus, ModifierKeys.Control| ModifierKeys.Shift);
            this.AddItem(SpreadsheetCommandType.InsertCells, Key.Add, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.DeleteCells, Key.OemMinus, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.DeleteCells, Key.Subtract, ModifierKeys.Control);

			// Cell navigation
			this.AddItem(SpreadsheetCommandType.CellLeft, Key.Left, ModifierKeys.None, None, ArrowKeyDisallowed);
			// These plain arrow mappings use ArrowKeyDisallowed. The scroll and end-mode mappings
			// for the same keys require values that this mask includes.
			this.AddItem(SpreadsheetCommandType.CellRight, Key.Right, ModifierKeys.None, None, ArrowKeyDisallowed);
			this.AddItem(SpreadsheetCommandType.CellAbove, Key.Up, ModifierKeys.None, None, ArrowKeyDisallowed);
			this.AddItem(SpreadsheetCommandType.CellBelow, Key.Down, ModifierKeys.None, None, ArrowKeyDisallowed);

            // Cell range selection shortcuts
            this.AddItem(SpreadsheetCommandType.SelectCellLeft, Key.Left, ModifierKeys.Shift, None, SelectCellDisallowed);
            // Shift+arrow extends the selection. The next four give the same commands on plain
            // arrows when ExtendSelectionRequired is met.
            this.AddItem(SpreadsheetCommandType.SelectCellRight, Key.Right, ModifierKeys.Shift, None, SelectCellDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellAbove, Key.Up, ModifierKeys.Shift, None, SelectCellDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellBelow, Key.Down, ModifierKeys.Shift, None, SelectCellDisallowed);

            this.AddItem(SpreadsheetCommandType.SelectCellLeft, Key.Left, ModifierKeys.None, ExtendSelectionRequired, SelectCellDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellRight, Key.Right, ModifierKeys.None, ExtendSelectionRequired, SelectCellDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellAbove, Key.Up, ModifierKeys.None, ExtendSelectionRequired, SelectCellDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellBelow, Key.Down, ModifierKeys.None, ExtendSelectionRequired, SelectCellDisallowed);

            // Control+arrow jumps to the edge of data, with the same command also reachable
            // through end mode further down.
            this.AddItem(SpreadsheetCommandType.EdgeCellWithDataLeft, Key.Left, ModifierKeys.Control, None, NavigationDisallowed);
			this.AddItem(SpreadsheetCommandType.EdgeCellWithDataRight, Key.Right, ModifierKeys.Control, None, NavigationDisallowed);
			this.AddItem(SpreadsheetCommandType.EdgeCellWithDataAbove, Key.Up, ModifierKeys.Control, None, NavigationDisallowed);
			this.AddItem(SpreadsheetCommandType.EdgeCellWithDataBelow, Key.Down, ModifierKeys.Control, None, NavigationDisallowed);

            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataLeft, Key.Left, ModifierKeys.Control | ModifierKeys.Shift, None, CommonDisallowed);
            // With Control+Shift, edge jumps extend the selection. The Control-only entries below
            // do the same in extend mode.
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataRight, Key.Right, ModifierKeys.Control | ModifierKeys.Shift, None, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataAbove, Key.Up, ModifierKeys.Control | ModifierKeys.Shift, None, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataBelow, Key.Down, ModifierKeys.Control | ModifierKeys.Shift, None, CommonDisallowed);

            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataLeft, Key.Left, ModifierKeys.Control, ExtendSelectionRequired, SelectRangeDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataRight, Key.Right, ModifierKeys.Control, ExtendSelectionRequired, SelectRangeDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataAbove, Key.Up, ModifierKeys.Control, ExtendSelectionRequired, SelectRangeDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataBelow, Key.Down, ModifierKeys.Control, ExtendSelectionRequired, SelectRangeDisallowed);

			// Tab navigation and selection
			this.AddItem(SpreadsheetCommandType.CellInSelectionRight, Key.Tab, ModifierKeys.None, None, SelectionTabDisallowed);
			this.AddItem(SpreadsheetCommandType.CellInSelectionLeft, Key.Tab, ModifierKeys.Shift, None, SelectionTabDisallowed);
			// Tab is layered here. The first pair disallows the 8 that this pair requires, this
			// pair disallows the 256 that the table pair requires, and all three disallow the
			// unlocked-cell value.
			this.AddItem(SpreadsheetCommandType.CellInSelectionRight, Key.Tab, ModifierKeys.None, TabInSelectionRequired, MultiSelectionTabDisallowed);
			this.AddItem(SpreadsheetCommandType.CellInSelectionLeft, Key.Tab, ModifierKeys.Shift, TabInSelectionRequired, MultiSelectionTabDisallowed);
			this.AddItem(SpreadsheetCommandType.CellInTableRight, Key.Tab, ModifierKeys.None, TableTabRequired, TableTabDisallowed);
			this.AddItem(SpreadsheetCommandType.CellInTableLeft, Key.Tab, ModifierKeys.Shift, TableTabRequired, TableTabDisallowed);

			// Control+Alt with Right or Left steps the active cell between selection ranges.
			this.AddItem(SpreadsheetCommandType.CellInNextSelectionRange, Key.Right, ModifierKeys.Alt | ModifierKeys.Control, None, CommonDisallowed);
			this.AddItem(SpreadsheetCommandType.CellInPreviousSelectionRange, Key.Left, ModifierKeys.Alt | ModifierKeys.Control, None, CommonDisallowed);

            // Passing true also appends an ExitEndMode mapping for Shift+Back with the same masks.
            this.AddItem(SpreadsheetCommandType.SelectActiveCellOnly, Key.Back, ModifierKeys.Shift, None, SelectionCommandDisallowed, true);

            this.AddItem(SpreadsheetCommandType.SelectVisibleCellsOnly, Key.Oem1, ModifierKeys.Alt, None, SelectionCommandDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCurrentArray, Key.Oem2, ModifierKeys.Control, None, SelectionCommandDisallowed);
            // This mapping has no masks, so only the requirement entry limits it.
            this.AddItem(SpreadsheetCommandType.ToggleShowFormulasInCells, Key.Oem3, ModifierKeys.Control);

            // Control+Space selects columns and Shift+Space selects rows. Control+Shift+Space is
            // mapped further down to SelectCurrentRegion.
            this.AddItem(SpreadsheetCommandType.SelectColumns, Key.Space, ModifierKeys.Control, None, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectRows, Key.Space, ModifierKeys.Shift, None, CommonDisallowed);

            // This is the same value as None. Passing it for both masks has the same effect as the
            // three-argument AddItem overload.
            LongValue nothingSwitch = Zero;

            this.AddItem(SpreadsheetCommandType.Undo, Key.Z, ModifierKeys.Control, nothingSwitch, nothingSwitch);
			this.AddItem(SpreadsheetCommandType.Redo, Key.Y, ModifierKeys.Control, nothingSwitch, nothingSwitch);

            // D1 to D5 are the top-row digit keys. Several formats get both a digit and a letter
            // shortcut.
            this.AddItem(SpreadsheetCommandType.ShowFormatCellsDialog, Key.D1, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.ToggleBold, Key.D2, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.ToggleBold, Key.B, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.ToggleItalic, Key.D3, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.ToggleItalic, Key.I, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.ToggleUnderline, Key.D4, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.ToggleUnderline, Key.U, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.ToggleStrikeThrough, Key.D5, ModifierKeys.Control);

            this.AddItem(SpreadsheetCommandType.Cut, Key.X, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.Copy, Key.C, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.Paste, Key.V, ModifierKeys.Control);
            // This is a second set of clipboard keys alongside Ctrl+X, Ctrl+C and Ctrl+V.
            this.AddItem(SpreadsheetCommandType.Cut, Key.Delete, ModifierKeys.Shift);
            this.AddItem(SpreadsheetCommandType.Copy, Key.Insert, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.Paste, Key.Insert, ModifierKeys.Shift);

			// In WPF, Key.Next and Key.Prior are the Page Down and Page Up keys.
			this.AddItem(SpreadsheetCommandType.ActivateNextWorksheet, Key.Next, ModifierKeys.Control);
			this.AddItem(SpreadsheetCommandType.ActivatePreviousWorksheet, Key.Prior, ModifierKeys.Control);

			this.AddItem(SpreadsheetCommandType.ActivateAndSelectNextWorksheet, Key.Next, ModifierKeys.Control | ModifierKeys.Shift);
			this.AddItem(SpreadsheetCommandType.ActivateAndSelectPreviousWorksheet, Key.Prior, ModifierKeys.Control | ModifierKeys.Shift);

            this.AddItem(SpreadsheetCommandType.InsertNewWorksheets, Key.F11, ModifierKeys.Shift);
			// Inserting worksheets has two separate shortcuts, Shift+F11 and Alt+Shift+F1.
			this.AddItem(SpreadsheetCommandType.InsertNewWorksheets, Key.F1, ModifierKeys.Alt | ModifierKeys.Shift);

            // Control with 0 or 9 hides columns or rows, and adding Shift unhides them.
            this.AddItem(SpreadsheetCommandType.HideColumns, Key.D0, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.UnhideColumns, Key.D0, ModifierKeys.Control | ModifierKeys.Shift);
            this.AddItem(SpreadsheetCommandType.HideRows, Key.D9, ModifierKeys.Control);
            this.AddItem(SpreadsheetCommandType.UnhideRows, Key.D9, ModifierKeys.Control | ModifierKeys.Shift);

            // Enter navigation requires EnterNavigationFlag, the flag that the
            // ExitEditModeAndUpdateActiveCell mapping on Return disallows.
            this.AddItem(SpreadsheetCommandType.EnterKeyNavigation, Key.Return, ModifierKeys.None, EnterNavigationFlag, EnterKeyDisallowed);
            this.AddItem(SpreadsheetCommandType.ShiftEnterKeyNavigation, Key.Return, ModifierKeys.Shift, EnterNavigationFlag, EnterKeyDisallowed);

            // Page keys move the active cell, and Alt turns them into horizontal moves.
            this.AddItem(SpreadsheetCommandType.CellPageBelow, Key.Next, ModifierKeys.None, None, NavigationDisallowed);
            this.AddItem(SpreadsheetCommandType.CellPageAbove, Key.Prior, ModifierKeys.None, None, NavigationDisallowed);
            this.AddItem(SpreadsheetCommandType.CellPageLeft, Key.Prior, ModifierKeys.Alt, None, NavigationDisallowed);
            this.AddItem(SpreadsheetCommandType.CellPageRight, Key.Next, ModifierKeys.Alt, None, NavigationDisallowed);

            // Shift page keys extend the selection. The next group does the same without Shift
            // when extend mode is on.
            this.AddItem(SpreadsheetCommandType.SelectCellPageBelow, Key.Next, ModifierKeys.Shift, None, SelectRangeDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellPageAbove, Key.Prior, ModifierKeys.Shift, None, SelectRangeDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellPageLeft, Key.Prior, ModifierKeys.Alt | ModifierKeys.Shift, None, SelectRangeDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellPageRight, Key.Next, ModifierKeys.Alt | ModifierKeys.Shift, None, SelectRangeDisallowed);

            this.AddItem(SpreadsheetCommandType.SelectCellPageBelow, Key.Next, ModifierKeys.None, ExtendSelectionRequired, SelectRangeDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellPageAbove, Key.Prior, ModifierKeys.None, ExtendSelectionRequired, SelectRangeDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellPageLeft, Key.Prior, ModifierKeys.Alt, ExtendSelectionRequired, SelectRangeDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectCellPageRight, Key.Next, ModifierKeys.Alt, ExtendSelectionRequired, SelectRangeDisallowed);

			// The worksheet-start mask adds 8 through OrLow. The scrollable-cell variants below
			// require that same 8, so Ctrl+Home splits on it.
			this.AddItem(SpreadsheetCommandType.FirstCellInWorksheet, Key.Home, ModifierKeys.Control, None, FirstCellInWorksheetDisallowed);
			this.AddItem(SpreadsheetCommandType.FirstCellInRow, Key.Home, ModifierKeys.None, None, FirstCellInRowDisallowed);

            this.AddItem(SpreadsheetCommandType.FirstScrollableCellInWorksheet, Key.Home, ModifierKeys.Control, ScrollableCellRequired, EdgeCellDisallowed);
			// FirstScrollableCellInRowDisallowed also builds on ArrowKeyDisallowed, so it carries
			// the scroll, extend and end-mode values as well.
			this.AddItem(SpreadsheetCommandType.FirstScrollableCellInRow, Key.Home, ModifierKeys.None, ScrollableCellRequired, FirstScrollableCellInRowDisallowed);

			this.AddItem(SpreadsheetCommandType.SelectFirstCellInWorksheet, Key.Home, ModifierKeys.Control | ModifierKeys.Shift, None, SelectFirstCellInWorksheetDisallowed);
			this.AddItem(SpreadsheetCommandType.SelectFirstCellInRow, Key.Home, ModifierKeys.Shift, None, SelectFirstCellInRowDisallowed);
			// In extend mode, Ctrl+Home and Home select toward the worksheet or row start without
			// Shift.
			this.AddItem(SpreadsheetCommandType.SelectFirstCellInWorksheet, Key.Home, ModifierKeys.Control, ExtendSelectionRequired, SelectFirstCellInWorksheetDisallowed);
			this.AddItem(SpreadsheetCommandType.SelectFirstCellInRow, Key.Home, ModifierKeys.None, ExtendSelectionRequired, SelectFirstCellInRowDisallowed);

			this.AddItem(SpreadsheetCommandType.SelectFirstScrollableCellInWorksheet, Key.Home, ModifierKeys.Control | ModifierKeys.Shift, ScrollableCellRequired, CommonDisallowed);
			this.AddItem(SpreadsheetCommandType.SelectFirstScrollableCellInRow, Key.Home, ModifierKeys.Shift, ScrollableCellRequired, SelectCellDisallowed);
			// This uses ExtendScrollableCellRequired, which combines extend mode with the
			// scrollable-cell value of the Shift variants above.
			this.AddItem(SpreadsheetCommandType.SelectFirstScrollableCellInWorksheet, Key.Home, ModifierKeys.Control, ExtendScrollableCellRequired, CommonDisallowed);
			this.AddItem(SpreadsheetCommandType.SelectFirstScrollableCellInRow, Key.Home, ModifierKeys.None, ExtendScrollableCellRequired, SelectCellDisallowed);

            // When UnlockedCellRequired is met, Home and End jump between unlocked cells instead
            // of moving along the row.
            this.AddItem(SpreadsheetCommandType.FirstUnlockedCell, Key.Home, ModifierKeys.None, UnlockedCellRequired, ArrowKeyDisallowed);
            this.AddItem(SpreadsheetCommandType.LastUnlockedCell, Key.End, ModifierKeys.None, UnlockedCellRequired, ArrowKeyDisallowed);

            // Tab and Shift+Tab step across cells using UnlockedTabDisallowed, which the other Tab
            // masks build on.
            this.AddItem(SpreadsheetCommandType.CellRight, Key.Tab, ModifierKeys.None, UnlockedCellRequired, UnlockedTabDisallowed);
            this.AddItem(SpreadsheetCommandType.CellLeft, Key.Tab, ModifierKeys.Shift, UnlockedCellRequired, UnlockedTabDisallowed);

            // Control+End goes to the last used cell, and adding Shift, or being in extend mode,
            // selects up to it.
            this.AddItem(SpreadsheetCommandType.LastUsedCell, Key.End, ModifierKeys.Control, None, EdgeCellDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectLastUsedCell, Key.End, ModifierKeys.Control | ModifierKeys.Shift, None, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectLastUsedCell, Key.End, ModifierKeys.Control, ExtendSelectionRequired, CommonDisallowed);
			this.AddItem(SpreadsheetCommandType.SelectLastUsedCellInRow, Key.End, ModifierKeys.None, ExtendSelectionRequired, SelectRangeDisallowed);

			// Ctrl+A and Ctrl+Shift+Space both select the current region with the same mask.
			this.AddItem(SpreadsheetCommandType.SelectCurrentRegion, Key.A, ModifierKeys.Control, None, SelectionCommandDisallowed);
			this.AddItem(SpreadsheetCommandType.SelectCurrentRegion, Key.Space, ModifierKeys.Control | ModifierKeys.Shift, None, SelectionCommandDisallowed);

            // When ScrollRequired is met, plain arrows scroll the view. The plain arrow navigation
            // mappings disallow that same value.
            this.AddItem(SpreadsheetCommandType.ScrollLeft, Key.Left, ModifierKeys.None, ScrollRequired, ScrollDisallowed);
            this.AddItem(SpreadsheetCommandType.ScrollRight, Key.Right, ModifierKeys.None, ScrollRequired, ScrollDisallowed);
            this.AddItem(SpreadsheetCommandType.ScrollUp, Key.Up, ModifierKeys.None, ScrollRequired, ScrollDisallowed);
            this.AddItem(SpreadsheetCommandType.ScrollDown, Key.Down, ModifierKeys.None, ScrollRequired, ScrollDisallowed);

            this.AddItem(SpreadsheetCommandType.ScrollPageLeft, Key.Left, ModifierKeys.Control, ScrollRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.ScrollPageRight, Key.Right, ModifierKeys.Control, ScrollRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.ScrollPageAbove, Key.Up, ModifierKeys.Control, ScrollRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.ScrollPageBelow, Key.Down, ModifierKeys.Control, ScrollRequired, CommonDisallowed);
            // Page keys and their Alt forms scroll a page at a time when ScrollRequired is met.
            this.AddItem(SpreadsheetCommandType.ScrollPageBelow, Key.Next, ModifierKeys.None, ScrollRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.ScrollPageAbove, Key.Prior, ModifierKeys.None, ScrollRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.ScrollPageLeft, Key.Prior, ModifierKeys.Alt, ScrollRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.ScrollPageRight, Key.Next, ModifierKeys.Alt, ScrollRequired, CommonDisallowed);

			// Home and End jump within the visible area when ScrollRequired is met. With Shift,
			// they select to those cells.
			this.AddItem(SpreadsheetCommandType.FirstCellInView, Key.Home, ModifierKeys.None, ScrollRequired, ScrollDisallowed);
            this.AddItem(SpreadsheetCommandType.LastCellInView, Key.End, ModifierKeys.None, ScrollRequired, CommonDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectFirstCellInView, Key.Home, ModifierKeys.Shift, ScrollRequired, ScrollDisallowed);
            this.AddItem(SpreadsheetCommandType.SelectLastCellInView, Key.End, ModifierKeys.Shift, ScrollRequired, CommonDisallowed);

			// These end-mode entries pass true, so each key gets a second mapping to ExitEndMode
			// with the same masks.
			this.AddItem(SpreadsheetCommandType.EdgeCellWithDataLeft, Key.Left, ModifierKeys.None, EndModeRequired, EdgeCellDisallowed, true);
			this.AddItem(SpreadsheetCommandType.EdgeCellWithDataRight, Key.Right, ModifierKeys.None, EndModeRequired, EdgeCellDisallowed, true);
			this.AddItem(SpreadsheetCommandType.EdgeCellWithDataAbove, Key.Up, ModifierKeys.None, EndModeRequired, EdgeCellDisallowed, true);
			this.AddItem(SpreadsheetCommandType.EdgeCellWithDataBelow, Key.Down, ModifierKeys.None, EndModeRequired, EdgeCellDisallowed, true);
			this.AddItem(SpreadsheetCommandType.LastUsedCell, Key.Home, ModifierKeys.None, EndModeRequired, EdgeCellDisallowed, true);
			this.AddItem(SpreadsheetCommandType.LastUsedCellInRow, Key.Return, ModifierKeys.None, EndModeRequired, CommonDisallowed, true);
            // Shift with end mode extends the selection to the data edge and also exits end mode.
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataLeft, Key.Left, ModifierKeys.Shift, EndModeRequired, SelectRangeDisallowed, true);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataRight, Key.Right, ModifierKeys.Shift, EndModeRequired, SelectRangeDisallowed, true);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataAbove, Key.Up, ModifierKeys.Shift, EndModeRequired, SelectRangeDisallowed, true);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataBelow, Key.Down, ModifierKeys.Shift, EndModeRequired, SelectRangeDisallowed, true);
            this.AddItem(SpreadsheetCommandType.SelectLastUsedCell, Key.Home, ModifierKeys.Shift, EndModeRequired, CommonDisallowed, true);
			this.AddItem(SpreadsheetCommandType.SelectLastUsedCellInRow, Key.Return, ModifierKeys.Shift, EndModeRequired, CommonDisallowed, true);

			// EndModeExtendRequired covers end mode while extend mode is on, without Shift being
			// held.
			this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataLeft, Key.Left, ModifierKeys.None, EndModeExtendRequired, SelectRangeDisallowed, true);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataRight, Key.Right, ModifierKeys.None, EndModeExtendRequired, SelectRangeDisallowed, true);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataAbove, Key.Up, ModifierKeys.None, EndModeExtendRequired, SelectRangeDisallowed, true);
            this.AddItem(SpreadsheetCommandType.SelectEdgeCellWithDataBelow, Key.Down, ModifierKeys.None, EndModeExtendRequired, SelectRangeDisallowed, true);
            this.AddItem(SpreadsheetCommandType.SelectLastUsedCell, Key.Home, ModifierKeys.None, EndModeExtendRequired, CommonDisallowed, true);
		}

		/// <summary>
		/// This is the convenience overload for mappings limited only by their requirement entry.
		/// </summary>
		private void AddItem(SpreadsheetCommandType cmd, Key key, ModifierKeys requiredModifier) {
			this.AddItem(cmd, key, requiredModifier, Zero, Zero);
		}

		/// <summary>
		/// Worked example: with a requiredModifier of Control|Shift, the last constructor argument
		/// becomes Alt|Windows, the other modifiers among the four. The KeyMapping constructor
		/// takes disallowed before required, the reverse of this method's parameter order.
		/// </summary>
		private void AddItem(SpreadsheetCommandType cmd, Key key, ModifierKeys requiredModifier, LongValue required, LongValue disallowed, bool exitEndMode = false) {
			// Every mapping's disallowed mask gets int.MinValue added through OrLow, including
			// those passed Zero.
			disallowed = disallowed.OrLow(int.MinValue);
			_items.Add(new CommandMap.KeyMapping((int)cmd, disallowed, required, key, requiredModifier, (ModifierKeys.Control | ModifierKeys.Alt | ModifierKeys.Shift | ModifierKeys.Windows) & ~requiredModifier));

            if (exitEndMode)
            {
                // The nested call leaves exitEndMode at its default of false, so it adds exactly
                // one extra entry. It receives the disallowed mask that has already been combined
                // with int.MinValue.
                this.AddItem(SpreadsheetCommandType.ExitEndMode, key, requiredModifier, required, disallowed);
            }
		}

        /// <summary>
        /// A new builder is used and only requirements are filled. The builder's own dictionary is
        /// returned, not a copy.
        /// </summary>
        internal static IDictionary<int, CommandMap.Requirement> GetMinimumStates() {

            SpreadsheetCommandBuilder builder = new SpreadsheetCommandBuilder();
            builder.InitializeRequirements();

            return builder._requirements;
        }

        /// <summary>
        /// Only the mapping list is filled. ToArray returns its entries in insertion order.
        /// </summary>
        internal static CommandMap.KeyMapping[] GetKeyMappings() {

            SpreadsheetCommandBuilder builder = new SpreadsheetCommandBuilder();
            builder.AddItems();

            return builder._items.ToArray();
        }

        /// <summary>
        /// The two fill methods write to separate collections, so their order does not change the
        /// result. CommandMap receives the mapping array and the requirement dictionary.
        /// </summary>
        internal static CommandMap CreateCommandMap() {

            SpreadsheetCommandBuilder builder = new SpreadsheetCommandBuilder();
            builder.InitializeRequirements();
            builder.AddItems();

            return new CommandMap(builder._items.ToArray(), builder._requirements);
        }
    }
}
