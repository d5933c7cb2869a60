using Infragistics.Controls.Charts;
using Infragistics.Collections;
using System.Windows;
using System.Windows.Media.Media3D;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This is the class that supplies the content in the TooltipTemplate of a XamSurfaceChart3D.
	/// Its properties should be used as binding sources in the DataTemplate.
	/// </summary>
	public class SurfaceChartToolTipDataContext
	{
		#region Members
		#region Public

		/// <summary>
		/// The location of the item that was hit.
		/// </summary>
		public Point3D Location
		{
			// Settable so the chart can fill it in per hit before the tooltip template binds to
			// it.
			get;
			set;
		}
		#endregion // Public
		#endregion // Members
	}
}
