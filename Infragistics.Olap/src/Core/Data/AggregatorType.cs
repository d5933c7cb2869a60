namespace Infragistics.Olap.Core.Data
{
	/// <summary>
	/// Specifies the type of the aggregator that should be applied to the measure.
	/// </summary>
	public enum AggregatorType
	{
		/// <summary>
		/// The aggregator type could not be resolved from the underlying data.
		/// </summary>
		Unknown,

		/// <summary>
		/// The aggregator type is set to SUM.
		/// </summary>
		Sum,

		/// <summary>
		/// The aggregator type is set to COUNT.
		/// </summary>
		Count,

		/// <summary>
		/// The aggregator type is set to MIN.
		/// </summary>
		Min,

		/// <summary>
		/// The aggregator type is set to MAX.
		/// </summary>
		Max,

		/// <summary>
		/// The aggregator type is set to AVERAGE.
		/// </summary>
		Average,

		/// <summary>
		/// The aggregator type is set to VARIANCE.
		/// </summary>
		Variance,

		/// <summary>
		/// The aggregator type is set to STD.
		/// </summary>
		Std,

		/// <summary>
		/// The aggregator type is set to DISTINCTCOUNT.
		/// </summary>
		DistinctCount,

		/// <summary>
		/// Specifies that the measure does not have aggregator.
		/// </summary>
		None,

		/// <summary>
		/// The aggregator type is set to AVERAGEOFCHILDREN.
		/// </summary>
		AverageOfChildren,

		/// <summary>
		/// The aggregator type is set to FIRSTNONEMPTY.
		/// </summary>
		FirstNonEmpty = 13,

		/// <summary>
		/// The aggregator type is set to LASTNONEMPTY.
		/// </summary>
		LastNonEmpty = 14,

		/// <summary>
		/// The aggregator type is set to BYACCOUNT.
		/// </summary>
		ByAccount = 15,

		/// <summary>
		/// The aggregator type is set to CALCULATED.
		/// </summary>
		Calculated = 127
	}
}
