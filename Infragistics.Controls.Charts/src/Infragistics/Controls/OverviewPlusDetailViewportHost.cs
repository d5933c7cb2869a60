/*
 * Supplies an overview-plus-detail pane with viewport geometry read from the wrapped view: the
 * pane's preview rectangle, the standard window, and, for non-map charts, the chart's effective
 * viewport scaled into that preview.
 */
using System;
using System.Windows;
namespace Infragistics.Controls
{
	internal class OverviewPlusDetailViewportHost : IProvidesViewport
	{
		// methods

		internal OverviewPlusDetailViewportHost(SeriesViewerView view)
		{
			// Every member reads View, so a null view is rejected here.
			if (view == null)
			{
				throw new ArgumentNullException("view");
			}

			View = view;
		}

		// properties

		internal SeriesViewerView View { get; private set; }

		// IProvidesViewport
		public void GetViewInfo(out Rect viewportRect, out Rect windowRect)
		{
			viewportRect = View.OverviewPlusDetailPane.PreviewViewportdRect;

			windowRect = SeriesViewer.StandardRect;
		}

		public Rect GetEffectiveViewport()
		{
			// Maps get Rect.Empty.
			if (!View.Model.IsMap)
			{
				Charts.XamDataChart chart = (Charts.XamDataChart)View.Model;

				// An empty viewport is returned unscaled.
				if (chart.EffectiveViewport.IsEmpty)
				{
					return chart.EffectiveViewport;
				}

					return chart.GetScaledEffectiveViewport(View.OverviewPlusDetailPane.PreviewViewportdRect, chart.ViewportRect, chart.EffectiveViewport);
			}

			return Rect.Empty;
		}
	}
}
