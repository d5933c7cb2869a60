using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Represents a specific measure in a field list with a custom icon.
    /// </summary>
    public class PivotReportMeasureFieldItemControl : PivotReportFieldItemControl
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PivotReportMeasureFieldItemControl"/> class.
        /// </summary>
        public PivotReportMeasureFieldItemControl()
        {
            // This runs after the base constructor, so this key replaces the base key and the
            // template is looked up under this type.
            this.DefaultStyleKey = typeof(PivotReportMeasureFieldItemControl);
            
        }


        #endregion //Constructor
    }
}
