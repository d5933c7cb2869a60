/*
 * Pivot layout for the grouping grid. It picks the column axis provider and the row view from the
 * grid's group-by settings, widens the last row header column to fill spare width, and rebuilds
 * the map from visible row positions to real row indexes.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics;
using Infragistics.Olap;
using Infragistics.Olap.Extensions;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Collections;
using Infragistics.Olap.Schema;
using Infragistics.Olap.Data;
using System.Windows.Threading;
using Infragistics.Controls.Olap;
using Infragistics.Controls.Events;
using Infragistics.Olap.Panels;

namespace Infragistics.Controls.Grids
{
	public class GroupingGridLayout : PivotGridLayout
	{
		public GroupingGridLayout(XamPivotGridGrouping grid)
			: base(grid)
		{
		}

		public UIElement FirstColumnSeparator { get;set;}

		public PivotRowDataAreaPanel PivotRowsAreaPanel { get; set; }

		protected internal override void CorrectLastRowHeaderColumnWidth()
		{
			double gridPanelWidth = Grid.GridPanel.SharedSizeColumn.ActualWidth;
			double neededWidth = RowsHeaderAreaWidth;
			if (View.FieldChooserPanel != null)
			{
				neededWidth += View.FieldChooserPanel.DesiredSize.Width;
			}

			// Example: panel width 500, header area 300 and field chooser 50 give the last row
			// header column 150 more; with no spare width or no row columns, nothing changes.
			if (gridPanelWidth > neededWidth && PrivateColumnsForRowPanel.Count > 0)
			{
				PivotHeaderColumn col = PrivateColumnsForRowPanel[PrivateColumnsForRowPanel.Count - 1];
				col.ColumnWidthInternal += gridPanelWidth - neededWidth;
			}
		}

		protected override AxisProvider CreateColumnAxisProvider()
		{
			// Both providers get the grid's ParentInFrontForColumns; only the group-by provider
			// depends on UseColumnGroupByView.
			if (Grid is XamPivotGridGrouping && ((Grid as XamPivotGridGrouping).UseColumnGroupByView == true))
			{
				return new ColumnGroupByAxisProvider(this, Grid.ParentInFrontForColumns);
			}
			return new ColumnAxisProvider(this, Grid.ParentInFrontForColumns);
		}
		
		protected internal override void OnCreateView()
		{
			base.OnCreateView();
			// grid is dereferenced without a null check, so Grid must be a XamPivotGridGrouping
			// here.
			XamPivotGridGrouping grid = Grid as XamPivotGridGrouping;
			// The rows group view needs UseRowGroupByView, a grouping state and at least one rows
			// group; otherwise RowsViewGrouping is used.
			if (grid.UseRowGroupByView == true && grid.GroupingDataSourceState != null && grid.GroupingDataSourceState.RowsGroups.Count > 0)
			{
				// An existing view of the right type is kept, so repeated calls don't replace it.
				if (!(View is RowsGroupView))
				{
					RowsGroupView rgView = new RowsGroupView();
					rgView.Grid = base.Grid;
					rgView.Panel = base.Grid.GridPanel;
					View = rgView;
				}
				
			}
			else
			{
				if (!(View is RowsViewGrouping))
				{
					RowsView regView = new RowsViewGrouping();
					regView.Grid = base.Grid;
					regView.Panel = base.Grid.GridPanel;
					View = regView;
				}
			}
			
			// Runs on every call, whether or not the view was replaced.
			OnInitView();
		}
		protected internal override void InitializeLayout(bool isEmptyDataSource)
		{
			base.InitializeLayout(isEmptyDataSource);
		}
		protected internal override void UpdateRowRealScollIndexies()
		{
			// Both counters start at -1 so the first increment yields position 0 and index 0.
			int currentCount = -1;
			int realIndex = -1;
			XamPivotGridGrouping grid = Grid as XamPivotGridGrouping;
			RowRealScrollIndexies.Clear();
			for (int i = 0; i < grid.RowsManager.RowsCount; i++)
			{
				PivotRowBase row = grid.RowsManager.GetRow(i);
				realIndex++;
				// is this a row or just a spacer
				if (!(row is PivotDataRow) || ((row as PivotDataRow).IsVisible == true))
				{
					currentCount++;
					RowRealScrollIndexies[currentCount] = realIndex;
				}
			}
		}
	}
}
