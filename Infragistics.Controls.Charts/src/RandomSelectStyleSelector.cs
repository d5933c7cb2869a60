using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An extended style selector that allows random assigning  
    /// of a collection of styles. 
    /// </summary>
    public class RandomSelectStyleSelector : StyleSelector
    {
        /// <summary>
        /// Initializes a new instance of the RandomSelectStyleSelector class.
        /// </summary>
        public RandomSelectStyleSelector()
        {
            this.Styles = new ObservableCollection<Style>();
        }

        #region EditorList

        /// <summary>
        /// Gets or sets a collection that contains 1+ editor style. 
        /// Defaults to an emptry collection instance. 
        /// The chart will randomly assign one from this collection. 
        /// </summary>
        public ObservableCollection<Style> Styles
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Overrides StyleSelctor's SelectStyle implementation 
        /// and provides the random framework for assigning one of the styles 
        /// added to the Styles collection. Falls back to the base implementation 
        /// if the collection contains 0 elements. Uses the hash code of the item 
        /// to compute a random index in the collection range.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="container"></param>
        /// <returns></returns>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            // Unlike Brushes in RandomFillStyleSelector, Styles is not checked for null, so it
            // must not be set to null.
            if (this.Styles.Count > 0)
            {
                // The same hash code always selects the same style, and items with equal hash
                // codes share one. Next excludes its upper bound, so 4 styles give an index from 0
                // to 3. The item must not be null.
                return this.Styles[new System.Random(item.GetHashCode()).Next(0, this.Styles.Count)];
            }

            return base.SelectStyle(item, container);
        }
    }
}
