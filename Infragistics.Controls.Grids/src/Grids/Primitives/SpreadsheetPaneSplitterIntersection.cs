using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// A control that is used when two <see cref="SpreadsheetPaneSplitter"/> controls intersect, and enables the end 
	/// user to resize both splitters at the same time.
	/// </summary>
	public class SpreadsheetPaneSplitterIntersection : Control
	{
		/// <summary>
		/// Unlike the splitter, this element shows one fixed cursor for its whole area, so it is
		/// set up once in the constructor.
		/// </summary>
		private readonly CustomCursorHelper _cursorHelper;

		static SpreadsheetPaneSplitterIntersection()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetPaneSplitterIntersection),
			                                         new FrameworkPropertyMetadata(typeof(SpreadsheetPaneSplitterIntersection)));

			FocusVisualStyleProperty.OverrideMetadata(typeof(SpreadsheetPaneSplitterIntersection),
			                                          new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetPaneSplitterIntersection"/> class.
		/// </summary>
		public SpreadsheetPaneSplitterIntersection()
		{
			// The true flag differs from the splitter's false; the cursor is fixed to the
			// intersection cursor for the control's whole life.
			_cursorHelper = new CustomCursorHelper(this, true);
			SpreadsheetCursorManager.InitializeCursorHelper(SpreadsheetCursor.ResizePaneSplitIntersection, _cursorHelper);
		}
	}
}
