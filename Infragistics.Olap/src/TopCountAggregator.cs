using System; 
using System.Collections; 
using System.Collections.Generic; 
using System.Linq;


namespace Infragistics.Olap
{
    /// <summary>
    /// TopCount aggregator. Provides functionality for calculation of the top items in the particular level
    /// </summary>
    /// <typeparam name="T">Type of the aggregateable values</typeparam>
    public class TopCountAggregator<T> : IAggregator<T, TopCountCache<T>> 
    {    
        #region IAggregator<T,TopCountCache<T>,T> Members

        /// <summary>
        /// Identity of the aggregator. Could be either based on the type of the aggregateable values or in the 
        /// same type as the aggregateable values if the aggregateable values are strings
        /// </summary>
        public string Identity
        {
            get;
            set;
        }

        /// <summary>
        /// Evaluate function for Enumerable of T values and TopCountResult of T. Performs the actual calculation of the values
        /// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
        /// <param name="items">IEnumerable object of items with T values</param>
        /// <returns>Result of the calculation</returns>
        public IAggregationResult<T, TopCountCache<T>> Evaluate(
            IAggregationResult<T, TopCountCache<T>> oldResult,
            IAggregateable aggregateable,
            IEnumerable items)
        {
            // A new result is built on every call, so oldResult is ignored and counts from earlier
            // calls are not carried over.
            TopCountResult<T> result = new TopCountResult<T>();

            foreach (object item in items)
            {
                // The cast throws if GetValue returns an object that is not a T; a null passes
                // only when T is a reference or nullable type.
                T value = (T)aggregateable.GetValue(item);

                // Each distinct value is counted once per occurrence, so items 3, 5, 3 give the
                // counts {3: 2, 5: 1}.
                result.Cache.AddCount(value);
            }

            return result;
        }

        /// <summary>
        /// Evaluate function with object type paramter of old result. Performs the actual calculation of the values
        /// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
        /// <param name="items">IEnumerable object of items with T values</param>
        /// <returns>Result of the calculation</returns>
        public IAggregationResult Evaluate(IAggregationResult oldResult, IAggregateable aggregateable, IEnumerable items)
        {
            // The as cast turns any result that is not a TopCountResult<T> into null, and that is
            // harmless here because oldResult is ignored.
            return Evaluate(oldResult as TopCountResult<T>, aggregateable, items);
        }

        /// <summary>
        /// Not supported. TopCountAggregator could not be evaluated for single value
        /// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single T value</param>
        /// <returns>Result of the calculation</returns>
        /// <remarks>Exception is thrown if the method is called</remarks>
        public IAggregationResult<T, TopCountCache<T>> Evaluate(IAggregationResult<T, TopCountCache<T>> oldResult, T value)
        {
            // Counting needs the whole set of items, so single-value updates are rejected and
            // callers must use the enumerable overload.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported. TopCountAggregator could not be evaluated for single value
        /// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single T value</param>
        /// <returns>Result of the calculation</returns>
        /// <remarks>Exception is thrown if the method is called</remarks>
        public IAggregationResult Evaluate(IAggregationResult oldResult, object value)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// Result of the top count aggregator
    /// </summary>
    /// <typeparam name="T">Type of the values that will be aggregated</typeparam>
    public class TopCountResult<T> : IAggregationResult<T, TopCountCache<T>>
    {
        TopCountCache<T> _cache;

        /// <summary>
        /// Initializes a new instance of the TopCountResult class
        /// </summary>
        public TopCountResult() 
        {
            _cache = new TopCountCache<T>();
        }

        /// <summary>
        /// Cache that stores all the items with their count
        /// </summary>
        public TopCountCache<T> Cache
        {
            get
            {
                return _cache;
            }
        }

        /// <summary>
        /// Value of the aggregation. Returns the top item of the cache; setting it is not supported
        /// </summary>
        public T Value
        {
            get
            {
                // This reads the cache each time and does not store the value, so it reflects
                // every count added so far.
                return Cache.TopItem;
            }
            set
            {
                // The value is always derived from the cache counts, so it cannot be assigned
                // directly.
                throw new NotSupportedException();
            }
        }

        #region IAggregationResult<T,TopCountResult<T>> Members

        /// <summary>
        /// Value of the aggregation
        /// </summary>
        object IAggregationResult.Value
        {
            get
            {
                return Value;
            }
        }

        /// <summary>
        /// Cache that stores all the aggregated values
        /// </summary>
        object IAggregationResult.Cache
        {
            get
            {
                return Cache;
            }
        }

        #endregion
    }

    /// <summary>
    /// Cache class used by the TopCountAggregator and TopCountResult
    /// </summary>
    /// <typeparam name="T">Type of the values</typeparam>
    public class TopCountCache<T>
    {
        #region Members

        /// <summary>
        /// Keys are compared with the default equality comparer for T, so equal strings or
        /// boxed-equal values share a single count.
        /// </summary>
        private IDictionary<T, int> _itemsCache = new Dictionary<T, int>();

        #endregion // Members
        
        #region Properties

        #region Public

        #region TopItem

        /// <summary>
        /// Gets the top item from the cached items
        /// </summary>
        /// <returns>Item with the max count</returns>
        public T TopItem
        {
            get
            {
                // Max throws InvalidOperationException when no item was ever added, for example
                // when every value was null or items was empty.
                var maxValue = _itemsCache.Max(kvp => kvp.Value);

                // When several items tie for the highest count, the winner is whichever the
                // dictionary enumerates first, and that order is not guaranteed.
                return _itemsCache.Where(kvp => kvp.Value == maxValue).First().Key;
            }
        }

        #endregion // TopItem 
        #endregion // Public

        #endregion // Properties

        #region Methods 
        #region Public
        #region AddCount
        /// <summary>
        /// Adds new item to the cache
        /// </summary>
        /// <param name="item">Item to be added</param>
        public void AddCount(T item)
        {
            // The null check is skipped for value types; a null reference or an empty nullable is
            // dropped, because a dictionary cannot take a null key.
            if (!(item is ValueType) && item == null)
            {
                return;
            }

            if (!_itemsCache.ContainsKey(item))
            {
                _itemsCache.Add(item, 1);
            }
            else
            {
                _itemsCache[item]++;
            }
        } 

        #endregion // AddCount 
        #endregion // Public
        #endregion // Methods

    }
}
