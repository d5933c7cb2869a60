/*
 * Chooses the mouse operation for input over a cell pane, testing in priority order. A double left
 * click without modifiers starts edit mode while not editing. Next comes a point inside any
 * drop-down button, then a right-button press for the context menu, then a point within the last
 * row and column extents for cell selection. The four operations are created once per manager and
 * reused for every request. Null means no operation applies.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Core;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
	#region SpreadsheetPaneInteractionManager

	internal class SpreadsheetPaneInteractionManager : SpreadsheetInteractionManager<SpreadsheetPane>
	{
		#region Member Variables

		private SpreadsheetEnterEditModeOperation _editModeOperation;
		private SpreadsheetCellSelectionOperation _selectionOperation;
		private SpreadsheetCellContextMenuOperation _contextMenuOperation;
		private SpreadsheetCellDropDownOperation _dropDownOperation;

		#endregion // Member Variables

		#region Constructor

		internal SpreadsheetPaneInteractionManager(SpreadsheetPane pane, ISpreadsheetInteractionManagerOwner owner)
			: base(pane, owner)
		{
			_editModeOperation = new SpreadsheetEnterEditModeOperation();
			_selectionOperation = new SpreadsheetCellSelectionOperation();
			_contextMenuOperation = new SpreadsheetCellContextMenuOperation();
			_dropDownOperation = new SpreadsheetCellDropDownOperation();
		}

		#endregion // Constructor

		#region Base class overrides

		#region Control

		internal override Spreadsheet Control
		{
			get { return this.View.Selection.Spreadsheet; }
		}

		#endregion // Control

		#region GetMouseOperation

		internal override SpreadsheetMouseOperation<SpreadsheetPane> GetMouseOperation(InputProxy proxy)
		{
			// A missing control counts as not being in edit mode.
			if (this.Control == null || this.Control.IsInEditMode == false)
			{
				if (proxy.IsInputContactPressed() &&
					proxy.GetChangeType() == InputContactChangeType.MouseLeftButton &&
					proxy.GetModifierKeys() == ModifierKeys.None &&
					proxy.GetInputClickCount() == 2)
				{
					return _editModeOperation;
				}
			}

			Point p = proxy.GetRelativePoint();
			SpreadsheetPane pane = this.View;

			// Check drop down operation, which happens when the user presses the drop down buttons
			var dropDownButtons = pane.DropDownButtons;
			// Checked before the button tests, so any input over a drop-down button, including a
			// right press or a plain move, goes to the drop-down operation.
			for (int i = 0, count = dropDownButtons.Count; i < count; i++)
			{
				if (dropDownButtons[i].RenderBounds.Contains(p.X, p.Y))
					return _dropDownOperation;
			}

			if (proxy.IsInputContactPressed() &&
				proxy.GetChangeType() == InputContactChangeType.MouseRightButton)
			{
				return _contextMenuOperation;
			}

			SpreadsheetRowScrollRegion rowScrollRegion = pane.RowScrollRegion;

			// Check selection op, which happens when the user is over the cells and presses the left mouse button.
			if (rowScrollRegion.ItemPositions.Count > 0)
			{
				SpreadsheetColumnScrollRegion columnScrollRegion = pane.ColumnScrollRegion;
				if (columnScrollRegion.ItemPositions.Count > 0 &&
					p.X <= columnScrollRegion.GetRelativeOffset(columnScrollRegion.ItemPositions.Last(), false, true) * columnScrollRegion.ZoomLevel &&
					p.Y <= rowScrollRegion.GetRelativeOffset(rowScrollRegion.ItemPositions.Last(), false, true) * rowScrollRegion.ZoomLevel)
				{
					return _selectionOperation;
				}
			}

			return null;
		}

		#endregion // GetMouseOperation 
		#endregion // Base class overrides
	}

	#endregion // SpreadsheetPaneInteractionManager
}
