/*
 * Edits the value filters of one measure: it loads the measure's value or top-value filter
 * expressions from an OLAP view model as condition view models, lets the user add, remove or clear
 * them, and writes them back. FillConditions loads the expressions and creates the lists that
 * track added and removed conditions, so it must run before AddValueCondition,
 * RemoveValueCondition or ApplyConditions use those lists. ApplyConditions drops incomplete
 * conditions and removes the expressions of deleted ones. It then puts each complete condition's
 * chosen expression into one logical And/Or group and assigns a rebuilt list to FilterExpressions.
 * Changes to rows or columns refresh the hierarchies offered to new conditions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Infragistics.Olap
{
	using Infragistics.Olap.Data;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// This class represents measure view model in <see cref="FiltersEditor"/>.
	/// </summary>
	public partial class FilterableMeasureViewModel : ViewModelBase, IFilterableMeasureViewModel
	{
		#region Fields

		/// <summary>
		/// Hierarchies of the filter view models on the rows and columns, rebuilt by
		/// UpdateHierarchies and passed to each new condition view model.
		/// </summary>
		IEnumerable<IHierarchy> _hierarchies;

		private IEnumerable<ValueFilterCondition>		_supportedValueConditions;
		private IEnumerable<TopValueFilterCondition>	_supportedTopValueConditions;

		/// <summary>
		/// Conditions added since the last FillConditions; they have no expression in the OLAP view
		/// model yet, so ApplyConditions appends theirs. Null until FillConditions runs.
		/// </summary>
		private List<IValueConditionViewModel> _newConditions;
		/// <summary>
		/// Conditions loaded from the OLAP view model and later removed or cleared; ApplyConditions
		/// deletes both of their expressions. Null until FillConditions runs.
		/// </summary>
		private List<IValueConditionViewModel> _removedConditions;

		private bool _hasHierarchies;
		private bool _hasHierarchiesWithoutTotals;
		private IEnumerable<IHierarchy> _hierarchiesWithoutTotals;

		/// <summary>
		/// One notifier shared by every condition view model this class creates, holding a map from
		/// level to condition view model; FillConditions empties the map before loading.
		/// </summary>
		private CommonStateNotifier<IDictionary<ILevel, IValueConditionViewModel>> _topConditionViewModelsNotifier = 
			new CommonStateNotifier<IDictionary<ILevel, IValueConditionViewModel>>(new Dictionary<ILevel, IValueConditionViewModel>());

		private bool _hasConditions;
		private bool _hasTwoOrMoreConditions;
		private IValueConditionViewModel _lastValueConditionViewModel;

		#region Data measure filter settings

		/// <summary>
		/// Defaults to And; FillConditions overwrites it from the operator of the loaded group.
		/// </summary>
		bool _filterByAll = true;

		#endregion //Data measure filter settings

		#endregion //Fields

		#region Constructor

		/// <summary>
		/// Initialises new instance of the <see cref="FilterableMeasureViewModel"/> class with the specified OLAP view model
		/// and measure.
		/// </summary>
		/// <param name="olapViewModel">OLAP view model.</param>
		/// <param name="measure">Measure.</param>
		public FilterableMeasureViewModel(IOlapViewModel olapViewModel, IMeasure measure)
		{
			ISupportFilters filterableViewModel = olapViewModel as ISupportFilters;

			// Without filter support the instance keeps null members and attaches no event
			// handlers.
			if (filterableViewModel == null)
				return;

			this._supportedTopValueConditions = filterableViewModel.SupportedTopValueConditions;
			this._supportedValueConditions = filterableViewModel.SupportedValueConditions;

			this.OlapViewModel = olapViewModel;
			this.Measure = measure;

			this.ValueConditionViewModels = new ObservableCollection<IValueConditionViewModel>();

			if (this.OlapViewModel != null)
			{
				// A change on either axis can change the hierarchies a condition may filter on, so
				// both collections trigger UpdateHierarchies.
				if(this.OlapViewModel.Rows != null)
					this.OlapViewModel.Rows.CollectionChanged += new NotifyCollectionChangedEventHandler(Rows_CollectionChanged);

				if(this.OlapViewModel.Columns != null)
					this.OlapViewModel.Columns.CollectionChanged += new NotifyCollectionChangedEventHandler(Columns_CollectionChanged);

				this.UpdateHierarchies();
			}
		}
		#endregion //Constructor

		#region Properties

            #region Public

                #region OlapViewModel

        /// <summary>
        /// Gets the reference to <see cref="IOlapViewModel"/>.
        /// </summary>
        public IOlapViewModel OlapViewModel { get; private set; }

                #endregion //OlapViewModel

                #region HasHierarchies

        /// <summary>
        /// Gets whether there are any IHierarchies in the OLAP elements views collections.
        /// </summary>
        public bool HasHierarchies
		{
			get { return this._hasHierarchies; }
			private set
			{
				// Like the other private setters here, it raises PropertyChanged only when the
				// value actually changes.
				if (this._hasHierarchies != value)
				{
					this._hasHierarchies = value;
					this.OnPropertyChanged("HasHierarchies");
				}
			}
		}

		#endregion //HasHierarchies

                #region HasHierarchiesWithoutTotals

		/// <summary>
		/// Gets whether the <see cref="HierarchiesWithoutTotals"/> is not empty.
		/// </summary>
		public bool HasHierarchiesWithoutTotals
		{
			get { return this._hasHierarchiesWithoutTotals; }
			private set
			{
				if (this._hasHierarchiesWithoutTotals != value)
				{
					this._hasHierarchiesWithoutTotals = value;
					this.OnPropertyChanged("HasHierarchiesWithoutTotals");
				}
			}
		}
		#endregion //HasHierarchiesWithoutTotals

                #region HierarchiesWithoutTotals

		/// <summary>
		/// Gets the IEnumerable of <see cref="IHierarchy"/> which have no 'All' member and have only 1 level.
		/// </summary>
		public IEnumerable<IHierarchy> HierarchiesWithoutTotals
		{
			get { return this._hierarchiesWithoutTotals; }
			private set
			{
				// Reference comparison: UpdateHierarchies assigns a new query each time, so every
				// refresh raises this notification.
				if (this._hierarchiesWithoutTotals != value)
				{
					this._hierarchiesWithoutTotals = value;
					this.OnPropertyChanged("HierarchiesWithoutTotals");
				}
			}
		}
		#endregion //HierarchiesWithoutTotals

                #region Measure

        /// <summary>
        /// Gets the <see cref="IMeasure"/> which is associated with the current filter.
        /// </summary>
        public IMeasure Measure { get; private set; }
                #endregion //Measure

                #region FilterByAll

        /// <summary>
        /// Gets or sets whether the value conditions are combined with the 'AND' or the 'OR' logical operator.
        /// </summary>
        public bool FilterByAll
		{
			get { return this._filterByAll; }
			set
			{
				if (this._filterByAll != value)
				{
					this._filterByAll = value;
					this.OnPropertyChanged("FilterByAll");
				}
			}
		}


                #endregion //FilterByAll

                #region ValueConditionViewModels

		/// <summary>
		/// Gets the collection of the value condition view models
		/// </summary>
		public ObservableCollection<IValueConditionViewModel> ValueConditionViewModels { get; private set; }

		#endregion //ValueConditionViewModels

                #region HasConditions

		/// <summary>
		/// Gets whether there are any value conditions.
		/// </summary>
		public bool HasConditions
		{
			get { return this._hasConditions; }
			private set
			{
				if (this._hasConditions != value)
				{
					this._hasConditions = value;
					this.OnPropertyChanged("HasConditions");
				}
			}
		}

		#endregion //HasConditions

                #region HasTwoOrMoreConditions

		/// <summary>
		/// Gets whether there are two or more value conditions.
		/// </summary>
		public bool HasTwoOrMoreConditions
		{
			get { return this._hasTwoOrMoreConditions; }
			private set
			{
				if (this._hasTwoOrMoreConditions != value)
				{
					this._hasTwoOrMoreConditions = value;
					this.OnPropertyChanged("HasTwoOrMoreConditions");
				}
			}
		}
		#endregion //HasTwoOrMoreConditions

                #region LastValueConditionViewModel

		/// <summary>
		/// Gets the last value condition view model.
		/// </summary>
		public IValueConditionViewModel LastValueConditionViewModel
		{
			get { return this._lastValueConditionViewModel; }
			private set
			{
				if (this._lastValueConditionViewModel != value)
				{
					this._lastValueConditionViewModel = value;
					this.OnPropertyChanged("LastValueConditionViewModel");
				}
			}
		}
		#endregion //LastValueConditionViewModel

            #endregion //Public

        #endregion //Properties

        #region Methods
            #region Public

		/// <summary>
		/// Creates the new instance of <see cref="IValueConditionViewModel"/>
		/// </summary>
		public void AddValueCondition()
		{
			IValueConditionViewModel condition;

			// With no existing condition the new one is built without a level; otherwise it starts
			// on the SelectedLevel of the current last condition, e.g. a second condition inherits
			// the level chosen in the first.
			if (this.LastValueConditionViewModel == null)
				condition = new ValueConditionViewModel(this.Measure, this._hierarchies, 
					this._supportedValueConditions, this._supportedTopValueConditions, 
					this._topConditionViewModelsNotifier);
			else
				condition = new ValueConditionViewModel(this.Measure, (IFilterExpression)null, this._hierarchies, 
					this.LastValueConditionViewModel.SelectedLevel,
					this._supportedValueConditions, this._supportedTopValueConditions, 
					this._topConditionViewModelsNotifier);

			// Records it in _newConditions, so ApplyConditions will append its expression.
			this.AddValueConditionImpl(condition);
		}

		/// <summary>
		/// Removes the condition.
		/// </summary>
		/// <param name="condition">Condition to remove.</param>
		public void RemoveValueCondition(IValueConditionViewModel condition)
		{
			this.RemoveValueConditionImpl(condition);
		}

		/// <summary>
		/// Clears the collection of the value condition view models.
		/// </summary>
		public void ClearValueConditions()
		{
			ClearValueConditionsImpl();
		}

		/// <summary>
		/// Applys the conditions.
		/// </summary>
		public void ApplyConditions()
		{
			#region Check

			ISupportFilters filtreableOlapViewModel = this.OlapViewModel as ISupportFilters;

			if (filtreableOlapViewModel == null)
				return;

			#endregion //Check

			// Detaches an expression from its group, if it has one, keeping the group's
			// Expressions and the expression's Group consistent.
			Action<IFilterExpression> removeFromFilterExpressionGroup = (e) => 
			{ 
				if (e.Group != null) 
				{ 
					e.Group.Expressions.Remove(e); 
					e.Group = null;
				} 
			};

			// Moves an expression into g; removing it from its old group first means an expression
			// already in g is not listed twice but moves to the end of g.
			Action<IFilterExpression, IFilterExpressionGroup> addToFilterExpressionGroup = (e, g) => 
			{
				if (e.Group != null)
					e.Group.Expressions.Remove(e);

				e.Group = g; 

				g.Expressions.Add(e);
			};

			List<IFilterExpression> expressionsCollection;

			// ToList works on a copy, so the OLAP view model sees the result only through the
			// final assignment.
			if (filtreableOlapViewModel.FilterExpressions != null)
				expressionsCollection = filtreableOlapViewModel.FilterExpressions.ToList();
			else
				expressionsCollection = new List<IFilterExpression>();

			List<IValueConditionViewModel> conditionsToRemove = new List<IValueConditionViewModel>();
			List<IValueConditionViewModel> completeConditions = new List<IValueConditionViewModel>();

			// UpdateExpression runs on complete conditions before their expressions are read
			// below.
			foreach (var c in this.ValueConditionViewModels)
			{
				if (c.IsComplete)
				{
					c.UpdateExpression();
					completeConditions.Add(c);
				}
				else
					conditionsToRemove.Add(c);
			}

			// Incomplete conditions are removed as if the user deleted them: new ones are simply
			// dropped, loaded ones join _removedConditions and so lose their expressions in the
			// next loop.
			foreach (var condition in conditionsToRemove)
			{
				this.RemoveValueConditionImpl(condition);
			}

			// Both the value and the top-value expression are taken out, since either one may be
			// the one currently in the list or in a group.
			foreach (var outdatedCondition in this._removedConditions)
			{
				removeFromFilterExpressionGroup(outdatedCondition.ValueExpression);
				expressionsCollection.Remove(outdatedCondition.ValueExpression);

				removeFromFilterExpressionGroup(outdatedCondition.TopValueExpression);
				expressionsCollection.Remove(outdatedCondition.TopValueExpression);
			}

			// Complete conditions that were loaded by FillConditions rather than added afterwards.
			IEnumerable<IValueConditionViewModel> existedConditions = completeConditions.Except(this._newConditions);

			// Reuses the logical group of the first existing condition whose value or top-value
			// expression belongs to one, so all conditions share a single group; a new group is
			// created only when none is found, e.g. when every condition is new.
			var logicalFilterExpressionGroup = existedConditions
				.SelectMany(c => new List<IFilterExpressionGroup>() { c.ValueExpression.Group, c.TopValueExpression.Group })
				.Where(g => g != null)
				.OfType<LogicalFilterExpressionGroup>()
				.FirstOrDefault();

			if (logicalFilterExpressionGroup == null)
				logicalFilterExpressionGroup = new LogicalFilterExpressionGroup();

			if (this.FilterByAll)
				logicalFilterExpressionGroup.Operator = LogicalFilterExpressionGroupOperator.And;
			else
				logicalFilterExpressionGroup.Operator = LogicalFilterExpressionGroupOperator.Or;

			foreach (var newCondition in this._newConditions)
			{
				// A selected value condition with a Condition means a value filter, so
				// ValueExpression is used; without one the condition is a top-value filter and
				// TopValueExpression is used. New expressions go at the end of the list.
				if (newCondition.SelectedValueFilterCondition.Condition.HasValue)
				{
					addToFilterExpressionGroup(newCondition.ValueExpression, logicalFilterExpressionGroup);
					expressionsCollection.Add(newCondition.ValueExpression);
				}
				else
				{
					addToFilterExpressionGroup(newCondition.TopValueExpression, logicalFilterExpressionGroup);
					expressionsCollection.Add(newCondition.TopValueExpression);
				}
			}

			// An existing condition may have switched kind since loading: its chosen expression
			// joins the group, the other one leaves it, and in the list the other one is replaced
			// at the same index, e.g. [A.Value, X] becomes [A.Top, X] when A switched to a
			// top-value condition.
			foreach (var existCondition in existedConditions)
			{
				if (existCondition.SelectedValueFilterCondition.Condition.HasValue)
				{
					addToFilterExpressionGroup(existCondition.ValueExpression, logicalFilterExpressionGroup);

					removeFromFilterExpressionGroup(existCondition.TopValueExpression);

					int topExpressionIndex = expressionsCollection.IndexOf(existCondition.TopValueExpression);

					// If the other expression is not in the list, the list is left unchanged for
					// this condition.
					if (topExpressionIndex >= 0)
					{
						expressionsCollection.Remove(existCondition.TopValueExpression);
						expressionsCollection.Insert(topExpressionIndex, existCondition.ValueExpression);
					}
				}
				else
				{
					addToFilterExpressionGroup(existCondition.TopValueExpression, logicalFilterExpressionGroup);

					removeFromFilterExpressionGroup(existCondition.ValueExpression);

					int valueExpressionIndex = expressionsCollection.IndexOf(existCondition.ValueExpression);

					if (valueExpressionIndex >= 0)
					{
						expressionsCollection.Remove(existCondition.ValueExpression);
						expressionsCollection.Insert(valueExpressionIndex, existCondition.TopValueExpression);
					}
				}
			}

			#region Reset resulted collection

			// Assigned as a whole new list; _newConditions and _removedConditions are not reset
			// here.
			filtreableOlapViewModel.FilterExpressions = expressionsCollection;

			#endregion

		}

		/// <summary>
		/// Fills the conditions into view model from OLAP view model.
		/// </summary>
		public void FillConditions()
		{
			ISupportFilters _olap = this.OlapViewModel as ISupportFilters;

			// Without filter support or filter expressions the conditions are just cleared and
			// FilterByAll keeps its value.
			if (_olap != null && _olap.FilterExpressions != null)
			{
				// Destroys the current condition view models before loading; whatever this adds to
				// the tracking lists is discarded at the end of this method.
				this.ClearValueConditionsImpl();
				this._topConditionViewModelsNotifier.State.Clear();

				#region Existed conditions

				// Only value and top-value expressions whose Measure == this.Measure are loaded,
				// each into a view model that starts at the expression's own Level.
				IEnumerable<ValueConditionExpressionBase> valueConditionExpressions = 
					_olap.FilterExpressions
					.OfType<ValueConditionExpressionBase>()
					.Where(e => e.Measure == this.Measure);

				foreach (var expression in valueConditionExpressions)
				{
					var viewModel = new ValueConditionViewModel(this.Measure, expression, this._hierarchies, 
						expression.Level, this._supportedValueConditions, 
						this._supportedTopValueConditions, this._topConditionViewModelsNotifier);

					this.ValueConditionViewModels.Add(viewModel);
				}

				// The operator comes from the first loaded expression's group; with no expressions
				// or no logical group it falls back to And.
				IFilterExpression firstExpression = valueConditionExpressions.FirstOrDefault();

				LogicalFilterExpressionGroup logicalFilterExpressionGroup = null;

				if (firstExpression != null)
				{
					logicalFilterExpressionGroup = firstExpression.Group as LogicalFilterExpressionGroup;
				}

				this.FilterByAll = logicalFilterExpressionGroup == null ||
					logicalFilterExpressionGroup.Operator == LogicalFilterExpressionGroupOperator.And;


				#endregion
			}
			else
			{
				this.ClearValueConditions();
			}

			this.UpdateConditionsDependentProperties();

			// New empty lists make the loaded state the baseline that later adds and removes are
			// measured against.
			this._newConditions = new List<IValueConditionViewModel>();
			this._removedConditions = new List<IValueConditionViewModel>();
		}
		#endregion //Public
		#endregion //Methdos
	}
}
