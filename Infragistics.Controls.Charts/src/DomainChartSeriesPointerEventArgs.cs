using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{   /// <summary>
    ///This topic contains the  <see cref="T:Infragistics.Controls.Charts.DomainChartSeriesPointerEventArgs" />
    /// </summary>
    [DontObfuscate]
	[WFWidget(false, false)]
	[XamWidget(false)]
	[UwpWidget(false)]
    public class DomainChartSeriesPointerEventArgs
    {
        /// <summary>
        /// Item is the raw data object behind the series point, not a wrapper, and may be whatever
        /// type the items source holds.
        /// </summary>
        internal DomainChartSeriesPointerEventArgs(Series series, object item)
        {
            this.Series = series;
            this.Item = item;
        }

        /// <summary>
        /// Gets the series whose marker has been clicked.
        /// </summary>
        public Series Series { get; private set; }

        /// <summary>
        /// Gets the raw data item corresponding to the marker that has been clicked.
        /// </summary>
        public object Item { get; private set; }
    }
}
