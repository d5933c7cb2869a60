using Infragistics.Controls.Grids.Primitives;
using System.Windows;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// This is a custom RowsPanel so we can be notified before and after we measure and arrange the rows.
	/// This allows us to synchronize with the XamGantt before and after this happens.
	/// </summary>
	public class ProjectTableGridRowsPanel : RowsPanel
	{
		#region Constructor

		/// <summary>
		/// Initializes a new empty RowsPanel.
		/// </summary>
		public ProjectTableGridRowsPanel()
		{
		}

		#endregion //Constructor	

		#region Base Class Overrides

		#region MeasureOverride

		/// <summary>
		/// Returns the required size for the RowsPanel <see cref="RowBase"/> child elements.
		/// </summary>
		/// <param name="availableSize">Infinity always.</param>
		/// <returns>Returns the exact desired size of the RowsPanel.</returns>
		/// <seealso cref="RowsPanel.ArrangeOverride"/>
		protected override Size MeasureOverride(Size availableSize)
		{
			// The grid is notified only after the base measure, so it sees the final size of the
			// rows.
			var retVal = base.MeasureOverride(availableSize);
			var grid = this.Grid as ProjectTableGrid;

			if (null != grid)
				grid.OnAfterRowsPanelMeasure(this, retVal);

			return retVal;
		}

		#endregion //MeasureOverride	
    
		#region RenderRow

		/// <summary>
		/// Renders a given row.
		/// </summary>
		/// <param name="row">The row that should be rendered.</param>
		/// <param name="availableWidth">The width of the row.</param>
		protected override Size RenderRow(RowBase row, double availableWidth)
		{
			var grid = this.Grid as ProjectTableGrid;

			// Row rendering is bracketed with before and after calls so the grid can stay in step
			// with the Gantt; these are skipped when the grid is not a ProjectTableGrid.
			if (null != grid)
				grid.OnBeforeRenderRow(row);

			var retVal = base.RenderRow(row, availableWidth);

			if (null != grid)
				grid.OnAfterRenderRow(row, retVal); 

			return retVal;
		}
		#endregion //RenderRow	

		#endregion //Base Class Overrides

	}
}
