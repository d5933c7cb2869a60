using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Infragistics.Controls.Primitives;
using Infragistics.Controls.Grids.Core;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// An object that allows you to resize the worksheet tab area of a spreadsheet.
	/// </summary>
	public class SpreadsheetTabItemAreaSplitter : Control
	{
		private CustomCursorHelper _cursorHelper;
		
		#region Constructor

		static SpreadsheetTabItemAreaSplitter()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetTabItemAreaSplitter), new FrameworkPropertyMetadata(typeof(SpreadsheetTabItemAreaSplitter)));
			FrameworkElement.FocusVisualStyleProperty.OverrideMetadata(typeof(SpreadsheetTabItemAreaSplitter), new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));
		}

		/// <summary>
		/// Initializes a new instance of the SpreadsheetTabItemAreaSplitter class.
		/// </summary>
		public SpreadsheetTabItemAreaSplitter()
		{
			// Cursor helper built before the cursor type is assigned to it below.
			_cursorHelper = new CustomCursorHelper(this, true);

			SpreadsheetCursorManager.InitializeCursorHelper(SpreadsheetCursor.TabItemSplit, _cursorHelper);
		}
		#endregion //Constructor

		#region Base class overrides
    
		#region OnMouseDown

		/// <summary>
		/// Provides class handling for the MouseDown routed event that occurs when the mouse is pressed inside this control.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnMouseDown(MouseButtonEventArgs e)
		{
			XamSpreadsheet ws = PresentationUtilities.GetVisualAncestor<XamSpreadsheet>(this);
			// Drag starts only with the left button and only when no edit is in progress, so a
			// resize cannot interrupt an edit.
			if (ws != null && !ws.Implementation.IsInEditModeResolved && e.ChangedButton == MouseButton.Left)
			{
				SpreadsheetLayoutPanel panel = PresentationUtilities.GetVisualAncestor<SpreadsheetLayoutPanel>(this);
				if (panel != null)
				{
					DependencyObject focusedElement = PresentationUtilities.GetElementWithKeyboardFocus();

					// if the keyboard focus is outside the spreadsheet and this splitter, then focus the spreadsheet.
					if (focusedElement != null && focusedElement != ws && !PresentationUtilities.IsAncestorOf(this, focusedElement))
						XamSpreadsheet.FocusSpreadsheet(ws);

					// Takes the point in both the splitter's and the panel's coordinates; it is
					// marked handled only when the drag really started.
					if (panel.LayoutManager.StartTabAreaSplitterDrag(e.GetPosition(this), e.GetPosition(panel)))
						e.Handled = true;
				}
			}

			base.OnMouseDown(e);
		}

		#endregion //OnMouseDown		
    
		#endregion //Base class overrides
    
	}
}
