/*
 * Filter field item control that differs from its base only by using its own type as the default
 * style key.
 */
using Infragistics.Olap;
using System.Windows;
using System.Windows.Controls;


namespace Infragistics.Controls.Grids.Primitives
{
    public class FilterFieldItemControlEx : FilterFieldItemControl
    {
        #region Constructor
        public FilterFieldItemControlEx()
        {
            this.DefaultStyleKey = typeof(FilterFieldItemControlEx);
        }
        #endregion
    }
}
