using System; using Infragistics.Shared;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents an empty aggregation result that could be used to store a single value
	/// </summary>
	/// <typeparam name="T">Type of the results</typeparam>
    public class SingleResult<T> : IAggregationResult<T, T>
	{
		private T _value;
	
		/// <summary>
		/// Initializes a new instance of the SingleResult class
		/// </summary>
		/// <param name="value">Value that will be set</param>
		public SingleResult(T value)
		{
            // The value is stored as given, including null for nullable T, which the nullable min
            // and max aggregators use to mean no value.
            this.Value = value;
        }
	
		/// <summary>
		/// Value of the result
		/// </summary>
		public T Value
		{
		  	get { return _value; }
			set { _value = value; }
		}

		/// <summary>
		/// Cache that in this case contains the same value as the _value of the current instance.
		/// </summary>
		public T Cache
		{
			// A single value is its own cache, so Cache and Value always return the same thing.
			get { return _value; }
		}

		#region IAggregationResult members

		object IAggregationResult.Value
		{
			get { return this.Value; }
		}
		
		object IAggregationResult.Cache
		{
			get { return this.Cache; }
		}
        
        #endregion
    }
}
