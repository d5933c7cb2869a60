using Infragistics.Controls.Grids.Core;
using System.Windows.Controls;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Drives inline renaming of a sheet tab through the TextBox that each SpreadsheetTabItem
	/// carries.
	/// </summary>
	internal class WpfSpreadsheetTabEditManager : SpreadsheetTabEditManager
	{
		internal WpfSpreadsheetTabEditManager(XamSpreadsheet control)
			: base(control.Implementation)
		{
			this._control = control;
		}

		/// <summary>
		/// Kept so focus can be handed back to the grid when editing ends.
		/// </summary>
		private XamSpreadsheet _control;

		internal override bool IsEditingSupported { get { return true; } }

		#region Base overrides
		/// <summary>
		/// Editing is only offered when the tab's element is a SpreadsheetTabItem with a TextBox.
		/// The other overrides cast without null checks and rely on this gate having passed.
		/// </summary>
		protected override bool CanEditTab(SpreadsheetTabInfo tab)
		{
			SpreadsheetTabItem tabItem = tab.Element as SpreadsheetTabItem;

			return tabItem != null && tabItem.TextBox != null;
		}


		protected override string GetCurrentEditText()
		{
			return (this.TabInEdit.Element as SpreadsheetTabItem).TextBox.Text;
		}

		/// <summary>
		/// The layout pass must come after the text is set and before Focus, so the caret can be
		/// scrolled into view.
		/// </summary>
		protected override void OnEnteredEditMode(SpreadsheetTabInfo tab, string initialText, int maxLength)
		{
			TextBox tb = (tab.Element as SpreadsheetTabItem).TextBox;

			// set the length constraint
			tb.MaxLength = maxLength;

			// set the text
			tb.Text = initialText;

			// update the layout so the text is calculated so it can be scrolled into view (if necessary)
			// when we give it focus
			tb.UpdateLayout();

			// put focus in the text box
			tb.Focus();
		}

		/// <summary>
		/// Focus moves to the grid only if the TextBox still holds keyboard focus. If the user
		/// already clicked elsewhere, that focus is left alone.
		/// </summary>
		protected override void OnExitedEditMode(SpreadsheetTabInfo tab, bool skipChangeFocus)
		{
			TextBox tb = (tab.Element as SpreadsheetTabItem).TextBox;

			// if the text box still has focus
			if (!skipChangeFocus &&
				PresentationUtilities.GetElementWithKeyboardFocus() == tb)
			{
				// give the spreadsheet focus
				XamSpreadsheet.FocusSpreadsheet(this._control);
			}
		}

		protected override void SelectAllText()
		{
			(this.TabInEdit.Element as SpreadsheetTabItem).TextBox.SelectAll();
		}

		protected override bool ShouldSkipExitEditPrompts(SpreadsheetTabInfo tab)
		{
			return (this.TabInEdit.Element as SpreadsheetTabItem).TempSkipExitEditPrompts;
		}
		#endregion // Base overrides
	}
}
