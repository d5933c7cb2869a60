/*
 * Base view for spline series that keeps the model typed as SplineSeriesBase for subclasses.
 */
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class SplineSeriesBaseView : AnchoredCategorySeriesView
	{
		#region Constructor
		public SplineSeriesBaseView(SplineSeriesBase model)
			: base(model)
		{
			SplineBaseModel = model;
		}
		#endregion

		#region Properties
		protected SplineSeriesBase SplineBaseModel
		{
			get;
			set;
		}
		#endregion
	}
}
