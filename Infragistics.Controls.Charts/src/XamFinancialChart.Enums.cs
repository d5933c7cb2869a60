/*
 * Declares four public enums of financial chart options: y-axis mode, zoom slider series type,
 * indicator kinds and overlay kinds. They hold no logic, and each member takes an implicit int
 * value counting from zero in declaration order.
 */
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.XamWidgetAttribute()]
	[System.Runtime.CompilerServices.WFWidgetAttribute()]
	public enum FinancialChartYAxisMode
	{
		/// <summary>
		/// Numeric is 0, which makes it the value of default(FinancialChartYAxisMode);
		/// PercentChange is 1.
		/// </summary>
		Numeric,
		PercentChange
	}

	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.XamWidgetAttribute()]
	[System.Runtime.CompilerServices.WFWidgetAttribute()]
	public enum FinancialChartZoomSliderType
	{
		/// <summary>
		/// None is 0, the default for this type, and Area ends the list at 6.
		/// </summary>
		None,
		Auto,
		Bar,
		Candle,
		Column,
		Line,
		Area
	}

	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.XamWidgetAttribute()]
	[System.Runtime.CompilerServices.WFWidgetAttribute()]
	public enum FinancialIndicatorType
	{
		/// <summary>
		/// The members run from 0 here to 33 at WilliamsPercentR, so inserting one mid-list shifts
		/// every later member's integer.
		/// </summary>
		AbsoluteVolumeOscillator,
		AccumulationDistribution,
		AverageDirectionalIndex,
		AverageTrueRange,
		BollingerBandWidth,
		ChaikinOscillator,
		ChaikinVolatility,
		CommodityChannelIndex,
		DetrendedPriceOscillator,
		EaseOfMovement,
		FastStochasticOscillator,
		ForceIndex,
		FullStochasticOscillator,
		MarketFacilitationIndex,
		MassIndex,
		MedianPrice,
		MoneyFlowIndex,
		MovingAverageConvergenceDivergence,
		NegativeVolumeIndex,
		OnBalanceVolume,
		PercentagePriceOscillator,
		PercentageVolumeOscillator,
		PositiveVolumeIndex,
		PriceVolumeTrend,
		RateOfChangeAndMomentum,
		RelativeStrengthIndex,
		SlowStochasticOscillator,
		StandardDeviation,
		StochRSI,
		TRIX,
		TypicalPrice,
		UltimateOscillator,
		WeightedClose,
		WilliamsPercentR
	}

	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.XamWidgetAttribute()]
	[System.Runtime.CompilerServices.WFWidgetAttribute()]
	public enum FinancialOverlayType
	{
		/// <summary>
		/// BollingerBands is 0, the default, and PriceChannel is 1.
		/// </summary>
		BollingerBands,
		PriceChannel
	}
}
