using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Class that can be added to the ConditionalStyleSelector 
    /// Rules collection to determine which style should be applied 
    /// to an item using the equality operator evaluated against the 
    /// item's proeprty value using the PropertyValueConditionalStyleRule.ValueMemberPath. 
    /// </summary>
    public class EqualToConditionalStyleRule : PropertyValueConditionalStyleRule
    {
		/// <returns>True if this instance of PropertyValueConditionalStyleRule meets the conditions for the targeted value; otherwise, false.</returns>
		public override bool EvaluateConditionAgainstPropertyValue (object value)
        {
            // A null ComparisonValue matches only a null property value, because Equals cannot be
            // called on null.
            if (ComparisonValue == null)
            {
                return value == null;
            }

            // Uses the comparison value's own Equals, so the types must agree. A boxed int 5 does
            // not equal a long 5 or the string "5", which is what a value typed into XAML arrives
            // as.
            return this.ComparisonValue.Equals(value);
        }
        /// <summary>
        /// Gets or sets comparison value. Depending on the item's property value, one style or another will be applied. 
        /// </summary>
        public object ComparisonValue
        {
            get { return (object)GetValue (ComparisonValueProperty); }
            set { SetValue (ComparisonValueProperty, value); }
        }
 

        /// <summary>
        /// Identifies the ComparisonValue dependency property. 
        /// </summary>
        public static readonly DependencyProperty ComparisonValueProperty = DependencyProperty.Register("ComparisonValue",
            typeof(object), typeof(EqualToConditionalStyleRule), new PropertyMetadata(null, ( sender, e ) => { }));

		private const string ComparisonValuePropertyName = "ComparisonValue";

    }
}
