/*
 * Routes spreadsheet commands issued during cell edit mode to a typed editor supplied by a derived
 * class. CanExecuteCommand and ExecuteCommand first obtain the editor through TryGetEditor, which
 * fails outside edit mode or when Editor is null. They then defer to the overridable
 * CanExecuteCommandOverride and ExecuteCommandOverride. ExecuteCommand wraps the override with the
 * spreadsheet's executing and executed notifications, and the default override applies font
 * changes to the active selection's format.
 */
using Infragistics.Documents.Excel;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// An internal class used to manage data for the cell-edit mode functionality.
	/// </summary>
	abstract class SpreadsheetCellEditManager<TEditor>: SpreadsheetCellEditManager 
        where TEditor : class
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the SpreadsheetCellEditManager class.
		/// </summary>
		/// <param name="spreadsheet">The spreadsheet instance</param>
		internal SpreadsheetCellEditManager(Spreadsheet spreadsheet) : base(spreadsheet)
		{    
		}
		#endregion //Constructor

		#region Properties

		#region Protected

		#region Editor
        /// <summary>
        /// Supplied by the derived class. It may be null even while in edit mode, in which case
        /// TryGetEditor fails and no command is checked or run.
        /// </summary>
        protected abstract TEditor Editor { get; }
		#endregion //Editor	
        
		#endregion //Protected

		#endregion Properties

		#region Methods

		#region Internal

		#region CanExecuteCommand
		internal sealed override bool CanExecuteCommand( SpreadsheetCommandType command )
		{
			TEditor editor;
			if ( this.TryGetEditor(out editor) == false )
				return false;

			return this.CanExecuteCommandOverride( command, editor );
		}
		#endregion //CanExecuteCommand

		#region ExecuteCommand
		internal sealed override bool ExecuteCommand( SpreadsheetCommandType command, bool canRaiseCommandEvents = true )
		{
			TEditor editor;
			// Without an editor the command is reported as not handled, and neither the executing
			// nor the executed event is raised.
			if ( this.TryGetEditor(out editor) == false )
				return false;

			//If we are executing an Undo or Redo command, don't raise the ActionExecuting event. 
			if(command == SpreadsheetCommandType.Redo || command == SpreadsheetCommandType.Undo)
				canRaiseCommandEvents = false;


			// This allows the command execution to be monitored while in edit mode
			if (canRaiseCommandEvents)
			{
				// Raise action executing event
				SpreadsheetCommandExecutingEventArgs e = new SpreadsheetCommandExecutingEventArgs(command, null, editor);
				this.Spreadsheet.OnActionExecuting(e);
				// A handler that cancels the command ends execution here with true, skipping both
				// the override and the executed event.
				if (e.Cancel)
					return true;
			}

			// When the override does not handle the command, false is returned and the executed
			// event is not raised, so an executing event is not always followed by an executed
			// one.
			if (this.ExecuteCommandOverride(command, editor)==false)
				return false;

			if (canRaiseCommandEvents)
			{
				// Raise action executed event
				this.Spreadsheet.OnActionExecuted(new SpreadsheetCommandExecutedEventArgs(command, null, editor));
			}

			return true;
		}
		#endregion //ExecuteCommand

		#endregion //Internal

		#region Protected

		#region CanExecuteCommandOverride
		protected virtual bool CanExecuteCommandOverride( SpreadsheetCommandType command, TEditor editor )
		{
			if (this.Spreadsheet.IsInEditMode)
			{
				switch (command)
				{
					case SpreadsheetCommandType.ToggleBold:
					case SpreadsheetCommandType.ToggleItalic:
					case SpreadsheetCommandType.ToggleStrikeThrough:
					case SpreadsheetCommandType.ToggleWrapText:
					case SpreadsheetCommandType.IncreaseIndentation:
					case SpreadsheetCommandType.DecreaseIndentation:
					case SpreadsheetCommandType.IncreaseFontSize:
					case SpreadsheetCommandType.DecreaseFontSize:
					case SpreadsheetCommandType.ToggleUnderline:
					case SpreadsheetCommandType.ToggleDoubleUnderline:
					case SpreadsheetCommandType.ToggleSuperscript:
					case SpreadsheetCommandType.ToggleSubscript:
						break;
				}

				return true;
			}

			return true;
		}
		#endregion //CanExecuteCommandOverride

		#region ExecuteCommandOverride
		protected virtual bool ExecuteCommandOverride( SpreadsheetCommandType command, TEditor editor )
		{
			if ( this.Spreadsheet.IsInEditMode )
			{
				// This is the selection format's font, and BeginEdit installs the edit-mode font
				// as that format's override through SetEditModeFontOverride.
				IWorkbookFont font = this.Spreadsheet.ActiveSelectionCellRangeFormat.Font;

				switch ( command )
				{
					// These commands leave the switch without returning and end with false at the
					// bottom of the method.
					case SpreadsheetCommandType.ToggleWrapText:
					case SpreadsheetCommandType.IncreaseIndentation:
					case SpreadsheetCommandType.DecreaseIndentation:
						break;
					// Only True flips to False; False or a default value becomes True, so a cell
					// whose bold comes from its style is made explicitly bold.
					case SpreadsheetCommandType.ToggleBold:
						font.Bold = font.Bold == ExcelDefaultableBoolean.True
							? ExcelDefaultableBoolean.False
							: ExcelDefaultableBoolean.True;
						return true;
					case SpreadsheetCommandType.ToggleItalic:
						font.Italic = font.Italic == ExcelDefaultableBoolean.True
							? ExcelDefaultableBoolean.False
							: ExcelDefaultableBoolean.True;
						return true;
					case SpreadsheetCommandType.ToggleStrikeThrough:
						font.Strikeout = font.Strikeout == ExcelDefaultableBoolean.True
							? ExcelDefaultableBoolean.False
							: ExcelDefaultableBoolean.True;
						return true;
					case SpreadsheetCommandType.IncreaseFontSize:
						font.Height = SpreadsheetUtilities.ChangeFontSize( font.Height, true );
						return true;
					case SpreadsheetCommandType.DecreaseFontSize:
						font.Height = SpreadsheetUtilities.ChangeFontSize( font.Height, false );
						return true;
					case SpreadsheetCommandType.ToggleSubscript:
						// A font that is currently Superscript becomes Subscript rather than None;
						// only an existing Subscript is cleared back to None.
						font.SuperscriptSubscriptStyle = font.SuperscriptSubscriptStyle == FontSuperscriptSubscriptStyle.Subscript ?
							FontSuperscriptSubscriptStyle.None :
							FontSuperscriptSubscriptStyle.Subscript;
						return true;
					case SpreadsheetCommandType.ToggleSuperscript:
						font.SuperscriptSubscriptStyle = font.SuperscriptSubscriptStyle == FontSuperscriptSubscriptStyle.Superscript ?
							FontSuperscriptSubscriptStyle.None :
							FontSuperscriptSubscriptStyle.Superscript;
						return true;
					case SpreadsheetCommandType.ToggleDoubleUnderline:
						// Single and double underline share UnderlineStyle, so the helper derives
						// the new style from the current one and whether the active cell should
						// use the account underline variant.
						font.UnderlineStyle = SpreadsheetUtilities.ToggleDouble( font.UnderlineStyle, this.Spreadsheet.ShouldUseAccountUnderlineForActiveCell() );
						return true;
					case SpreadsheetCommandType.ToggleUnderline:
						font.UnderlineStyle = SpreadsheetUtilities.ToggleSingle( font.UnderlineStyle, this.Spreadsheet.ShouldUseAccountUnderlineForActiveCell() );
						return true;
					case SpreadsheetCommandType.ShowFormatCellsDialog:
						this.Spreadsheet.ShowFormatCellsDialog();
						return true;
				}
			}

			// Reached outside edit mode and for any command not handled above, including wrap text
			// and the indentation commands.
			return false;
		}
		#endregion //ExecuteCommandOverride

		#endregion //Protected

		#region Internal

		#region TryGetEditor
		internal bool TryGetEditor(out TEditor editor)
		{
			// Checked before reading Editor so that no editor is handed out while the spreadsheet
			// is not in edit mode.
			if ( this.Spreadsheet.IsInEditMode == false )
			{
				editor = null;
				return false;
			}

			editor = this.Editor;
			return editor != null;
		} 
		#endregion //TryGetEditor

		#endregion //Internal

		#endregion //Methods
	}
}
