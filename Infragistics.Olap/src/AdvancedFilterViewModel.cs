using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// The view model for the <see cref="AdvancedFilterDialog"/>.
	/// </summary>
	public class AdvancedFilterViewModel : ViewModelBase, IAdvancedFilterViewModel
	{
		private readonly IEnumerable<LabelFilterCondition> _supportedLabelConditions;
		private List<ILabelConditionViewModel> _newConditions;
		private List<ILabelConditionViewModel> _removedConditions;
		private bool _filterByAll = true;
		private bool _hasConditions;
		private bool _hasTwoOrMoreConditions;
		private ILabelConditionViewModel _lastLabelConditionViewModel;
	
        /// <summary>
		/// Initializes a new instance of the <see cref="AdvancedFilterViewModel"/> class.
		/// </summary>
		/// <param name="filterViewModel">The view model whose members to filter.</param>
        /// <param name="olapViewModel">The view model of a cube that is covered by the specified <paramref name="filterViewModel"/>.</param>
        /// <param name="hierarchy">A hierarchy that is covered by the specified <paramref name="filterViewModel"/>.</param>
		public AdvancedFilterViewModel( IFilterViewModel filterViewModel, IOlapViewModel olapViewModel, IHierarchy hierarchy )
		{
			var supportFilters = olapViewModel as ISupportFilters;
			// With a view model that does not support filters, every property is left null. Later
			// calls such as ApplyConditions then find nothing to do, and LabelConditionViewModels
			// stays null.
			if ( supportFilters == null )
				return;

			_supportedLabelConditions = supportFilters.SupportedLabelConditions;

			FilterViewModel = filterViewModel;
			OlapViewModel = olapViewModel;
			Hierarchy = hierarchy;
			LabelConditionViewModels = new ObservableCollection<ILabelConditionViewModel>();
		}

		#region IAdvancedFilterViewModel Implementation

		/// <summary>
		/// Gets the <see cref="IOlapViewModel"/>.
		/// </summary>
		public IOlapViewModel OlapViewModel  { get; private set; }

		/// <summary>
		/// Gets the <see cref="IFilterViewModel"/>.
		/// </summary>
		public IFilterViewModel FilterViewModel { get; private set; }

		/// <summary>
		/// Gets the <see cref="IHierarchy"/>.
		/// </summary>
		public IHierarchy Hierarchy { get; private set; }

		/// <summary>
		/// Gets or sets a value indicating whether all conditions are combined with AND operator.
		/// </summary>
		/// <value>
		///   <c>true</c> if all the conditions should be combined with AND operator; otherwise, <c>false</c> if they should be combined with OR operator.
		/// </value>
		public bool FilterByAll
		{
			get
			{
				return _filterByAll;
			}
			set
			{
				if ( _filterByAll != value )
				{
					_filterByAll = value;
					OnPropertyChanged( "FilterByAll" );
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance has conditions.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has conditions; otherwise, <c>false</c>.
		/// </value>
		public bool HasConditions
		{
			get
			{
				return _hasConditions;
			}
			private set
			{
				if ( _hasConditions != value )
				{
					_hasConditions = value;
					OnPropertyChanged( "HasConditions" );
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance has two or more conditions.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has two or more conditions; otherwise, <c>false</c>.
		/// </value>
		public bool HasTwoOrMoreConditions
		{
			get
			{
				return _hasTwoOrMoreConditions;
			}
			private set
			{
				if ( _hasTwoOrMoreConditions != value )
				{
					_hasTwoOrMoreConditions = value;
					OnPropertyChanged( "HasTwoOrMoreConditions" );
				}
			}
		}

		/// <summary>
		/// Gets a collection of <see cref="ILabelConditionViewModel"/> instances.
		/// </summary>
		public ObservableCollection<ILabelConditionViewModel> LabelConditionViewModels { get; private set; }

		/// <summary>
		/// Gets a last <see cref="ILabelConditionViewModel"/> instance from the <see cref="LabelConditionViewModels"/> collection.
		/// </summary>
		public ILabelConditionViewModel LastLabelConditionViewModel
		{
			get
			{
				return _lastLabelConditionViewModel;
			}
			private set
			{
				if ( _lastLabelConditionViewModel != value )
				{
					_lastLabelConditionViewModel = value;
					OnPropertyChanged( "LastLabelConditionViewModel" );
				}
			}
		}

		/// <summary>
		/// Adds a new empty instance of <see cref="ILabelConditionViewModel"/> interface.
		/// </summary>
		public void AddLabelCondition()
		{
			LabelConditionViewModel vm;
			if ( LastLabelConditionViewModel == null )
			{
				vm = new LabelConditionViewModel( null, FilterViewModel, _supportedLabelConditions );
			}
			else
			{
				// A new condition reuses the last condition's level, so successive rows default to
				// the same level.
				vm = new LabelConditionViewModel( null,
				                                  FilterViewModel,
				                                  _supportedLabelConditions,
				                                  LastLabelConditionViewModel.SelectedLevel );
			}

			// _newConditions is created only in FillConditions, so that method must run before
			// adding or removing conditions or this throws.
			_newConditions.Add( vm );
			LabelConditionViewModels.Add( vm );

			UpdateConditionsDependentProperties();
		}

		/// <summary>
		/// Removes the specified <see cref="ILabelConditionViewModel"/> instance from the <see cref="LabelConditionViewModels"/> collection.
		/// </summary>
		/// <param name="condition">A condition instance of <see cref="ILabelConditionViewModel"/> interface that should be removed.</param>
		public void RemoveLabelCondition( ILabelConditionViewModel condition )
		{
			condition.Destroy();

			// A condition added in this session is just dropped. One that already existed is
			// queued so ApplyConditions can remove its expression.
			if ( _newConditions.Contains( condition ) )
			{
				_newConditions.Remove( condition );
			}
			else
			{
				_removedConditions.Add( condition );
			}

			LabelConditionViewModels.Remove( condition );

			UpdateConditionsDependentProperties();
		}

		/// <summary>
		/// Clears all the existing <see cref="ILabelConditionViewModel"/> instances from the <see cref="LabelConditionViewModels"/> collection.
		/// </summary>
		public void ClearLabelConditions()
		{
			// Each condition is classified as in RemoveLabelCondition before the whole collection
			// is cleared.
			foreach ( var cond in LabelConditionViewModels )
			{
				cond.Destroy();

				if ( _newConditions.Contains( cond ) )
				{
					_newConditions.Remove( cond );
				}
				else
				{
					_removedConditions.Add( cond );
				}
			}

			LabelConditionViewModels.Clear();

			UpdateConditionsDependentProperties();
		}

		/// <summary>
		/// Applies the added and removed conditions.
		/// </summary>
		public void ApplyConditions()
		{
			var supportFilters = OlapViewModel as ISupportFilters;
			if ( supportFilters != null )
			{
				// Detaches an expression from its group in both directions, so the group does not
				// keep a removed expression.
				System.Action<IFilterExpression> clearExpressionGroup = e =>
				                                                         	{
				                                                         		if ( e.Group != null )
				                                                         		{
				                                                         			e.Group.Expressions.Remove( e );
				                                                         			e.Group = null;
				                                                         		}
				                                                         	};

				System.Action<IFilterExpression, IFilterExpressionGroup> addExpressionToGroup =
					( e, g ) =>
					{
						// Moves an expression from any old group to g, so it never belongs to two
						// groups.
						if ( e.Group != null )
							e.Group.Expressions.Remove( e );

						e.Group = g;
						g.Expressions.Add( e );
					};

				var expressions = supportFilters.FilterExpressions != null
				                  	? supportFilters.FilterExpressions.ToList()
				                  	: new List<IFilterExpression>();

				var incompleteConditions = new List<ILabelConditionViewModel>();
				var updatedAndCompleteConditions = new List<ILabelConditionViewModel>();

				foreach ( var cond in LabelConditionViewModels )
				{
					if ( cond.IsComplete )
					{
						cond.UpdateExpression();
						updatedAndCompleteConditions.Add( cond );
					}
					else
					{
						incompleteConditions.Add( cond );
					}
				}

				// Incomplete rows are discarded at apply time, which also queues existing ones in
				// _removedConditions before that list is processed.
				foreach ( var cond in incompleteConditions )
				{
					RemoveLabelCondition( cond );
				}

				foreach ( var cond in _removedConditions )
				{
					clearExpressionGroup( cond.Expression );
					expressions.Remove( cond.Expression );
				}

				// Existing conditions that are still complete. Their group is reused, so the
				// AND/OR setting carries over rather than making a second group.
				var addedAndUpdatedConditions = updatedAndCompleteConditions.Except( _newConditions );

				var existingGroup = addedAndUpdatedConditions.Select( c => c.Expression.Group ).Where( g => g != null ).
					OfType<LogicalFilterExpressionGroup>().FirstOrDefault();

				// With no existing grouped condition, a new group is used, so all conditions share
				// one operator.
				if ( existingGroup == null )
				{
					existingGroup = new LogicalFilterExpressionGroup();
				}

				if ( FilterByAll )
				{
					existingGroup.Operator = LogicalFilterExpressionGroupOperator.And;
				}
				else
				{
					existingGroup.Operator = LogicalFilterExpressionGroupOperator.Or;
				}

				foreach ( var cond in _newConditions )
				{
					addExpressionToGroup( cond.Expression, existingGroup );
					// Only new expressions are appended to the list. Existing ones are already in
					// it and are only regrouped.
					expressions.Add( cond.Expression );
				}

				foreach ( var cond in addedAndUpdatedConditions )
				{
					addExpressionToGroup( cond.Expression, existingGroup );
				}

				// The whole list is reassigned, so the setter on ISupportFilters sees a change
				// even when items were edited in place.
				supportFilters.FilterExpressions = expressions;
			}
		}

		/// <summary>
		/// Fills the <see cref="LabelConditionViewModels"/> collection with existing conditions if any.
		/// </summary>
		public void FillConditions()
		{
			var supportFilters = OlapViewModel as ISupportFilters;

			if ( LabelConditionViewModels == null )
				return;

			if ( supportFilters != null && supportFilters.FilterExpressions != null )
			{
				ClearLabelConditions();

				IEnumerable<LabelConditionExpression> conditions =
					supportFilters.FilterExpressions.OfType<LabelConditionExpression>().Where(
						e => e.Level.ParentHierarchy == Hierarchy );

				foreach ( var lce in conditions )
				{
					var conditionVM = new LabelConditionViewModel( lce,
					                                               FilterViewModel,
					                                               _supportedLabelConditions,
					                                               lce.Level,
					                                               lce.Condition,
					                                               lce.Values.ToArray() );

					LabelConditionViewModels.Add( conditionVM );
				}

				var firstExpr = conditions.FirstOrDefault();
				LogicalFilterExpressionGroup group = null;
				if ( firstExpr != null )
				{
					group = firstExpr.Group as LogicalFilterExpressionGroup;
				}

				// No conditions or no logical group means AND by default.
				FilterByAll = group == null || group.Operator == LogicalFilterExpressionGroupOperator.And;
			}
			else
			{
				ClearLabelConditions();
			}

			UpdateConditionsDependentProperties();

			// The tracking lists are reset after the load, so conditions loaded here count as
			// existing, not new.
			_newConditions = new List<ILabelConditionViewModel>();
			_removedConditions = new List<ILabelConditionViewModel>();
		}

		#endregion IAdvancedFilterViewModel Implementation

		/// <summary>
		/// Updates the state of <see cref="AdvancedFilterDialog"/>.
		/// </summary>
		private void UpdateConditionsDependentProperties()
		{
			// HasConditions, HasTwoOrMoreConditions and the last condition are recomputed together
			// after every change to the collection.
			HasConditions = LabelConditionViewModels.Count() > 0;
			HasTwoOrMoreConditions = LabelConditionViewModels.Count() > 1;
			LastLabelConditionViewModel = LabelConditionViewModels.LastOrDefault();
		}
	}
}
