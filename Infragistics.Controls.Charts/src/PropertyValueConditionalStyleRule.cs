using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// When subclassed, represents a class that can be placed into the 
    /// ConditionalStyleSelector Rules collection and applies a style 
    /// to an item based on an evaluation of the item's property value. 
    /// </summary>
    public abstract class PropertyValueConditionalStyleRule : ConditionalStyleRule
    {
		/// <returns>True if this instance of PropertyValueConditionalStyleRule meets the conditions for the targeted value; otherwise, false.</returns>
		public abstract bool EvaluateConditionAgainstPropertyValue (object value);

		/// <summary>
		/// Evaluates an item and determines if the targeted value meets 
		/// the conditions of the PropertyValueConditionalStyleRule instance. 
		/// If it does, the style is returned, if not, null is returned.
		/// </summary>
		/// <returns>Returns <see cref="Style"/> if it is applicable, or <b>null</b> otherwise.</returns>
		/// <param name="item">Data item to evaluate against the conditional style rule.</param>
		public override Style EvaluateCondition (object item)
        {
            // A new helper is made on every call, so a change to ValueMemberPath takes effect on
            // the next evaluation.
            FastReflectionHelper helper = new FastReflectionHelper ();
            helper.PropertyName = this.ValueMemberPath;
            object value = helper.GetPropertyValue(item);

            // The value may be null; each subclass decides whether null matches.
            if (this.EvaluateConditionAgainstPropertyValue(value))
            {
                // If StyleToApply is null, a match is still reported as null, and the selector
                // moves on to the next rule.
                return this.StyleToApply;
            }

            return null;
        }

        #region ValueMemberPath

        /// <summary>
        /// Gets or sets the ValueMemberPath that is 
        /// used to retrieve the value for the targeted 
        /// property of a data item that a style would get 
        /// applied to.
        /// </summary>
        public string ValueMemberPath
        {
            // Reads null while the property is unset, since the dependency property defaults to
            // null.
            get { return this.GetValue(ValueMemberPathProperty) as string; }
            set { SetValue(ValueMemberPathProperty, value); }
        }

		/// <summary>
		/// Identifies the ValueMemberPath dependency property. 
		/// </summary>
        public static readonly DependencyProperty ValueMemberPathProperty = DependencyProperty.Register("ValueMemberPath",
            typeof(string), typeof(PropertyValueConditionalStyleRule), new PropertyMetadata(null, (sender, e) => { }));

		private const string ValueMemberPathPropertyName = "ValueMemberPath";

		#endregion
	}
}
