/*
 * Sets up generic Series objects as financial overlays: MatchesType recognizes an overlay by a
 * class name ending in "Overlay", and the setters cast to FinancialOverlay to assign member paths
 * and axes. A non-null series of another type makes those casts throw InvalidCastException.
 */
using System;

namespace Infragistics.Controls.Charts
{
	internal class OverlayProxy : IOverlayProxy
	{
		#region IIndicatorProxy members

		public bool MatchesType(Series series)
		{
			if (series.GetType().Name.EndsWith("Overlay"))
			{
				return true;
			}
			return false;
		}

		public void SetOpenMemberPath(Series overlay, string v)
		{
			((FinancialOverlay)overlay).OpenMemberPath = v;
		}

		public void SetHighMemberPath(Series overlay, string v)
		{
			((FinancialOverlay)overlay).HighMemberPath = v;
		}

		public void SetLowMemberPath(Series overlay, string v)
		{
			((FinancialOverlay)overlay).LowMemberPath = v;
		}

		public void SetCloseMemberPath(Series overlay, string v)
		{
			((FinancialOverlay)overlay).CloseMemberPath = v;
		}

		public void SetVolumeMemberPath(Series overlay, string v)
		{
			((FinancialOverlay)overlay).VolumeMemberPath = v;
		}

		public void SetXAxis(Series overlay, CategoryAxisBase xAxis)
		{
			((FinancialOverlay)overlay).XAxis = xAxis;
		}

		public void SetYAxis(Series overlay, NumericYAxis yAxis)
		{
			((FinancialOverlay)overlay).YAxis = yAxis;
		}

		#endregion

		public void SetMultiplier(Series series, double indicatorMultiplier)
		{
			// The multiplier is written by reflection only when the class name is exactly
			// "BollingerBandsOverlay"; every other overlay is left unchanged.
			if (series.GetType().Name == "BollingerBandsOverlay")
			{
				series.GetType().GetProperty("Multiplier").SetValue(series,indicatorMultiplier,null);
			}
		}
	}
}
