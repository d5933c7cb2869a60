/*
 * Private helpers keep the condition collection, the add and remove tracking lists and the derived
 * flags in step, and recompute the hierarchies whenever the rows or columns of the OLAP view model
 * change.
 */
namespace Infragistics.Olap
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;

    /// <summary>
	/// This class represents measure view model in <see cref="FiltersEditor"/>.
	/// </summary>
	public partial class FilterableMeasureViewModel
	{
		#region Methods

            #region Private

		private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateHierarchies();
		}

		private void Rows_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateHierarchies();
		}

		private void UpdateHierarchies()
		{
			if (OlapViewModel != null)
			{
				List<IFilterViewModel> axisElements = new List<IFilterViewModel>();

				if (OlapViewModel.Rows != null)
					axisElements.AddRange(OlapViewModel.Rows.OfType<IFilterViewModel>());
				if (OlapViewModel.Columns != null)
					axisElements.AddRange(OlapViewModel.Columns.OfType<IFilterViewModel>());

				// Select is deferred, so _hierarchies is a query over this snapshot of axis
				// elements and is evaluated again on each enumeration.
				this._hierarchies = axisElements.Select(vm => vm.Hierarchy);
				this.HasHierarchies = this._hierarchies.Any();
				// Keeps hierarchies with no All member and at most one level, zero levels
				// included.
				this.HierarchiesWithoutTotals = this._hierarchies.Where(h => h.AllMember == null && h.Levels.Count <= 1);
				this.HasHierarchiesWithoutTotals = this._hierarchiesWithoutTotals.Any();
			}
		}

		private void AddValueConditionImpl(IValueConditionViewModel condition)
		{
			this._newConditions.Add(condition);

			this.ValueConditionViewModels.Add(condition);

			this.UpdateConditionsDependentProperties();
		}

		private void RemoveValueConditionImpl(IValueConditionViewModel condition)
		{
			condition.Destroy();

			// A new condition never reached the OLAP view model, so forgetting it is enough; a
			// loaded one is recorded so ApplyConditions deletes its expressions.
			if (this._newConditions.Contains(condition))
				this._newConditions.Remove(condition);
			else
				this._removedConditions.Add(condition);
			

			this.ValueConditionViewModels.Remove(condition);
			this.UpdateConditionsDependentProperties();
		}

		private void ClearValueConditionsImpl()
		{
			foreach (var condition in this.ValueConditionViewModels)
			{
				condition.Destroy();

				if (this._newConditions.Contains(condition))
					this._newConditions.Remove(condition);
				else
					this._removedConditions.Add(condition);
			}

			this.ValueConditionViewModels.Clear();
			this.UpdateConditionsDependentProperties();
		}

		private void UpdateConditionsDependentProperties()
		{
			// Runs after every change to ValueConditionViewModels so the three dependent
			// properties match the collection, e.g. one condition gives true, false and that
			// condition.
			this.HasConditions = this.ValueConditionViewModels.Count() > 0;
			this.HasTwoOrMoreConditions = this.ValueConditionViewModels.Count() > 1;
			this.LastValueConditionViewModel = this.ValueConditionViewModels.LastOrDefault();
		}
            #endregion //Private

        #endregion //Methods
    }
}
