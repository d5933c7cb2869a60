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
    /// Represents a specific dimension or measure in a field list with a custom icon.
    /// </summary>
    public abstract class PivotReportFieldItemControl : FieldItemControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PivotReportFieldItemControl"/> class.
        /// </summary>
        public PivotReportFieldItemControl()
        {
            // This base style key applies only to direct instances of this type; each derived
            // control sets its own key in its constructor.
            this.DefaultStyleKey = typeof(PivotReportFieldItemControl);
        }

        #endregion //Constructor
    }
}
