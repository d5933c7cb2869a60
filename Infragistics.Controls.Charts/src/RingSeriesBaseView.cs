/*
 * Canvas host for a ring series. It picks up the series' root canvas once the template arrives and
 * adds RingControls without duplicates. It also clears them and positions the series on its parent
 * canvas. AddRing silently skips while the canvas is null, and ClearView is guarded by IsReady.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	internal class RingSeriesBaseView
	{
		#region properties

		protected RingSeriesBase Model { get; set; }
        protected internal System.Windows.Controls.Canvas RootCanvas { get; set; }
		#endregion


		#region constructors
		public RingSeriesBaseView(RingSeriesBase model)
		{
			Model = model;
		}
		#endregion

		#region support methods

		public virtual void OnInit()
		{
			
		}

		/// <summary>
		/// The canvas is set before RenderChart, so AddRing and IsReady work while the chart
		/// renders.
		/// </summary>
		protected internal virtual void OnTemplateProvided()
		{
			RootCanvas = Model.RootCanvas;

			Model.Chart.RenderChart();
		}

		internal void AddRing(RingControl ringControl)
		{
			if (RootCanvas != null && !RootCanvas.Children.Contains(ringControl))
			{
				RootCanvas.Children.Add(ringControl);
			}
		}
		public bool IsReady()
		{
			return (RootCanvas != null);
		}

		internal void ClearView()
		{
			if (IsReady())
				RootCanvas.Children.Clear();
		}

		/// <summary>
		/// Model.Location mirrors the attached Canvas.Left and Canvas.Top values.
		/// </summary>
		internal void PositionSeries(double x, double y)
		{
            System.Windows.Controls.Canvas.SetLeft(Model, x);
            System.Windows.Controls.Canvas.SetTop(Model, y);

			Model.Location = new System.Windows.Point(x, y);
		}

		internal void OnSizeChanged()
		{
			
		}

		#endregion
	}
}
