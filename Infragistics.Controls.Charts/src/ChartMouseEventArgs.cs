/*
 * Describes a mouse event on a chart by pairing the viewer, the series and the data item involved
 * with the platform mouse event that caused it. Position, stylus device and original source are
 * not stored separately but read through from that wrapped event on each access. Instances are
 * created only inside the assembly, and every property is fixed once the constructor has run.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    [System.Runtime.CompilerServices.WFWidgetAttribute]
    [System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [System.Runtime.CompilerServices.UwpWidgetAttribute]
    [System.Runtime.CompilerServices.XamWidgetAttribute]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.CompilerServices.WidgetIgnoreDependsAttribute("SeriesViewer")]
    [System.Runtime.CompilerServices.WidgetIgnoreDependsAttribute("Series")]
    public class ChartMouseEventArgs : EventArgs
    {
        internal ChartMouseEventArgs(Infragistics.Controls.SeriesViewer chart, Series series, object item, MouseEventArgs originalEvent)
        {
            this.Chart = chart;
            this.Series = series;
            this.Item = item;
            this.OriginalEvent = originalEvent;
        }

        public override string ToString()
        {
            // Joins the four parts with ", "; a null Item contributes empty text, so the layout
            // keeps its four slots.
            return this.Chart.Name + ", " +
                this.Series.Name + ", " +
                (this.Item != null ? this.Item.ToString() : "") + ", " +
                this.GetPosition(null).ToString();
        }

        [System.Runtime.CompilerServices.JSDontObfuscateAttribute]
        private MouseEventArgs OriginalEvent { get; set; }

        [System.Runtime.CompilerServices.XamSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.UwpSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute]
        public Point GetPosition(UIElement relativeTo)
        {
            // UIElement implements IInputElement, so the cast just adapts the argument to the
            // wrapped event's GetPosition signature.
            return this.OriginalEvent.GetPosition((IInputElement)relativeTo);
        }

		public StylusDevice StylusDevice
		{
			get
			{
				return this.OriginalEvent.StylusDevice;
			}
		}

		public object OriginalSource
		{
			get
			{
				return this.OriginalEvent.OriginalSource;
			}
		}
		
		/// <summary>
		/// May be null, which ToString allows for.
		/// </summary>
		public object Item { get; private set; }

        public Series Series { get; private set; }

        [System.Runtime.CompilerServices.WidgetSkipExternalCheckAttribute]
        public Infragistics.Controls.SeriesViewer Chart { get; private set; }
    }
}
