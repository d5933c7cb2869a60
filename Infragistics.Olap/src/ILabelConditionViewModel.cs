using System.Collections.Generic;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
    /// <summary>
    /// A <see cref="ILabelConditionViewModel"/> offers properties to hold data related to filtering by a label.
    /// </summary>
    public interface ILabelConditionViewModel
    {
        /// <summary>
        /// Rturns the <see cref="IFilterExpression"/>.
        /// </summary>
        IFilterExpression Expression { get; }
        /// <summary>
        /// Gets the collection of <see cref="ILevel"/> objects that can be used for this label condition.
        /// </summary>
        IEnumerable<ILevel> Levels { get; }
        /// <summary>
        /// Gets or sets the chosen <see cref="ILevel"/> for this label condition.
        /// </summary>
        ILevel SelectedLevel { get; set; }
        /// <summary>
        /// Gets the collection of <see cref="LabelFilterCondition"/> objects that are supported as conditions for this label condition.
        /// </summary>
        IEnumerable<LabelFilterConditionWrapper> LabelFilterConditions { get; }
        /// <summary>
        /// Gets or sets the chosen <see cref="LabelFilterCondition"/> for this label condition.
        /// </summary>
        LabelFilterConditionWrapper SelectedLabelFilterCondition { get; set; }
        /// <summary>
        /// Gets the <see cref="IFilterViewModel"/> used for this <see cref="ILabelConditionViewModel"/>.
        /// </summary>
        IFilterViewModel FilterViewModel { get; }
        /// <summary>
        /// Gets or sets the string value for the label condition.
        /// </summary>
        string Value { get; set; }
        /// <summary>
        /// Gets whether the values in this label condition are complete and ready to be serialized.
        /// </summary>
        bool IsComplete { get; set; }
        /// <summary>
        /// Call this method to update the Expression with the changes from the view model.
        /// </summary>
        void UpdateExpression();
    }
}
