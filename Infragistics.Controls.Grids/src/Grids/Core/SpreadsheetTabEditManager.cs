using System.Linq;
using System.Windows.Automation.Provider;
using System.Windows.Media.Animation;
using Infragistics.Documents.Excel;
using System;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Runs renaming of the active worksheet tab, at most one at a time, and checks the new name
	/// before it is applied.
	/// </summary>
	internal abstract class SpreadsheetTabEditManager
	{
		#region Member Variables

		private Spreadsheet	_spreadsheet;
		/// <summary>
		/// Set while EndEdit runs, so a nested EndEdit call returns false instead of ending the
		/// rename twice.
		/// </summary>
		private bool		_isExitingEditMode;

		#endregion //Member Variables

		#region Constructor
		internal SpreadsheetTabEditManager(Spreadsheet spreadsheet)
		{
			_spreadsheet = spreadsheet;
		}
		#endregion //Constructor

		#region Properties

        #region IsEditingSupported
		internal abstract bool IsEditingSupported { get; }
        #endregion //IsEditingSupported

        #region IsExitingEditMode
		internal bool IsExitingEditMode { get { return _isExitingEditMode; } }
        #endregion //IsExitingEditMode

		#region Spreadsheet
		internal Spreadsheet Spreadsheet { get { return _spreadsheet; } }
		#endregion //Spreadsheet
		
        #region TabInEdit
		protected SpreadsheetTabInfo TabInEdit { get { return _spreadsheet.TabManager.TabInEdit; } }
		#endregion //TabInEdit
		#endregion //Properties

		#region Methods

        #region CanEditTab
		protected abstract bool CanEditTab(SpreadsheetTabInfo tab);
		#endregion //CanEditTab

		#region GetCurrentEditText
		protected abstract string GetCurrentEditText();
		#endregion //GetCurrentEditText

		#region Internal

		#region BeginEdit
		internal bool BeginEdit()
		{
			// exit edit mode if necessary - return false if this fails
			if (!_spreadsheet.TryExitEditMode(true))
				return false;

			// if we can't edit tabs at this point in time, return false.
			if (!this.IsEditingSupported)
				return false;

			// we only allow you to edit the active tab
			SpreadsheetTabInfo tab = _spreadsheet.TabManager.Tabs.FirstOrDefault(t => t.Worksheet == _spreadsheet.ActiveWorksheet);

            // make sure the tab is editable
            if (tab == null || !this.CanEditTab(tab))
                return false;

			// notify the tab manager that we are entering edit
			_spreadsheet.TabManager.OnEnterEdit(tab);

			// call the derived class to prepare the tab edit UI. We do this before
			// selecting all the text because the selection may not work 
			this.OnEnteredEditMode(tab, tab.Worksheet.Name, 31);

			// Text is selected only if the tab manager actually entered edit for the tab.
			if (this.TabInEdit != null)
				this.SelectAllText();

			// success is determined by whether the tab manager is editing the tab
			return this.TabInEdit != null;
		} 
		#endregion //BeginEdit

        #region EndEdit
		internal bool EndEdit(bool cancel, bool force, bool skipChangeFocus)
        {
			// if we are already exiting, just return
			if (_isExitingEditMode)
				return false;
		
			// Both the flag and the enter/exit bracket are undone in the finally, so a throw
			// cannot leave renaming locked.
			_isExitingEditMode = true;
		
			// call the Spreadsheet helper method to track the start of the "on enter/exit" period to handle reentrancy
			_spreadsheet.OnEnterExitChange(true);

			try
			{
				return this.EndEditImpl(cancel, force, skipChangeFocus);
			}
			finally
			{
				_spreadsheet.OnEnterExitChange(false);
				_isExitingEditMode = false;
			}
		}

		private bool EndEditImpl(bool cancel, bool force, bool skipChangeFocus)
		{
			// we could end up here when the user presses ESC to cancel the rename afer
			// we have already ended the edit mode. Simply return true.
			if (this.TabInEdit == null)
				return true;

			// cache the tab and the name we are changing to.
			SpreadsheetTabInfo tabInfo = this.TabInEdit;
			// Read before any checks so the same text is validated and then assigned.
			string name = this.GetCurrentEditText();
			Worksheet worksheet = tabInfo.Worksheet;

			// validate the name change
			if (!cancel)
			{
				try
				{
					// The format of the name is checked before the workbook-level name check.
					Sheet.VerifyNameIsValid(name, "name");
				}
				catch (Exception ex)
				{
					// A forced exit with an invalid name falls back to cancelling, so the old name
					// is kept and edit mode still ends.
					if (force)
						return this.EndEditImpl(true, force, skipChangeFocus);

					// select all the text so the user can enter the new value
					this.SelectAllText();

					// now check with the app before raising the even
					if (!this.ShouldSkipExitEditPrompts(tabInfo))
					{
						SpreadsheetUserPromptInfo promptInfo = new SpreadsheetUserPromptInfo(
							SpreadsheetUserPromptTrigger.InvalidWorksheetName,
							_spreadsheet.GetResourceString("SheetNameError_Message_Invalid", name), ex, name, false);
						_spreadsheet.OnUserPrompt(promptInfo);
					}

					// Edit mode stays active so the user can fix the name.
					return false;
				}
                            
				try
				{
					// A worksheet not in a workbook skips the workbook-level name check.
					if (worksheet.Workbook != null)
						worksheet.Workbook.VerifySheetName(worksheet, name, "value");
				}
				catch (Exception ex)
				{
					// Forced exit with a name clash also becomes a cancel.
					if (force)
						return this.EndEditImpl(true, force, skipChangeFocus);

					// select all the text so the user can enter the new value
					this.SelectAllText();

					// now check with the app before raising the even
					if (!this.ShouldSkipExitEditPrompts(tabInfo))
					{
						SpreadsheetUserPromptInfo promptInfo = new SpreadsheetUserPromptInfo(
							SpreadsheetUserPromptTrigger.ConflictingWorksheetName,
							_spreadsheet.GetResourceString("SheetNameError_Message_NameIsUsed", name), ex, name, false);
						_spreadsheet.OnUserPrompt(promptInfo);
					}

					return false;
				}
			}

			// if we are still in edit (or we were not) then go ahead and complete the operation
			if (this.TabInEdit == tabInfo)
			{
				// Handlers above may already have ended editing, in which case this step is
				// skipped.
				this.OnExitedEditMode(tabInfo, skipChangeFocus);

				// tell the tab manager that we are exiting the edit mode
				_spreadsheet.TabManager.OnExitEdit();

				// set the name in the worksheet
				if (!cancel)
					worksheet.Name = name;
			}

			// Success means no tab is left in edit, whether or not this call ended it.
			return this.TabInEdit == null;
		}
		#endregion //EndEdit
		#endregion //Internal

		#region OnEnteredEditMode
		/// <summary>
		/// Called after we have set the tabInfo into edit mode in the tab manager.
		/// </summary>
		/// <param name="tab">The tab being edited.</param>
		/// <param name="initialText">THe initial text.</param>
		/// <param name="maxLength">THe maximum length allowed to be entered.</param>
		protected abstract void OnEnteredEditMode(SpreadsheetTabInfo tab, string initialText, int maxLength);
		#endregion //OnEnteredEditMode	
    
		#region OnExitedEditMode
		/// <summary>
		/// Called after we have reset the tabInfo from being edit in the tab manager.
		/// </summary>
		/// <param name="tab">The tab being edited.</param>
		/// <param name="skipChangeFocus">True, when focus should not be shifted from the cell to the view resolved.</param>
		protected abstract void OnExitedEditMode(SpreadsheetTabInfo tab, bool skipChangeFocus);
		#endregion //OnExitedEditMode	

		#region SelectAllText
		/// <summary>
		/// Implemented by derived classes to select all of the text (if any) in the tab.
		/// </summary>
		protected abstract void SelectAllText();
		#endregion //SelectAllText

        #region ShouldSkipExitEditPrompts
        /// <summary>
        /// Called to determine if special processing should be done to prompt to accept or discard value changes.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Generally this method is only called during a de-activation of the control. Derived
        /// classes can override this method to sometimes perform specialized accept or discard evaluations.
        /// </para>
        /// </remarks>
        protected abstract bool ShouldSkipExitEditPrompts(SpreadsheetTabInfo tab);
        #endregion //ShouldSkipExitEditPrompts

		#endregion //Methods
	}
}
