/*
 * Expandable item control for a calculated field. OK commits the calculated item's pending edits,
 * clears the grid's hidden rows and columns when the owner is a XamPivotGrid, and refreshes the
 * data source unless layout updates are deferred. Cancel rolls the edits back.
 */
using Infragistics.Controls.Grids.Primitives;
using Infragistics;
using System.Windows.Controls;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids.Primitives
{
	public class CalculatedFieldItemControl : ExpandableFieldItemControl
	{
		#region Constructors

		#region Public

		public CalculatedFieldItemControl() : base()
		{
			this.DefaultStyleKey = typeof(CalculatedFieldItemControl);
		}

		#endregion
		#endregion

		#region Methods

		#region Public
		#region OK
		public override void OK()
		{
			var calcVM = this.Content as ICalculatedItemViewModel;
			if (calcVM != null)
			{
				calcVM.CommitChanges();
			}


			// Only a XamPivotGrid owner has its hidden rows and columns cleared. Other owners skip
			// this step.
			var grid = Owner.PivotViewModel as XamPivotGrid;
			if (grid != null)
			{
				grid.GridLayout.HiddenColumns.Clear();
				grid.GridLayout.HiddenRows.Clear();
			}


			Infragistics.Olap.IOlapViewModel olapViewModel = Owner.PivotViewModel.DataSource;

			if (olapViewModel != null && !olapViewModel.DeferredLayoutUpdate)
			{
				olapViewModel.RefreshGrid();
			}


			base.OK();
		}
		#endregion

		#region Cancel
		public override void Cancel()
		{
			var calcVM = this.Content as ICalculatedItemViewModel;
			if (calcVM != null)
			{
				calcVM.RollbackChanges();
			}


			base.Cancel();
		}
		#endregion

		#endregion
		#endregion
	}
}
