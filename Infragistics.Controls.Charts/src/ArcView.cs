/*
 * View for an Arc that keeps a typed reference to its Arc model next to the base pie view; its
 * ring-change hook does nothing.
 */
namespace Infragistics.Controls.Charts
{
	internal class ArcView : PieChartBaseView
	{

		#region properties

		protected Arc ArcModel { get; set; }			
			
		#endregion
		#region constructors
		public ArcView(Arc model)
			: base(model)
		{
			ArcModel = model;	
		}

		#endregion

		#region interface methods
		//for ring changes
		public void OnRingChanged(Ring oldRing, Ring _ring)	{ 	}
		#endregion
	}
}
