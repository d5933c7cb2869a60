/*
 * Event data for a mouse action on a legend item. The internal constructor stores the owner,
 * series, item, legend item and the underlying input MouseEventArgs. Position, stylus device and
 * original source are read from that stored event when asked for. Every property has a private or
 * no public setter, so the values stay as the constructor set them.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Input;


    [WidgetIgnoreDepends("SeriesViewer")]
    [WidgetIgnoreDepends("Series")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [UwpWidget]
    [XamWidget]
    [WFWidget("DataChartLegendMouseEventArgs")]
    public class LegendMouseEventArgs : EventArgs
    {
        [DontObfuscate]
        private MouseEventArgs OriginalEvent
        {
            get;
            set;
        }

        internal LegendMouseEventArgs( ILegendOwner chart, ILegendSeries series, object item, MouseEventArgs originalEvent, object legendItem )
        {
            Chart = chart;
            Series = series;
            Item = item;
            OriginalEvent = originalEvent;
            LegendItem = legendItem;
        }

        public override string ToString()
        {
            // Chart and Series must be non-null here or this throws NullReferenceException. A null
            // Item is written as an empty string, and the position is taken with a null reference
            // element.
            return Chart.Name + ", " + Series.Name + ", " + ( Item != null ? Item.ToString() : "" ) + ", " + GetPosition(null).ToString();
        }

        [XamSuppressWidgetMember]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [WFSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public Point GetPosition( UIElement relativeTo )
        {
            return OriginalEvent.GetPosition( relativeTo );            
        }

        public StylusDevice StylusDevice
        {
            get
            {
                return OriginalEvent.StylusDevice;
            }
        }


        public object OriginalSource
        {
            get
            {
                return OriginalEvent.OriginalSource;
            }
        }

        /// <summary>
        /// The marker or the data point of the clicked constituent object.
        /// </summary>
        public object Item
        {
            get;
            private set;
        }

        /// <summary>
        /// The series to which the clicked constituent object belongs.
        /// </summary>
        [JsonAPISuppressWidgetMember]
        public ILegendSeries Series
        {
            get;
            private set;
        }

        /// <summary>
        /// The chart which hosts the series.
        /// </summary>
        [JsonAPISuppressWidgetMember]
        public ILegendOwner Chart
        {
            get;
            private set;
        }

        /// <summary>
        /// Set once by the constructor, like Item, Series and Chart.
        /// </summary>
        public object LegendItem { get; private set; }
    }
}
