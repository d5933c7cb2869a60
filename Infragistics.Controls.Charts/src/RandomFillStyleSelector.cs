using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An extended style selector that allows random assigning  
    /// of a collection of brushes. 
    /// </summary>
    public class RandomFillStyleSelector : StyleSelector
    {
        /// <summary>
        /// Initializes a new instance of the RandomFillStyleSelector class.
        /// </summary>
        public RandomFillStyleSelector()
        {
            this.Brushes = new BrushCollection ();
        }

        #region FillList

        /// <summary>
        /// Gets or sets a collection that contains 1+ brush style. 
        /// Defaults to an emptry collection instance. 
        /// The chart will randomly assign one from this collection. 
        /// </summary>
		public BrushCollection Brushes
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Overrides StyleSelctor's SelectStyle implementation 
        /// and provides the random framework for assigning one of the 
        /// brushes added to the Brushes collection. Falls back to the base 
        /// implementation if the collection contains 0 elements. Uses the 
        /// hash code of the item to compute a random index in the collection range.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="container"></param>
        /// <returns></returns>
		public override Style SelectStyle(object item, DependencyObject container)
        {
			// A null or empty Brushes falls back to the base selector.
			if ( this.Brushes != null && this.Brushes.Count > 0 )
			{
				// A new Style is built on every call. It targets Path, so it only fits Path
				// containers.
				Style style = new Style()
				{
					TargetType = typeof( Path )
				};

				// Seeding Random with the item's hash code makes the pick repeatable: the same
				// hash code always gives the same brush. Next's upper bound is exclusive, so 3
				// brushes give an index of 0, 1 or 2. The item must not be null.
				var fill = this.Brushes[new Random( item.GetHashCode() ).Next( 0, this.Brushes.Count )];
				style.Setters.Add( new Setter( Path.FillProperty, fill ) );
				return style;
			}

            return base.SelectStyle(item, container);
        }
    }
}
