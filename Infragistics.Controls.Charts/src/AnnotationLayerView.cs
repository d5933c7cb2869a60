/*
 * Delays clearing an annotation layer's pointer position. DeferPositionClear sets a flag and
 * starts a 300 ms dispatcher timer. On the tick, if the flag is still set, the layer's
 * CurrentPosition becomes (NaN, NaN) and the series re-renders. ResetDeferredClear cancels a
 * pending clear before that happens.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    // Proxy for all Annotation Layer types
	[EditorBrowsable(EditorBrowsableState.Never)]
    public class AnnotationLayerView : SeriesView
    {
		private System.Windows.Threading.DispatcherTimer _timer = new System.Windows.Threading.DispatcherTimer()
        {
            Interval = TimeSpan.FromMilliseconds(300)
        };
		private bool _clearDeferred = false;

		public AnnotationLayerView(AnnotationLayer model)
			: base(model)
		{
			AnnotationModel = model;

			_timer.Tick += new EventHandler(_timer_Tick);
		}

		private void _timer_Tick(object sender, EventArgs e)
		{
			if (_clearDeferred)
			{
				_clearDeferred = false;
				AnnotationModel.CurrentPosition = new Point(double.NaN, double.NaN);
				AnnotationModel.RenderSeries(true);
			}

			// Stopping on every tick makes each DeferPositionClear fire at most once, even when
			// the clear was already cancelled.
			_timer.Stop();
		}

		protected AnnotationLayer AnnotationModel { get; set; }

		public void DeferPositionClear()
		{
			_clearDeferred = true;
			_timer.Start();
		}

		internal void ResetDeferredClear()
		{
			if (_clearDeferred)
			{
				_clearDeferred = false;
				_timer.Stop();
			}
		}

        public void OnRenderingFrame()
        {

        }

	}
}
