/*
 * Exposes a cell range of one worksheet pane to UI Automation as a DataItem with the GridItem,
 * Value and SelectionItem patterns. It is not backed by a visual element, so position, visibility
 * and grid coordinates are computed from the pane's row and column scroll regions. Its parent is
 * expected to be a WorksheetGridAutomationPeer, which supplies the control, the workbook and the
 * worksheet used for the bounds, the name and the cell text. Selection requests act directly on
 * the pane's active selection.
 */
namespace Infragistics.AutomationPeers
{
	using Infragistics.Controls.Grids.Core;

	internal class WorksheetCellAutomationPeer : AutomationPeerProxy, System.Windows.Automation.Provider.IGridItemProvider,
		System.Windows.Automation.Provider.IValueProvider, System.Windows.Automation.Provider.ISelectionItemProvider
	{
		#region Members

		/// <summary>
		/// The pane determines which scroll regions and which active selection the cell is measured
		/// and selected against.
		/// </summary>
		internal readonly SpreadsheetPane Pane;
		internal readonly SpreadsheetCellRange Cell;

		#endregion //Members

		#region Constructor

		internal WorksheetCellAutomationPeer(SpreadsheetCellRange cell, SpreadsheetPane pane)
		{
			this.Cell = cell;
			this.Pane = pane;
		}
		#endregion //Constructor

		#region Base class overrides

			#region GetAutomationControlTypeCore
			protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
			{
				return System.Windows.Automation.Peers.AutomationControlType.DataItem;
			}
			#endregion //GetAutomationControlTypeCore	

			#region GetBoundingRectangleCore
			protected override System.Windows.Rect GetBoundingRectangleCore()
			{
				var rect = System.Windows.Rect.Empty;

				try
				{
					var zoomLevel = this.Pane.ColumnScrollRegion.ZoomLevel;
					// The left edge is the offset of the first column's start and the right edge
					// is the offset of the last column's end, both scaled by the zoom level; for
					// example an offset of 40 at zoom 1.5 becomes 60.
					var left = this.Pane.ColumnScrollRegion.GetRelativeOffset(this.Cell.FirstColumn, true, true) * zoomLevel;
					var right = this.Pane.ColumnScrollRegion.GetRelativeOffset(this.Cell.LastColumn, false, true) * zoomLevel;

					// Rows are scaled by the column region's zoom level as well.
					var top = this.Pane.RowScrollRegion.GetRelativeOffset(this.Cell.FirstRow, true, true) * zoomLevel;
					var bottom = this.Pane.RowScrollRegion.GetRelativeOffset(this.Cell.LastRow, false, true) * zoomLevel;

					var worksheetGrid = this.GetParent() as WorksheetGridAutomationPeer;
					// The points are relative to the panel that displays this pane, so they are
					// converted to screen coordinates against that panel.
					var panel = worksheetGrid.Control.GetPanel(this.Pane.ToPublic());
    
					var pos1 = Infragistics.Windows.Utilities.PointToScreenSafe(panel, new System.Windows.Point(left, top));
					var pos2 = Infragistics.Windows.Utilities.PointToScreenSafe(panel, new System.Windows.Point(right, bottom));

					rect = new System.Windows.Rect(pos1, pos2);
				}
				catch
				{
				}

				// Any failure along the way, such as a parent that is not a
				// WorksheetGridAutomationPeer, leaves the result as Rect.Empty.
				return rect;
			}
			#endregion //GetBoundingRectangleCore	

			#region GetClassNameCore
			protected override string GetClassNameCore()
			{
				return "WorksheetCell";
			}
			#endregion //GetClassNameCore	
    
			#region GetNameCore
			protected override string GetNameCore()
			{
				var name = base.GetNameCore();

				if (string.IsNullOrEmpty(name))
				{
					var worksheetGrid = this.GetParent() as WorksheetGridAutomationPeer;
					var workbook = worksheetGrid.Control.Workbook;
					if (null != workbook)
					{
						// The name is the reference string of the range's first cell, formatted
						// with the workbook's current format and its cell reference mode.
						name = Infragistics.Documents.Excel.FormulaUtilities.CellAddress.GetCellReferenceString(
							this.Cell.FirstRow,
							this.Cell.FirstColumn,
							workbook.CurrentFormat,
							true,
							true,
							-1,
							-1,
							false,
							workbook.CellReferenceMode);
					}
					else
					{
						// Without a workbook, the name falls back to the string form of the
						// range's UpperLeft.
						name = this.Cell.UpperLeft.ToString();
					}
				}

				return name;
			}
			#endregion //GetNameCore	

			#region GetPattern
			public override object GetPattern(System.Windows.Automation.Peers.PatternInterface patternInterface)
			{
				if (patternInterface == System.Windows.Automation.Peers.PatternInterface.GridItem)
				{
					return this;
				}
				else if (patternInterface == System.Windows.Automation.Peers.PatternInterface.Value)
				{
					return this;
				}
				else if (patternInterface == System.Windows.Automation.Peers.PatternInterface.SelectionItem)
				{
					return this;
				}

				return base.GetPattern(patternInterface);
			}
			#endregion //GetPattern	

			#region GetUnderlyingPeer
			protected override System.Windows.Automation.Peers.AutomationPeer GetUnderlyingPeer()
			{
				// Returning null means no visual element stands behind this peer.
				return null;
			}
			#endregion //GetUnderlyingPeer	
    
			#region IsEnabledCore
			protected override bool IsEnabledCore()
			{
				var parent = this.GetParent();
				// A cell is enabled only while its parent peer exists and is enabled; every
				// selection call below checks this first.
				return null != parent && parent.IsEnabled();
			}
			#endregion //IsEnabledCore	
  
			#region IsOffscreenCore
			protected override bool IsOffscreenCore()
			{
				// This is an interval overlap test on both axes: with visible columns 10 to 20, a
				// cell spanning columns 5 to 9 fails because StartIndex 10 is greater than
				// LastColumn 9, so it is offscreen.
				if (this.Pane.ColumnScrollRegion.EndIndex >= this.Cell.FirstColumn && 
					this.Pane.ColumnScrollRegion.StartIndex <= this.Cell.LastColumn &&
					this.Pane.RowScrollRegion.EndIndex >= this.Cell.FirstRow &&
					this.Pane.RowScrollRegion.StartIndex <= this.Cell.LastRow)
				{
					return false;
				}

				return true;
			}
			#endregion //IsOffscreenCore	
  
		#endregion //Base class overrides

		#region System.Windows.Automation.Provider.IGridItemProvider

		int System.Windows.Automation.Provider.IGridItemProvider.Column
		{
			// Grid coordinates are relative to the first index of the pane's scroll region; for
			// example column 12 with StartIndex 10 reports column 2.
			get { return this.Cell.FirstColumn - this.Pane.ColumnScrollRegion.StartIndex; }
		}

		int System.Windows.Automation.Provider.IGridItemProvider.ColumnSpan
		{
			// The spans are the range's own width and height, so a merged range reports more than
			// one column or row.
			get { return this.Cell.Width; }
		}

		System.Windows.Automation.Provider.IRawElementProviderSimple System.Windows.Automation.Provider.IGridItemProvider.ContainingGrid
		{
			get
			{
				var parent = this.GetParent();
				if (null == parent)
				{
					return null;
				}

				return this.ProviderFromPeer(parent);
			}
		}

		int System.Windows.Automation.Provider.IGridItemProvider.Row
		{
			get { return this.Cell.FirstRow - this.Pane.RowScrollRegion.StartIndex; }
		}

		int System.Windows.Automation.Provider.IGridItemProvider.RowSpan
		{
			get { return this.Cell.Height; }
		}
		#endregion //System.Windows.Automation.Provider.IGridItemProvider

		#region System.Windows.Automation.Provider.IValueProvider

		bool System.Windows.Automation.Provider.IValueProvider.IsReadOnly
		{
			get { return false; }
		}

		void System.Windows.Automation.Provider.IValueProvider.SetValue(string value)
		{
			throw new System.InvalidOperationException();
		}

		string System.Windows.Automation.Provider.IValueProvider.Value
		{
			get {
				var worksheetGrid = this.GetParent() as WorksheetGridAutomationPeer;
				var worksheet = worksheetGrid.Worksheet;
				if (null != worksheet)
				{
					// The value is the displayed text of the range's first cell only, formatted
					// without regard to column width; it is null when the grid has no worksheet.
					return worksheet.Rows[this.Cell.FirstRow].GetCellText(this.Cell.FirstColumn, Infragistics.Documents.Excel.TextFormatMode.IgnoreCellWidth);
				}

				return null;
			}
		}
		#endregion //System.Windows.Automation.Provider.IValueProvider

		#region System.Windows.Automation.Provider.ISelectionItemProvider
		void System.Windows.Automation.Provider.ISelectionItemProvider.AddToSelection()
		{
			if (!this.IsEnabled())
			{
				throw new System.Windows.Automation.ElementNotEnabledException();
			}

			// The range is added to the pane's existing active selection rather than replacing it.
			this.Pane.ActiveSelection.AddCellRange(this.Cell, true);
		}

		bool System.Windows.Automation.Provider.ISelectionItemProvider.IsSelected
		{
			get
			{
				var selection = this.Pane.ActiveSelection;
				// Any overlap counts, so a cell range that is only partly inside the selection
				// still reports as selected.
				return (null != selection) && selection.IntersectsWith(this.Cell);
			}
		}

		void System.Windows.Automation.Provider.ISelectionItemProvider.RemoveFromSelection()
		{
			if (!this.IsEnabled())
			{
				throw new System.Windows.Automation.ElementNotEnabledException();
			}

			throw new System.InvalidOperationException();
		}

		void System.Windows.Automation.Provider.ISelectionItemProvider.Select()
		{
			if (!this.IsEnabled())
			{
				throw new System.Windows.Automation.ElementNotEnabledException();
			}

			// The selection is replaced by this range alone, with the range's UpperLeft passed as
			// the second argument.
			this.Pane.ActiveSelection.ResetSelection(this.Cell, this.Cell.UpperLeft, true);
		}

		System.Windows.Automation.Provider.IRawElementProviderSimple System.Windows.Automation.Provider.ISelectionItemProvider.SelectionContainer
		{
			get
			{
				// The containing grid peer also acts as the selection container, so both patterns
				// report the same provider.
				var parent = GetParent();
				if (null == parent)
				{
					return null;
				}

				return this.ProviderFromPeer(parent);
			}
		}
		#endregion //System.Windows.Automation.Provider.ISelectionItemProvider

	}
}
