using System.Windows.Controls;
using Infragistics.Controls.Grids;
using System.Windows;
using System.Windows.Data;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Represents a visual element that can expand to reveal additional UI for filtering a measure.
	/// </summary>
	public class MeasureFilterFieldItemControl : ExpandableFieldItemControl
	{
		#region Construction and Co.

		/// <summary>
		/// Initializes a new instance of the <see cref="MeasureFilterFieldItemControl"/> class.
		/// </summary>
		public MeasureFilterFieldItemControl()
		{
			// Gives this item its own default style, replacing the base key set earlier.
			this.DefaultStyleKey = typeof(MeasureFilterFieldItemControl);
		}

		#endregion // Construction and Co.

		#region Methods

		#region Public Methods

		/// <summary>
		/// Invoked when the visual inheritance is applied.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// IsExpandable follows HasHierarchies one way, so the item expands only when the
			// measure has hierarchies. Without a filterable view model it is fixed at false.
			IMeasureViewModel measureViewModel = this.Content as IMeasureViewModel;
			if (measureViewModel != null && measureViewModel.FilterableMeasureViewModel != null)
			{
				this.SetBinding(
					ExpandableFieldItemControl.IsExpandableProperty,
					new Binding()
					{
						Source = measureViewModel.FilterableMeasureViewModel,
						Path = new PropertyPath("HasHierarchies"),
						Mode = BindingMode.OneWay,
					}
				);
			}
			else
			{
				this.IsExpandable = false;
			}

			base.OnApplyTemplate();
		}

		#endregion // Public Methods

		#region Protected Methods

		/// <summary>
		/// Raises the IsExpandedChanged event.
		/// </summary>
		protected override void OnIsExpandedChanged()
		{
			// Conditions are filled only when the area opens, never on collapse.
			if (this.IsExpanded)
			{
				IMeasureViewModel measureViewModel = this.Content as IMeasureViewModel;
				if (measureViewModel != null && measureViewModel.FilterableMeasureViewModel != null)
				{
					measureViewModel.FilterableMeasureViewModel.FillConditions();
				}
			}

			// Re-evaluated on every change so OK reflects HasHierarchiesWithoutTotals.
			Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(ExpandableFieldItemOKCommand));

			base.OnIsExpandedChanged();
		}

		#endregion // Protected Methods

		#region Public Methods

		/// <summary>
		/// Perform the OK action.  Clients call this method to close the expanded area.
		/// </summary>
		public override void OK()
		{
			IMeasureViewModel measureViewModel = this.Content as IMeasureViewModel;

			if (measureViewModel != null && measureViewModel.FilterableMeasureViewModel != null)
			{
				// Conditions are applied before the refresh so it uses them.
				measureViewModel.FilterableMeasureViewModel.ApplyConditions();
			}

			IOlapViewModel vm = Owner.PivotViewModel.DataSource;
			// With deferred layout updates on, the conditions stay applied but no refresh happens
			// here.
			if (vm != null && vm.DeferredLayoutUpdate == false)
			{
				vm.RefreshGrid();
			}

			base.OK();
		}

		/// <summary>
		/// Perform the Cancel action.  Clients call this method to close the expanded area.
		/// </summary>
		public override void Cancel()
		{
			// No rollback step, unlike the dimension filter; only the base close runs.
			base.Cancel();
		}

		#endregion // Public Methods

		#endregion // Methods
	}
}
