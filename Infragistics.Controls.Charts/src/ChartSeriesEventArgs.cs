using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Charts
{   /// <summary>
    ///This topic contains the  <see cref="T:Infragistics.Controls.Charts.ChartSeriesEventArgs" />
    /// </summary>
    [DontObfuscate]
	[WFWidget(false, false)]
	[XamWidget(false)]
	[UwpWidget(false)]
    public class ChartSeriesEventArgs
    {

        /// <summary>
        /// Internal constructor: only the chart library creates these, and the series cannot be
        /// changed after construction.
        /// </summary>
        internal ChartSeriesEventArgs(Series series)
        {
            this.Series = series;
        }

        /// <summary>
        /// This topic contains the  <see cref="P:Infragistics.Controls.Charts.ChartSeriesEventArgs.Series" />
        /// </summary>
        public Series Series { get; private set; }
    }
}
