using System;

namespace Infragistics.Olap
{
    /// <summary>
    /// Helper class for default aggregation
    /// </summary>
    public static class AggregationHelper
    {
        /// <summary>
        /// One shared instance serves every caller, and its GetValue always returns null.
        /// </summary>
        static EmptyAggregateable _emptyAggregateable = new EmptyAggregateable();

        /// <summary>
        /// Default aggregateable that handles the null values
        /// </summary>
        public static EmptyAggregateable EmptyAggregateable
        {
            get
            {
                return _emptyAggregateable;
            }
        }

        /// <summary>
        /// Gets a default instance of a type IAggregator that corresponds to the specified dataType and
        /// aggregator type
        /// </summary>
        /// <param name="dataType"> Type that the created aggregator handles</param>
        /// <param name="aggregatorType">Type of aggregator. See <see cref="AggregatorType"/> for supported types.</param>
        /// <returns>Default aggregator.</returns>
        public static IAggregator GetDefaultAggregator(Type dataType, AggregatorType aggregatorType)
        {
            // Every call builds a new aggregator instance, except for the None result, which only
            // wraps a shared empty result.
            switch (aggregatorType)
            {
                case AggregatorType.Sum:
                    return GetDefaultSumAggregator(dataType);
                case AggregatorType.Min:
                    return GetDefaultMinAggregator(dataType);
                case AggregatorType.Max:
                    return GetDefaultMaxAggregator(dataType);
                case AggregatorType.Count:
                    // Count is the one aggregation that does not depend on the data type.
                    return new CountAggregator();
                case AggregatorType.Average:
                    return GetDefaultAverageAggregator(dataType);
                case AggregatorType.None:
                    // None gives an aggregator that always returns a null value.
                    return new EmptyAggregator();
                default:
                    // Any enum value without a case here, including one added later, ends in this
                    // exception, with a message taken from the string resources.
                    throw new NotSupportedException(string.Format(SR.GetString("AggregationHelperAggregatorTypeNotSupported"), aggregatorType.ToString()));
            }
        }

        /// <summary>
        /// Gets a default instance of a sum aggregator (type IAggregator) that corresponds to the specified dataType
        /// </summary>
        /// <param name="dataType"> Type that the created sum aggregator handles</param>
        /// <returns>Default sum aggregator.</returns>
        public static IAggregator GetDefaultSumAggregator(Type dataType)
        {
            // GetTypeCode reports Object for Nullable<T>, so nullable types skip these cases and
            // are matched one by one in the default branch.
            switch (Type.GetTypeCode(dataType))
            {
                case TypeCode.Int16:
                    return new Int16SumAggregator();
                case TypeCode.Int32:
                    return new Int32SumAggregator();
                case TypeCode.Int64:
                    return new Int64SumAggregator();
                case TypeCode.Double:
                    return new DoubleSumAggregator();
                case TypeCode.Decimal:
                    return new DecimalSumAggregator();
                default:
                    // Single has its own type code, but it is matched in the default branch
                    // instead of in a case.
                    if (dataType == typeof(System.Single))
                    {
                        return new FloatSumAggregator();
                    }
                    else if (dataType == typeof(Nullable<short>))
                    {
                        return new NullableInt16SumAggregator(); 
                    }
                    else if (dataType == typeof(Nullable<System.Int32>))
                    {
                        return new NullableInt32SumAggregator();  
                    }
                    else if (dataType == typeof(Nullable<long>))
                    {
                        return new NullableInt64SumAggregator();     
                    }
                    else if (dataType == typeof(Nullable<double>))
                    {
                        return new NullableDoubleSumAggregator();     
                    }
                    else if (dataType == typeof(Nullable<decimal>))
                    {
                        return new NullableDecimalSumAggregator();     
                    }
                    else if (dataType == typeof(Nullable<float>))
                    {
                        return new NullableFloatSumAggregator();     
                    }
                    else
                    {
                        // Any type not matched above, such as byte, string or an enum's underlying
                        // type, falls back to int; values whose boxed type is not int will then
                        // fail their cast during evaluation.
                        return new Int32SumAggregator();
                    }
            }
        }

        /// <summary>
        /// Gets a default instance of a min aggregator (type IAggregator) that corresponds to the specified dataType
        /// </summary>
        /// <param name="dataType"> Type that the created min aggregator handles</param>
        /// <returns>Default min aggregator.</returns>
        public static IAggregator GetDefaultMinAggregator(Type dataType)
        {
            // GetTypeCode reports Object for Nullable<T>, so nullable types skip these cases and
            // are matched one by one in the default branch.
            switch (Type.GetTypeCode(dataType))
            {
                case TypeCode.Int16:
                    return new Int16MinAggregator();
                case TypeCode.Int32:
                    return new Int32MinAggregator();
                case TypeCode.Int64:
                    return new Int64MinAggregator();
                case TypeCode.Double:
                    return new DoubleMinAggregator();
                case TypeCode.Decimal:
                    return new DecimalMinAggregator();
                default:
                    if (dataType == typeof(System.Single))
                    {
                        return new FloatMinAggregator();
                    }
                    else if (dataType == typeof(Nullable<short>))
                    {
                        return new NullableInt16MinAggregator();
                    }
                    else if (dataType == typeof(Nullable<System.Int32>))
                    {
                        return new NullableInt32MinAggregator();
                    }
                    else if (dataType == typeof(Nullable<long>))
                    {
                        return new NullableInt64MinAggregator();
                    }
                    else if (dataType == typeof(Nullable<double>))
                    {
                       return new NullableDoubleMinAggregator();
                    }
                    else if (dataType == typeof(Nullable<decimal>))
                    {
                        return new NullableDecimalMinAggregator();
                    }
                    else if (dataType == typeof(Nullable<float>))
                    {
                       return new NullableFloatMinAggregator();
                    }
                    else
                    {
                        // Any type not matched above falls back to int, so values whose boxed type
                        // is not int will fail their cast during evaluation.
                        return new Int32MinAggregator();
                    }
            }
        }

        /// <summary>
        /// Gets a default instance of a max aggregator (type IAggregator) that corresponds to the specified dataType
        /// </summary>
        /// <param name="dataType"> Type that the created max aggregator handles</param>
        /// <returns>Default max aggregator.</returns>
        public static IAggregator GetDefaultMaxAggregator(Type dataType)
        {
            // GetTypeCode reports Object for Nullable<T>, so nullable types skip these cases and
            // are matched one by one in the default branch.
            switch (Type.GetTypeCode(dataType))
            {
                case TypeCode.Int16:
                    return new Int16MaxAggregator();
                case TypeCode.Int32:
                    return new Int32MaxAggregator();
                case TypeCode.Int64:
                    return new Int64MaxAggregator();
                case TypeCode.Double:
                    return new DoubleMaxAggregator();
                case TypeCode.Decimal:
                    return new DecimalMaxAggregator();
                default:
                    if (dataType == typeof(System.Single))
                    {
                        return new FloatMaxAggregator();
                    }
                    else if (dataType == typeof(Nullable<short>))
                    {
                        return new NullableInt16MaxAggregator();
                    }
                    else if (dataType == typeof(Nullable<System.Int32>))
                    {
                        return new NullableInt32MaxAggregator();
                    }
                    else if (dataType == typeof(Nullable<long>))
                    {
                        return new NullableInt64MaxAggregator();
                    }
                    else if (dataType == typeof(Nullable<double>))
                    {
                        return new NullableDoubleMaxAggregator();
                    }
                    else if (dataType == typeof(Nullable<decimal>))
                    {
                        return new NullableDecimalMaxAggregator();
                    }
                    else if (dataType == typeof(Nullable<float>))
                    {
                        return new NullableFloatMaxAggregator();
                    }
                    else
                    {
                        // Any type not matched above falls back to int, so values whose boxed type
                        // is not int will fail their cast during evaluation.
                        return new Int32MaxAggregator();
                    }
            }
        }

        /// <summary>
        /// Gets a default instance of a average aggregator (type IAggregator) that corresponds to the specified dataType
        /// </summary>
        /// <param name="dataType"> Type that the created average aggregator handles</param>
        /// <returns>Default average aggregator.</returns>
        public static IAggregator GetDefaultAverageAggregator(Type dataType)
        {
            // GetTypeCode reports Object for Nullable<T>, so nullable types skip these cases and
            // are matched one by one in the default branch.
            switch (Type.GetTypeCode(dataType))
            {
                case TypeCode.Int16:
                    return new Int16AverageAggregator();
                case TypeCode.Int32:
                    return new Int32AverageAggregator();
                case TypeCode.Int64:
                    return new Int64AverageAggregator();
                case TypeCode.Double:
                    return new DoubleAverageAggregator();
                case TypeCode.Decimal:
                    return new DecimalAverageAggregator();
                default:
                    if (dataType == typeof(System.Single))
                    {
                        return new FloatAverageAggregator();
                    }
                    else if (dataType == typeof(Nullable<short>))
                    {
                        return new NullableInt16AverageAggregator();
                    }
                    else if (dataType == typeof(Nullable<System.Int32>))
                    {
                        return new NullableInt32AverageAggregator();
                    }
                    else if (dataType == typeof(Nullable<long>))
                    {
                        return new NullableInt64AverageAggregator();
                    }
                    else if (dataType == typeof(Nullable<double>))
                    {
                        return new NullableDoubleAverageAggregator();
                    }
                    else if (dataType == typeof(Nullable<decimal>))
                    {
                        return new NullableDecimalAverageAggregator();
                    }
                    else if (dataType == typeof(Nullable<float>))
                    {
                        return new NullableFloatAverageAggregator();
                    }
                    else
                    {
                        // Any type not matched above falls back to int, so values whose boxed type
                        // is not int will fail their cast during evaluation.
                        return new Int32AverageAggregator();
                    }
            }
        }
    }

    /// <summary>
    /// Empty aggregatable
    /// </summary>
    public class EmptyAggregateable : IAggregateable
    {
        /// <summary>
        /// Initializes a new instance of the EmptyAggregateable class
        /// </summary>
        public EmptyAggregateable()
        {
            // The empty aggregator pairs with the always-null GetValue, so using this object never
            // casts a value.
            this.Aggregator = new EmptyAggregator();
        }

        #region IAggregateable Members

        /// <summary>
        /// Gets the resource for IAggregateable based on the provided item (row, column or measure)
        /// </summary>
        /// <param name="instance">Row, column or measure for which a value will be obtained</param>
        /// <returns>Value for the provided item. null if the item could not be found</returns>
        public object GetValue(object instance)
        {
            // Every instance yields null, so feeding it to a non-nullable aggregator makes that
            // aggregator's unboxing cast throw.
            return null;
        }

        /// <summary>
        /// Resource that is used in the aggregation
        /// </summary>
        public IAggregator Aggregator
        {
            get;
            set;
        }

        #endregion
    }
}
