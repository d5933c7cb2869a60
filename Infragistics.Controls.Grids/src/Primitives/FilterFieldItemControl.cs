using System;
using Infragistics.Controls.Grids.Primitives;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Grids;
using Infragistics.Olap;
using System.Windows;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Represents a visual element that can expand to reveal additional UI for filtering a dimension.
	/// </summary>
	public class FilterFieldItemControl : ExpandableFieldItemControl
	{
		#region Constructor and co.

		/// <summary>
		/// Initializes a new instance of the <see cref="FilterFieldItemControl"/> class.
		/// </summary>
		public FilterFieldItemControl()
		{
			this.DefaultStyleKey = typeof(FilterFieldItemControl);
		}

		#endregion // Constructor and co.

		#region Methods

		#region Protected Methods

		/// <summary>
		/// Raises the IsExpandedChanged event.
		/// </summary>
		protected override void OnIsExpandedChanged()
		{
			// Selection is listened to only while expanded, so OK's CanExecute follows the user's
			// ticks. Collapsing detaches the handler so the view model holds no reference
			// afterwards.
			IFilterViewModel viewModel = this.Content as IFilterViewModel;
			if (viewModel != null)
			{
				if (this.IsExpanded)
				{
					((IFilterViewModel)viewModel).SelectionChanged += new EventHandler<EventArgs>(FilterViewModel_SelectionChanged);
				}
				else
				{
					((IFilterViewModel)viewModel).SelectionChanged -= new EventHandler<EventArgs>(FilterViewModel_SelectionChanged);
				}

				// Re-evaluated on both expand and collapse so OK buttons reflect the current
				// selection.
				Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(ExpandableFieldItemOKCommand));
			}

			base.OnIsExpandedChanged();
		}

		private void FilterViewModel_SelectionChanged(object sender, EventArgs e)
		{
			Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(ExpandableFieldItemOKCommand));
		}

		#endregion // Protected Methods

		#region Public Methods

		/// <summary>
		/// Perform the OK action.  Clients call this method to close the expanded area.
		/// </summary>
		public override void OK()
		{
			// Changes are committed before the grid refresh below so it uses the new member
			// selection.
			FilterViewModelBase filterViewModel = this.Content as FilterViewModelBase;

			if (filterViewModel != null)
			{
				filterViewModel.CommitChanges();
				filterViewModel.IsDirty = true;
			}

			XamPivotGrid grid = Owner.PivotViewModel as XamPivotGrid;
			if (grid != null)
			{
				// Hidden rows and columns are cleared before the refresh, so the refreshed grid
				// starts with none hidden.
				grid.GridLayout.HiddenColumns.Clear();
				grid.GridLayout.HiddenRows.Clear();
			}

			IOlapViewModel vm = Owner.PivotViewModel.DataSource;
			// With deferred layout updates on, the commit is kept but no refresh happens here.
			if ( vm != null && vm.DeferredLayoutUpdate == false )
			{
				vm.RefreshGrid();
			}

			// Closing comes last, after the filter work, and sets the flag that stops Popup_Closed
			// from cancelling.
			base.OK();
		}

		/// <summary>
		/// Perform the Cancel action.  Clients call this method to close the expanded area.
		/// </summary>
		public override void Cancel()
		{
			// Also runs on every natural close of the popup, because Popup_Closed calls Cancel
			// then.
			IFilterViewModel viewModel = this.Content as IFilterViewModel;

			if (viewModel != null)
			{
				((ISupportTransactions)viewModel).RollbackChanges();
			}

			base.Cancel();
		}

		#endregion // Public Methods

		#endregion // Methods
	}
}
