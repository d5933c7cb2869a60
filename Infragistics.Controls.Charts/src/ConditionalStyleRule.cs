using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// When subclassed, represents a rule that can be placed into the 
    /// ConditionalStyleSelector Rules collection and determines 
    /// which style should be applied to an item.
    /// </summary>
    public abstract class ConditionalStyleRule : DependencyObject
    {
        /// <summary>
        /// Initializes a new instance of the ConditionalStyleRule class.
        /// </summary>
        protected ConditionalStyleRule()
        {
        }

        /// <summary>
        /// Evaluates an item and returns the style to apply, or null if the rule does not match.
        /// </summary>
        /// <param name="item">Data item to evaluate against the conditional style rule.</param>
        /// <returns>Returns <see cref="Style"/> if it is applicable, or <b>null</b> otherwise.</returns>
        public abstract Style EvaluateCondition(object item);

        /// <summary>
        /// Gets or sets the style that is applied when the rule matches.
        /// </summary>
        public Style StyleToApply
        {
            // A plain property rather than a dependency property, so it cannot be a binding
            // target. A subclass returns it when its condition holds, and a null value there
            // counts as no match.
            get;
            set;
        }
    }
}
