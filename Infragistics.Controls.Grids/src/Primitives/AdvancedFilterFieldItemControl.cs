/*
 * Expandable item control for a filter field with advanced conditions. Expanding it loads the
 * current conditions into the advanced view model and starts listening for selection changes, so
 * the OK command's availability is re-checked. Collapsing it stops listening. OK applies the
 * conditions, commits the filter, clears hidden rows and columns and refreshes the grid. Cancel
 * rolls the filter back.
 */
using System;
using Infragistics.Controls.Grids.Primitives;
using Infragistics;
using System.Windows.Controls;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids.Primitives
{
	public class AdvancedFilterFieldItemControl : ExpandableFieldItemControl
	{
		#region Properties

		#region Public

		#region IsExpanded

		/// <summary>
		/// Called when the expanded state changes
		/// </summary>
		protected override void OnIsExpandedChanged()
		{
			if (this.IsExpanded)
			{
				var vm = this.Content as Olap.IFilterViewModel;
				if (vm != null && vm.AdvancedFilterViewModel != null)
				{
					vm.AdvancedFilterViewModel.FillConditions();
				}
			}


			// Content is checked again here, so the subscription logic runs even when there is no
			// advanced filter view model.
			var filterViewModel = this.Content as Olap.IFilterViewModel;
			if (filterViewModel != null)
			{
				if (this.IsExpanded)
				{
					filterViewModel.SelectionChanged += new EventHandler<EventArgs>(FilterViewModel_SelectionChanged);
				}
				else
				{
					// Removing with a new delegate instance works because delegates compare equal
					// by target and method.
					filterViewModel.SelectionChanged -= new EventHandler<EventArgs>(FilterViewModel_SelectionChanged);
				}

				// Raised on every expand or collapse so the OK command re-evaluates CanExecute for
				// the new state.
				CommandSourceManager.NotifyCanExecuteChanged(typeof(ExpandableFieldItemOKCommand));
			}
			base.OnIsExpandedChanged();
		}

		#endregion
		#endregion
		#endregion

		#region Constructors

		#region Public

		public AdvancedFilterFieldItemControl() : base()
		{
			this.DefaultStyleKey = typeof(AdvancedFilterFieldItemControl);
		}

		#endregion
		#endregion

		#region Methods

		#region Public
		
		#region OK
		public override void OK()
		{
			var filterViewModel = this.Content as FilterViewModelBase;
			if (filterViewModel != null && filterViewModel.AdvancedFilterViewModel != null)
			{
				// Conditions are applied to the filter before its changes are committed and it is
				// marked dirty.
				filterViewModel.AdvancedFilterViewModel.ApplyConditions();
			}

			if (filterViewModel != null)
			{
				filterViewModel.CommitChanges();
				filterViewModel.IsDirty = true;
			}

			var grid = Owner.PivotViewModel as XamPivotGrid;

			if(grid != null)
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
			var vm = this.Content as IFilterViewModel;
			if (vm != null)
			{
				vm.RollbackChanges();
			}

			base.Cancel();
		}
		#endregion

		#endregion

		#region Private

		private void FilterViewModel_SelectionChanged(object sender, EventArgs e)
		{
			CommandSourceManager.NotifyCanExecuteChanged(typeof(ExpandableFieldItemOKCommand));
		}

		#endregion

		
		#endregion
	}
}
