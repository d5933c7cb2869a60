#region Using directives

using Infragistics.Undo;
using Infragistics.Documents.Excel;

#endregion //Using directives

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Groups undo units and re-activates the sheet they affected when undone or redone.
	/// </summary>
	internal class WorksheetUndoTransaction : UndoTransaction
	{
		#region Constructor

		/// <summary>
		/// The same text is used for both descriptions the base takes.
		/// </summary>
		internal WorksheetUndoTransaction(string description) : base(description, description)
		{
		}
		#endregion //Constructor

		#region Base class overrides

		/// <summary>
		/// Returns a clone of the original transaction as an UndoTransaction containing UndoExecuteUnits needed to redo the transaction.
		/// </summary>
		/// <param name="executeInfo">An UndoExecuteContext object giving information about the context of what should be done by the UndoExecuteUnits added to the execution transaction.</param>
		protected override Infragistics.Undo.UndoTransaction CreateExecuteTransaction(Infragistics.Undo.UndoExecuteContext executeInfo)
		{
			// The clone starts with no units; only the description is carried over.
			return new WorksheetUndoTransaction(this.Description);
		}

		/// <summary>
		/// Executes the undo or redo action.
		/// </summary>
		/// <param name="executeInfo">Provides information about the object that is performing the execution.</param>
		protected override bool Execute(UndoExecuteContext executeInfo)
		{
			bool retVal = base.Execute(executeInfo);

			Infragistics.Documents.Excel.Sheet sheet = null;

			// When the transaction itself reports a sheet it wins; otherwise the first unit that
			// reports one is used, so a transaction spanning several sheets activates only the
			// first.
			if (this is IWorksheetUndoUnit)
				sheet = ((IWorksheetUndoUnit)this).Sheet;
			else
			{
				for (int i = 0; i < this.Units.Count; i++)
				{
					IWorksheetUndoUnit ws = this.Units[i] as IWorksheetUndoUnit;
					if (ws != null)
					{
						sheet = ws.Sheet;
						break;
					}
				}
			}

			// No sheet found, or a sheet detached from its workbook, leaves the active sheet
			// unchanged.
			if (sheet != null)
			{
				Infragistics.Documents.Excel.Workbook workbook = sheet.Workbook;
				if (workbook != null)
					workbook.WindowOptions.SelectedSheet = sheet;
			}
			return retVal;
		}
		#endregion  //Base class overrides
	}
}
