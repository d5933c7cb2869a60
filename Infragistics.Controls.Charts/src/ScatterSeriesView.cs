using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	// Summary:
	//     Provides a view that draws a ScatterSeries.
	internal class ScatterSeriesView 
		: ScatterBaseView
	{
		#region Properties

		protected ScatterSeries ScatterSeriesModel { get; set; }

		#endregion

		#region Constructor
		// Summary:
		//     Initializes an instance of the ScatterSeriesView class.
		//
		// Parameters:
		//   model:
		//     The scatter series model.
		public ScatterSeriesView(ScatterSeries model)
			: base(model)
		{
			this.ScatterSeriesModel = model;
		}
		#endregion

		#region AttachUI

		// Summary:
		//      Attaches the user interface (UI) for the object to the specified canvas.
		//
		// Parameters:
		//   rootCanvas:
		//     The user interface (UI) to which to attach.
		public override void AttachUI(Canvas rootCanvas)
		{
			// The base attach runs first, so the series visuals are on the canvas before any
			// render is requested.
			base.AttachUI(rootCanvas);

			// A thumbnail view is attached without triggering a render.
			if (!this.IsThumbnailView)
			{
				this.Model.RenderSeries(false);
			}
		}

		#endregion
	}
}
