using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Olap.Data;
using System.Linq;

namespace Infragistics.Olap
{
    /// <summary>
    /// Describes the value for a label condition in its view model.
    /// </summary>
    public class LabelConditionViewModel : ViewModelBase, ILabelConditionViewModel
    {
        IEnumerable<ILevel> _levels;
        ILevel _selectedLevel;
        IEnumerable<LabelFilterConditionWrapper> _labelFilterConditions;
        LabelFilterConditionWrapper _selectedLabelFilterCondition;
        string _value;
        bool _isComplete;

        #region Constructor
        /// <summary>
        /// Initializes a <see cref="LabelConditionViewModel"/>.
        /// </summary>
        /// <param name="filterViewModel">The overarching <see cref="IFilterViewModel"/>, used internally to get the <see cref="ILevel"/> set.</param>
        /// <param name="labelConditions">The collection of <see cref="LabelFilterCondition"/> objects that are supported for this <see cref="LabelConditionViewModel"/>.</param>
        public LabelConditionViewModel(IFilterViewModel filterViewModel, IEnumerable<LabelFilterCondition> labelConditions)
            : this(null, filterViewModel, labelConditions, null, null, null) { }

        /// <summary>
        /// Initializes a <see cref="LabelConditionViewModel"/>.
        /// </summary>
        /// <param name="expression">The <see cref="IFilterExpression"/> used to initialize properties of the <see cref="LabelConditionViewModel"/>.</param>
        /// <param name="filterViewModel">The overarching <see cref="IFilterViewModel"/>, used internally to get the <see cref="ILevel"/> set.</param>
        /// <param name="labelConditions">Collection of supported <see cref="LabelFilterCondition"/> objects.</param>
        /// <param name="selectedLevel">The initially selected <see cref="ILevel"/>.</param>
        /// <param name="selectedLableCondition">The initially selected <see cref="LabelFilterCondition"/>.</param>
        /// <param name="values">The collection of <see cref="string"/> objects that will be used as values for the <see cref="LabelFilterCondition"/> and <see cref="ILevel"/>.</param>
        public LabelConditionViewModel(IFilterExpression expression, IFilterViewModel filterViewModel, IEnumerable<LabelFilterCondition> labelConditions, ILevel selectedLevel, LabelFilterCondition? selectedLableCondition, string[] values)
        {
            // A null expression gets a fresh LabelConditionExpression, so UpdateExpression can
            // always cast it to that type.
            if (expression == null)
                this.Expression = new LabelConditionExpression();
            else
                this.Expression = expression;

            var labelFilterConditions = new List<LabelFilterConditionWrapper>();
            foreach (var condition in labelConditions)
            {
                // Between and NotBetween need two values while this model holds only one, so they
                // are left out of the choices.
                if (condition != LabelFilterCondition.Between && condition != LabelFilterCondition.NotBetween)
                    labelFilterConditions.Add(LabelFilterConditionWrapper.Resolve(condition));
            }
            // When the hierarchy has an All member, its first level is skipped so that the All
            // level cannot be chosen.
            if (filterViewModel.Hierarchy.AllMember == null)
                _levels = filterViewModel.Hierarchy.Levels.ToList();
            else
                _levels = filterViewModel.Hierarchy.Levels.Skip(1).ToList();

            // A selected level that is not in the list, or is null, falls back to the first level;
            // it is null when there are no levels.
            if (!_levels.Contains(selectedLevel))
                _selectedLevel = _levels.FirstOrDefault();
            else
                _selectedLevel = selectedLevel;

            // The sort is deferred; OrderBy re-evaluates over the prepared list each time the
            // property is enumerated.
            _labelFilterConditions = labelFilterConditions.OrderBy(o => o.Order);

            if(selectedLableCondition.HasValue)
            {
                // A requested condition that was filtered out or not supported leaves the
                // selection null, which keeps the model incomplete.
                this.SelectedLabelFilterCondition = _labelFilterConditions.FirstOrDefault(o => o.Condition == selectedLableCondition);

                if(values != null && values.Length>0 && selectedLableCondition.Value != LabelFilterCondition.Between && selectedLableCondition.Value != LabelFilterCondition.NotBetween)
                {
                    // Only the first value is used, because single-value conditions take one
                    // operand.
                    _value = values[0];
                }

            }
            else
            {
                this.SelectedLabelFilterCondition = _labelFilterConditions.FirstOrDefault();
            }

            this.FilterViewModel = filterViewModel;

            // Assigning the backing fields directly raised no notifications, so completeness is
            // computed once here.
            this.UpdateIsComplete();
        }
        #endregion Constructor

        #region Base interface implementation
        /// <summary>
        /// Returns the <see cref="IFilterExpression"/>
        /// </summary>
        public IFilterExpression Expression { get; private set; }
        /// <summary>
        /// Returns the <see cref="IFilterViewModel"/>
        /// </summary>
        public IFilterViewModel FilterViewModel { get; private set; }
        /// <summary>
        /// Returns the collection of <see cref="ILevel"/> objects available for this <see cref="ILabelConditionViewModel"/>
        /// </summary>
        public IEnumerable<ILevel> Levels
        {
            get { return _levels; }
        }
        /// <summary>
        /// Returns or sets the selected <see cref="ILevel"/>.
        /// </summary>
        public ILevel SelectedLevel
        {
            get { return _selectedLevel; }
            set
            {
                if (_selectedLevel != value)
                {
                    _selectedLevel = value;
                    this.OnPropertyChanged("SelectedLevel");
                    this.UpdateIsComplete();
                }
            }
        }
        /// <summary>
        /// Returns the collection of <see cref="LabelFilterCondition" /> wrapper objects available for this <see cref="ILabelConditionViewModel"/>
        /// </summary>
        public IEnumerable<LabelFilterConditionWrapper> LabelFilterConditions
        {
            get { return _labelFilterConditions; }
        }
        /// <summary>
        /// Gets or sets the <see cref="LabelFilterConditionWrapper"/> that has been selected for this <see cref="ILabelConditionViewModel"/>
        /// </summary>
        public LabelFilterConditionWrapper SelectedLabelFilterCondition
        {
            get { return _selectedLabelFilterCondition; }
            set
            {
                if (_selectedLabelFilterCondition != value)
                {
                    _selectedLabelFilterCondition = value;
                    // Completeness is recomputed before the change notification, so listeners
                    // already see the updated IsComplete.
                    this.UpdateIsComplete();
                    this.OnPropertyChanged("SelectedLabelFilterCondition");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value;
                    this.UpdateIsComplete();
                    this.OnPropertyChanged("Value");
                }
            }
        }
        /// <summary>
        /// gets or sets if the <see cref="LabelConditionViewModel"/> is complete.
        /// </summary>
        public bool IsComplete
        {
            get { return _isComplete; }
            set
            {
                if (_isComplete != value)
                {
                    _isComplete = value;
                    this.OnPropertyChanged("IsComplete");
                }
            }
        }

        /// <summary>
        /// Updates the <see cref="IFilterExpression"/> with the settings from the <see cref="IFilterViewModel"/>
        /// </summary>
        /// <exception cref="System.Exception">May throw an exception if the  <see cref="ILabelConditionViewModel"/> is not complete and ready to be serialized.</exception>
        public void UpdateExpression()
        {
            if (!this.IsComplete)
            {
                // An incomplete model would write a null condition or a blank value into the
                // expression.
                throw new Exception(SR.GetString("AF_UpdateIncompleteLabelVMException"));
            }
            var labelConditionExpression = (LabelConditionExpression)this.Expression;

            labelConditionExpression.Level = this.SelectedLevel;
            labelConditionExpression.Condition = this.SelectedLabelFilterCondition.Condition;
            // The values are replaced by a single-item list, not merged with earlier ones.
            labelConditionExpression.Values = new List<string>() { this.Value };
        }
        #endregion Base interface implementation

        #region Member Functions
        /// <summary>
        /// Used to update the view model properties when parts are changed.
        /// </summary>
        private void UpdateIsComplete()
        {
            // A value made only of whitespace counts as missing.
            this.IsComplete = this._selectedLevel != null && this.SelectedLabelFilterCondition != null && !string.IsNullOrWhiteSpace(_value);
        }

        ///<summary>
        ///Used internally to clean up properties for eligible Garbage Collection.
        ///</summary>
        public void Destroy()
        {
        }
        #endregion Member Functions
    }
}
