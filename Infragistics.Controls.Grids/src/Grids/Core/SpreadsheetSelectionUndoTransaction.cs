#region Using directives

using System;
using Infragistics.Undo;
using Infragistics.Documents.Excel.Serialization;
using Infragistics.Documents.Excel;

#endregion //Using directives

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// An undoable action for selection changes.
	/// </summary>
	internal class SpreadsheetSelectionUndoTransaction : SpreadsheetUndoTransaction
	{
		#region Fields

		private Action<SelectionSnapshot, bool> _setSelection;
		private SelectionSnapshot _selection;

		#endregion //Fields

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="SpreadsheetSelectionUndoTransaction"/>
		/// </summary>
		internal SpreadsheetSelectionUndoTransaction(Spreadsheet spreadsheet,
			Worksheet worksheet, SpreadsheetTransactionOperation transaction, string additionalInfo, SpreadsheetCellRange[] affectedRanges,
			SelectionSnapshot selection, Action<SelectionSnapshot, bool> setSelection)
			: base(spreadsheet, worksheet, transaction, additionalInfo, affectedRanges)
		{
			// Only the callback is validated; a null snapshot is stored as given and passed to the
			// callback on execute.
			CoreUtilities.ValidateNotNull(setSelection, "setSelection");
			this._setSelection = setSelection;
			this._selection = selection;
		} 
		#endregion //Constructor


		#region Base class overrides

		// Overrode CreateExecuteTransaction so the selection snapshot can be included in the execute trasaction and
		// included in the saved undo stacks.
		//
		/// <summary>
		/// Returns a clone of the original transaction as an UndoTransaction containing UndoExecuteUnits needed to redo the transaction.
		/// </summary>
		/// <param name="executeInfo">An UndoExecuteContext object giving information about the context of what should be done by the UndoExecuteUnits added to the execution transaction.</param>
		protected override Infragistics.Undo.UndoTransaction CreateExecuteTransaction(Infragistics.Undo.UndoExecuteContext executeInfo)
		{
			// The clone carries the same snapshot and callback, so redo restores the same
			// selection that undo restored.
			return new SpreadsheetSelectionUndoTransaction(this.Spreadsheet, (Worksheet)this.Sheet, this.Operation, this.AdditionalInfo, 
				this.AffectedRanges, this._selection, this._setSelection);
		}

		/// <summary>
		/// Executes the undo or redo action.
		/// </summary>
		/// <param name="executeInfo">Provides information about the object that is performing the execution.</param>
		protected override bool Execute(UndoExecuteContext executeInfo)
		{
			Spreadsheet spreadsheet = this.Spreadsheet;

			// Synchronization is suspended so the value changes and the selection change are
			// applied as one update, not refreshed step by step.
			if (null != spreadsheet)
				spreadsheet.SuspendSynchronization();

			try
			{
				// The base transaction runs first so the selection is applied to the already
				// restored cells.
				bool retVal = base.Execute(executeInfo);

				// Refresh the selection as the state after the undo.
				this._setSelection(this._selection, false);

				return retVal;
			}
			finally
			{
				// Resumed in finally so a throwing unit or callback does not leave synchronization
				// suspended.
				if (null != spreadsheet)
					spreadsheet.ResumeSynchronization(true);
			}
		}
		#endregion  //Base class overrides
	}
}
