using System.Collections; 
using System.Collections.Generic; 
using System; 

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents an empty aggregator that doesn't calculate anything. It returns EmptyAggregationResult all the time.
	/// </summary>
	public class EmptyAggregator : IAggregator
	{
		/// <summary>
		/// A single shared instance is returned for every evaluation, which is fine because it
		/// carries no state.
		/// </summary>
		private static EmptyAggregationResult _emptyResult = new EmptyAggregationResult();

		#region IAggregator Members

		public string Identity
		{
			get
			{
				// The empty aggregator has no identity, so any code that reads this property must
				// expect the exception.
				throw new NotSupportedException();
			}
		}

		public IAggregationResult Evaluate( IAggregationResult oldResult, IAggregateable aggregateable, System.Collections.IEnumerable items )
		{
			// The inputs are ignored, so a None aggregation always yields a null value and a null
			// cache.
			return _emptyResult ;
		}

		public IAggregationResult Evaluate( IAggregationResult oldResult, object value )
		{
			return _emptyResult;
		}

		#endregion
	}

	/// <summary>
	/// Represents the empty aggregation result
	/// </summary>
	public class EmptyAggregationResult : IAggregationResult
	{
		#region IAggregationResult Members

		public object Value
		{
			get { return null; }
		}

		public object Cache
		{
			get { return null; }
		}

		#endregion
	}
}
