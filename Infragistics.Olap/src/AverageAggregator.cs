using System.Collections;
using System;
using System.Collections.Generic;

namespace Infragistics.Olap
{
    /// <summary>
    /// Represents an abstract class implementing logic for average aggregation.
    /// </summary>
    /// <typeparam name="T">The type of items, that will be aggregated.</typeparam>
    public abstract class AverageAggregator<T> : IAggregator<decimal?, AverageValue<T>, T>, IAggregator
    {
        #region Identity
        /// <summary>
        /// Gets or sets the identity of the aggregator.
        /// </summary>
        public string Identity { get; set; }
        #endregion // Identity

        #region IAggregator<decimal?,AverageValue<T>,T> Members

        /// <summary>
        /// Evaluates the average aggregation result of the <paramref name="items"/> base on the specified <paramref name="oldResult"/>.
        /// </summary>
        /// <param name="oldResult">The average result, which value will be chaged with the items of <paramref name="items"/>.</param>
        /// <param name="aggregateable">An object, which will return the values of the items in <paramref name="items"/>, that will be aggregated.</param>
        /// <param name="items">The items, which values will be aggregated.</param>
        /// <returns>The result of the aggregation.</returns>
        public IAggregationResult<decimal?, AverageValue<T>> Evaluate(IAggregationResult<decimal?, AverageValue<T>> oldResult, IAggregateable aggregateable, IEnumerable items)
        {
            // oldResult is never read; the result reflects only the values from items. Null values
            // are skipped and do not count toward the divisor.
            var averageValue = new AverageValue<T>();
            foreach (var row in items)
            {
                var value = aggregateable.GetValue(row);
                // (T)value unboxes, so GetValue must return exactly T or its underlying type; a
                // boxed int for a long aggregator throws InvalidCastException.
                if (value != null)
                    averageValue.IncreaseWith((T)value, this.Sum);
            }

            // With no non-null values the sum stays null, so the result value is null.
            return new AverageResult<T>(averageValue.Result, averageValue);
        }

        /// <summary>
        /// Evaluates the average aggregation result of the <paramref name="items"/> base on the specified <paramref name="oldResult"/>.
        /// </summary>
        /// <param name="oldResult">The average result, which value will be chaged with the items of <paramref name="items"/>.</param>
        /// <param name="aggregateable">An object, which will return the values of the items in <paramref name="items"/>, that will be aggregated.</param>
        /// <param name="items">The items, which values will be aggregated.</param>
        /// <returns>The result of the aggregation.</returns>
        public IAggregationResult Evaluate(IAggregationResult oldResult, IAggregateable aggregateable, IEnumerable items)
        {
            // A result of another generic type throws InvalidCastException, while null passes
            // through as null.
            return this.Evaluate((IAggregationResult<decimal?, AverageValue<T>>)oldResult, aggregateable, items);
        }

        /// <summary>
        /// Evaluates the sum of two values of the generic type T.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public abstract decimal? Sum(T value1, decimal? value2);

        /// <summary>
        /// Updates the specified <paramref name="oldResult"/> with the specified <paramref name="value"/>.
        /// </summary>
        /// <param name="oldResult">An <see cref="IAggregationResult"/> object, that contains the old result of the sum and this will be changed.</param>
        /// <param name="value">A value from the olap data source, which will be aggregated.</param>
        /// <returns>The updated result of the sum.</returns>
        public IAggregationResult<decimal?, AverageValue<T>> Evaluate(IAggregationResult<decimal?, AverageValue<T>> oldResult, T value)
        {
            // A null result starts a new average. Otherwise the cached AverageValue is updated in
            // place and the same instance is returned.
            if (oldResult == null)
            {
                var averageValue = new AverageValue<T>();
                averageValue.IncreaseWith(value, this.Sum);
                return new AverageResult<T>(averageValue.Result, averageValue);
            }
            else
            {
                oldResult.Cache.IncreaseWith(value, this.Sum);
                return oldResult;
            }
        }

        /// <summary>
        /// Updates the specified <paramref name="oldResult"/> with the specified <paramref name="value"/>.
        /// </summary>
        /// <param name="oldResult">An <see cref="IAggregationResult"/> object, that contains the old result of the sum and this will be changed.</param>
        /// <param name="value">A value from the olap data source, which will be aggregated.</param>
        /// <returns>The updated result of the sum.</returns>
        public IAggregationResult Evaluate(IAggregationResult oldResult, object value)
        {
            // Because `as` is used, a result of the wrong type is treated like null and starts a
            // new average. A null value is skipped and does not count in ItemsCount.
            if (value == null)
            {
                var existing = oldResult as IAggregationResult<decimal?, AverageValue<T>>;
                return existing ?? new AverageResult<T>(null, new AverageValue<T>());
            }

            return this.Evaluate(oldResult as IAggregationResult<decimal?, AverageValue<T>>, (T)value);
        }
        #endregion // IAggregator<decimal?,AverageValue<T>,T> Members

    }

    #region Int16AverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of int16 values.
    /// </summary>
    public class Int16AverageAggregator : AverageAggregator<short>
    {
        /// <summary>
        /// Evaluates the sum of two values of short type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(short value1, decimal? value2)
        {
            // The short widens to decimal. The sum is exact until decimal's range is exceeded, at
            // which point OverflowException is thrown.
            return value2.HasValue ? value1 + value2.Value : value1;
        }
    }
    #endregion // Int16AverageAggregator

    #region Int32AverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of int32 values.
    /// </summary>
    public class Int32AverageAggregator : AverageAggregator<int>
    {
        /// <summary>
        /// Evaluates the sum of two values of int type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(int value1, decimal? value2)
        {
            return value2.HasValue ? value1 + value2.Value : value1;
        }
    }
    #endregion // Int32AverageAggregator

    #region Int64AverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of int64 values.
    /// </summary>
    public class Int64AverageAggregator : AverageAggregator<long>
    {
        /// <summary>
        /// Evaluates the sum of two values of long type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(long value1, decimal? value2)
        {
            return value2.HasValue ? value1 + value2.Value : value1;
        }
    }
    #endregion // Int64AverageAggregator

    #region DoubleAverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of double values.
    /// </summary>
    public class DoubleAverageAggregator : AverageAggregator<double>
    {
        /// <summary>
        /// Evaluates the sum of two values of double type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(double value1, decimal? value2)
        {
            // The explicit double-to-decimal conversion throws OverflowException for NaN,
            // infinities and magnitudes beyond decimal's range.
            return value2.HasValue ? (decimal)value1 + value2.Value : (decimal)value1;
        }
    }
    #endregion // DoubleAverageAggregator

    #region FloatAverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of float values.
    /// </summary>
    public class FloatAverageAggregator : AverageAggregator<float>
    {
        ///<summary>
        /// Evaluates the sum of two values of float type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(float value1, decimal? value2)
        {
            // Same conversion rules as the double version: NaN, infinities or out-of-range floats
            // throw OverflowException.
            return value2.HasValue ? (decimal)value1 + value2.Value : (decimal)value1;
        }
    }
    #endregion // FloatAverageAggregator

    #region DecimalAverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of decimal values.
    /// </summary>
    public class DecimalAverageAggregator : AverageAggregator<decimal>
    {
        /// <summary>
        /// Evaluates the sum of two values of decimal type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(decimal value1, decimal? value2)
        {
            return value2.HasValue ? value1 + value2.Value : value1;
        }
    }
    #endregion // DecimalAverageAggregator

    #region NullableInt16AverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of nullable int16 values.
    /// </summary>
    public class NullableInt16AverageAggregator : AverageAggregator<short?>
    {
        /// <summary>
        /// Evaluates the sum of two values of short? or null reference type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(short? value1, decimal? value2)
        {
            // A null value leaves the sum unchanged, including a still-null sum.
            if (value1 == null)
                return value2;

            return value2.HasValue ? value1 + value2.Value : (decimal?)value1;
        }
    }
    #endregion // NullableInt16AverageAggregator

    #region NullableInt32AverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of nullable int32 values.
    /// </summary>
    public class NullableInt32AverageAggregator : AverageAggregator<int?>
    {
        /// <summary>
        /// Evaluates the sum of two values of int? or null reference type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(int? value1, decimal? value2)
        {
            if (value1 == null)
                return value2;

            return value2.HasValue ? value1 + value2.Value : (decimal?)value1;
        }
    }
    #endregion // NullableInt32AverageAggregator

    #region NullableInt64AverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of nullable int64 values.
    /// </summary>
    public class NullableInt64AverageAggregator : AverageAggregator<long?>
    {
        /// <summary>
        /// Evaluates the sum of two values of long? or null reference type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(long? value1, decimal? value2)
        {
            if (value1 == null)
                return value2;

            return value2.HasValue ? value1 + value2.Value : (decimal?)value1;
        }
    }
    #endregion // NullableInt64AverageAggregator

    #region NullableDoubleAverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of nullable double values.
    /// </summary>
    public class NullableDoubleAverageAggregator : AverageAggregator<double?>
    {
        /// <summary>
        /// Evaluates the sum of two values of double? or null reference type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(double? value1, decimal? value2)
        {
            if (value1 == null)
                return value2;

            // value1 is non-null past the guard. NaN or infinity still throws OverflowException in
            // the conversion.
            return value2 != null ? (decimal)value1.Value + value2.Value : (decimal)value1.Value;
        }
    }
    #endregion // NullableDoubleAverageAggregator

    #region NullableFloatAverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of nullable float values.
    /// </summary>
    public class NullableFloatAverageAggregator : AverageAggregator<float?>
    {
        /// <summary>
        /// Evaluates the sum of two values of float? or null reference type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(float? value1, decimal? value2)
        {
            if (value1 == null)
                return value2;

            return value2 != null ? (decimal)value1.Value + value2.Value : (decimal)value1.Value;
        }
    }
    #endregion // NullableFloatAverageAggregator

    #region NullableDecimalAverageAggregator
    /// <summary>
    /// Represets an aggegator that calculates the average value of nullable decimal values.
    /// </summary>
    public class NullableDecimalAverageAggregator : AverageAggregator<decimal?>
    {
        /// <summary>
        /// Evaluates the sum of two values of decimal? or null reference type.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns>The sum of the two values.</returns>
        public override decimal? Sum(decimal? value1, decimal? value2)
        {
            // Null on either side yields the other operand, so two nulls give null.
            if (value1 == null)
                return value2;

            if (value2 == null)
                return value1;

            return value1 + value2;
        }
    }
    #endregion // NullableDecimalAverageAggregator




    /// <summary>
    /// Represents an type, that stores the value of the sum of the values of items and their count.
    /// </summary>
    /// <typeparam name="T">The type of the values.</typeparam>
    public class AverageValue<T>
    {
        /// <summary>
        /// The sum stays null until a value contributes, which keeps Result null for an empty
        /// average.
        /// </summary>
        private decimal? _sum;
        private int _itemsCount;
        private decimal _result;
        private bool _isDirty;

        /// <summary>
        /// Gets the current sum.
        /// </summary>
        public decimal? Sum { get { return _sum; } }

        /// <summary>
        /// Gets the average of the <see cref="Sum"/> and <see cref="ItemsCount"/>.
        /// </summary>
        public virtual decimal? Result
        {
            get
            {
                // A non-null sum implies at least one IncreaseWith, so _itemsCount is at least 1
                // and the division below cannot be by zero.
                if (_sum == null)
                    return null;

                if (_isDirty)
                {
                    // Recomputed only after a change. Example: adding 2, 4 and 9 gives sum 15 and
                    // count 3, so Result is 5.
                    _result = Convert.ToDecimal(_sum, System.Globalization.CultureInfo.InvariantCulture) / _itemsCount;
                    _isDirty = false;
                }

                return _result;
            }
        }

        /// <summary>
        /// Gets the count of items, that contribute for the sum
        /// </summary>
        public int ItemsCount { get { return _itemsCount; } }

        /// <summary>
        /// Defines an implicit conversion operator from <see cref="AverageValue&lt;T&gt;"/> to <see cref="System.Nullable(decimal)"/>.
        /// </summary>
        public static implicit operator decimal?(AverageValue<T> averageValue)
        {
            // A null averageValue throws NullReferenceException here.
            return averageValue.Result;
        }

        /// <summary>
        /// Increases the current sum with the specified <paramref name="value"/> value after applying the specified <paramref name="sumMethod"/>. Also increases the item count.
        /// </summary>
        /// <param name="value">The value with which to increase the sum.</param>
        /// <param name="sumMethod">A functions that takes two <see cref="decimal?"/> values and returns the sum of them.</param>
        public virtual void IncreaseWith(T value, Func<T, decimal?, decimal?> sumMethod)
        {
            // The count grows on every call, even when sumMethod returns the old sum for a null
            // value.
            _sum = sumMethod(value, _sum);
            _itemsCount++;
            _isDirty = true;
        }

        #region `Object` Members

        /// <summary>
        /// Returns a value indicationg whether the <see cref="obj"/> is equal to the current <see cref="AverageValue&lt;T&gt;" /> object.
        /// </summary>
        /// <param name="obj">The object, which will be compared with the current instance.</param>
        /// <returns>True if the <paramref name="obj"/> is equal to the current instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            var compareTo = obj as AverageValue<T>;
            if (compareTo == null)
                return false;
            // Compares only the averages, so (1, 3) equals (2) even though the sums and counts
            // differ.
            return compareTo.Result == this.Result;
        }

        /// <summary>
        /// Returns the has code of the current instace calculated with the value of <see cref="Result"/>.
        /// </summary>
        /// <returns>The hash code of the current instance.</returns>
        public override int GetHashCode()
        {
            return _result.GetHashCode();
        }
        #endregion // `Object` Members
    }

    #region an average value that returns non-null result

    #region `AverageValue` class
    /// <summary>
    /// Represents an type, that stores the value of the sum of the values of items and their count.
    /// </summary>
    public class AverageValue
    {
        private object _sum;
        private int _itemsCount;
        private double _result;

        /// <summary>
        /// Gets the current sum.
        /// </summary>
        public object Sum { get { return _sum; } }

        /// <summary>
        /// Starts true, so Result is 0 before any value is added and no division happens.
        /// </summary>
        private bool _isResultUpdated = true;

        /// <summary>
        /// Gets the average of the <see cref="Sum"/> and <see cref="ItemsCount"/>.
        /// </summary>
        public double Result
        {
            get
            {
                if (_isResultUpdated == false)
                {
                    // A null sum converts to 0. A string sum is parsed with invariant formatting.
                    // Example: sum 9 over count 2 gives 4.5.
                    _result = Convert.ToDouble(_sum, System.Globalization.CultureInfo.InvariantCulture) / _itemsCount;
                    _isResultUpdated = true;
                }

                return _result;
            }
        }

        /// <summary>
        /// Gets the count of items, that contribute for the sum
        /// </summary>
        public int ItemsCount { get { return _itemsCount; } }

        /// <summary>
        /// Defines an implicit conversion operator from <see cref="AverageValue"/> to <see cref="double"/>.
        /// </summary>
        public static implicit operator double(AverageValue averageValue)
        {
            return averageValue.Result;
        }

        /// <summary>
        /// Increases the current sum with the specified <paramref name="value"/> value after applying the specified <paramref name="sumMethod"/>. Also increases the item count.
        /// </summary>
        /// <param name="value">The value with which to increase the sum.</param>
        /// <param name="sumMethod">A functions that takes two values and returns the sum of them.</param>
        public void IncreaseWith(object value, Func<object, object, object> sumMethod)
        {
            _sum = sumMethod(value, _sum);
            _itemsCount++;
            _isResultUpdated = false;
        }

        #region `Object` Members

        /// <summary>
        /// Returns a value indicationg whether the <see cref="obj"/> is equal to the current <see cref="AverageValue" /> object.
        /// </summary>
        /// <param name="obj">The object, which will be compared with the current instance.</param>
        /// <returns>True if the <paramref name="obj"/> is equal to the current instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            var compareTo = obj as AverageValue;
            if (compareTo == null)
                return false;
            return compareTo.Result == this.Result;
        }

        /// <summary>
        /// Returns the has code of the current instace calculated with the value of <see cref="Result"/>.
        /// </summary>
        /// <returns>The hash code of the current instance.</returns>
        public override int GetHashCode()
        {
            return _result.GetHashCode();
        }
        #endregion // `Object` Members

    }
    #endregion // `AverageValue` class

    #endregion // an average value that returns non-null result
}
