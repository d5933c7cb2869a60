using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// When subclassed, represents a class that can be used to 
    /// determine the style for a given item based on the item's 
    /// values for associated properties. This class inherits 
    /// from StyleSelector (System.Windows.Controls.StyleSelector).  
    /// </summary>
    public class ConditionalStyleSelector : StyleSelector
    {
        /// <summary>
        /// Initializes a new instance of the ConditionalStyleSelector class.
        /// </summary>
        public ConditionalStyleSelector()
        {
            // Rules starts empty, so every item gets the base style until rules are added.
            // SelectStyle enumerates Rules without a null check, so Rules must not be set to null.
            this.Rules = new ObservableCollection<ConditionalStyleRule> ();
        }

        #region Rules

        /// <summary>
        /// Gets or sets the collection of rules that 
        /// determine which style should be applied 
        /// on a data item.
        /// </summary>
		public ObservableCollection<ConditionalStyleRule> Rules
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Evaluates the rules on the item and determines 
        /// which style should be applied to the item. 
        /// Returns the base style's <i>StyleSelector.SelectStyle(Object, DependencyObject)</i> 
        /// implementation if it is not able to find a match 
        /// in the Rules collection.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="container"></param>
        /// <returns></returns>
		public override Style SelectStyle(object item, DependencyObject container)
        {
            // Rules run in collection order and the first non-null style wins. Later rules are not
            // evaluated, so when several rules can match, their order decides the result.
            foreach (ConditionalStyleRule rule in this.Rules)
            {
                Style style = rule.EvaluateCondition(item);

                if (style != null)
                {
                    return style;
                }
            }

            // Reached when Rules is empty or when every rule returned null.
            return base.SelectStyle(item, container);
        }
    }
}
