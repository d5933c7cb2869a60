/*
 * Sets up generic Series objects as financial indicators: MatchesType recognizes an indicator by
 * its runtime class name, and most setters cast the series to FinancialIndicator and assign member
 * paths, axes, brush or display type. The period setters apply only when the series is a
 * StrategyBasedIndicator or implements IShortPeriodLongPeriod, and do nothing otherwise. Signal
 * and smoothing periods are written through reflection, only for series whose class name matches
 * exactly. The casting setters throw InvalidCastException for a non-null series that is not a
 * FinancialIndicator.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	internal class IndicatorProxy : IIndicatorProxy
	{
		#region IIndicatorProxy members

		public bool MatchesType(Series series)
		{
			// Only the simple class name is checked, so any Series subclass whose name ends in
			// "Indicator" matches, whatever its base class.
			if (series.GetType().Name.EndsWith("Indicator"))
			{
				return true;
			}
			return false;
		}

		public void SetOpenMemberPath(Series indicator, string v)
		{
			((FinancialIndicator)indicator).OpenMemberPath = v;
		}

		public void SetHighMemberPath(Series indicator, string v)
		{
			((FinancialIndicator)indicator).HighMemberPath = v;
		}

		public void SetLowMemberPath(Series indicator, string v)
		{
			((FinancialIndicator)indicator).LowMemberPath = v;
		}

		public void SetCloseMemberPath(Series indicator, string v)
		{
			((FinancialIndicator)indicator).CloseMemberPath = v;
		}

		public void SetVolumeMemberPath(Series indicator, string v)
		{
			((FinancialIndicator)indicator).VolumeMemberPath = v;
		}

		public void SetXAxis(Series indicator, CategoryAxisBase xAxis)
		{
			((FinancialIndicator)indicator).XAxis = xAxis;
		}

		public void SetYAxis(Series indicator, NumericYAxis yAxis)
		{
			((FinancialIndicator)indicator).YAxis = yAxis;
		}

		#endregion

		public void SetPeriodOverride(Series series, int indicatorPeriod)
		{
			if (series is Infragistics.Controls.Charts.StrategyBasedIndicator)
			{
				((Infragistics.Controls.Charts.StrategyBasedIndicator)series).SetPeriodOverride(indicatorPeriod);
			}
		}

		public void SetShortPeriod(Series series, int indicatorShortPeriod)
		{
			if (series is Infragistics.Controls.Charts.IShortPeriodLongPeriod)
			{
				((Infragistics.Controls.Charts.IShortPeriodLongPeriod)series).ShortPeriod = indicatorShortPeriod;
			}
		}

		public void SetLongPeriod(Series series, int indicatorLongPeriod)
		{
			if (series is Infragistics.Controls.Charts.IShortPeriodLongPeriod)
			{
				((Infragistics.Controls.Charts.IShortPeriodLongPeriod)series).LongPeriod = indicatorLongPeriod;
			}
		}


		public void SetSignalPeriod(Series series, int indicatorSignalPeriod)
		{
			// The exact name test skips subclasses with other names, and the property is found by
			// name at runtime, so the compiler cannot check it.
			if (series.GetType().Name == "MovingAverageConvergenceDivergenceIndicator")
			{
				series.GetType().GetProperty("SignalPeriod").SetValue(series,indicatorSignalPeriod,null);
			}
		}

		public void SetSmoothingPeriod(Series series, int indicatorSmoothingPeriod)
		{
			if (series.GetType().Name == "FullStochasticOscillatorIndicator")
			{
				series.GetType().GetProperty("SmoothingPeriod").SetValue(series,indicatorSmoothingPeriod,null);
			}
		}

		public void SetNegativeBrush(Series indicator, Brush brush)
		{
			((Infragistics.Controls.Charts.FinancialIndicator)indicator).NegativeBrush = brush;
		}

		public void SetDisplayType(Series indicator, IndicatorDisplayType indicatorDisplayType)
		{
			((Infragistics.Controls.Charts.FinancialIndicator)indicator).DisplayType = indicatorDisplayType;
		}

		public void HandleCustomIndicatorEvent(Series indicator, EventHandler<EventArgs> handler)
		{
			// Each call subscribes a new wrapper lambda, so repeated calls add repeated
			// subscriptions, and passing the same handler to a remove call cannot detach the
			// wrapper.
			if (indicator.GetType().Name == "CustomIndicator")
			{
				((Infragistics.Controls.Charts.CustomIndicator)indicator).Indicator += (oo, ee) =>
				{
					handler(oo, ee);
				};
			}
		}
	}
}
