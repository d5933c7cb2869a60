using System; using Infragistics.Shared;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents the result of an Average aggregation
	/// </summary>
	/// <typeparam name="T">Type of the values</typeparam>
    public class AverageResult<T> : IAggregationResult<decimal?, AverageValue<T>>
	{
		/// <summary>
		/// Initializes a new instance of the AverageResult class
		/// </summary>
		/// <param name="value">Value of the average result</param>
		/// <param name="chache">Cache of an average aggregation. Cache items are used to recalculate the Average on demand based on new value.</param>
        public AverageResult(decimal? value, AverageValue<T> chache)
		{
			// The value is assigned separately from the cache, so the caller must keep the two
			// consistent.
			Value = value;
			Cache = chache;
		}

		#region IAggregationResult Members

		/// <summary>
		/// Value of the aggregation
		/// </summary>
		public decimal? Value
		{
			get;
			set;
		}

		/// <summary>
		/// Chache that contains all aggregated values.
		/// </summary>
		public AverageValue<T> Cache
		{
			get;
			set;
		}

		object IAggregationResult.Value
		{
			// This boxes the nullable decimal, so a missing average comes back as a null object.
			get { return this.Value; }
		}

		object IAggregationResult.Cache
		{
			get { return this.Cache; }
		}

		#endregion
	}
}
