/*
 * Adapts a Comparison<T> delegate to the Comparer<T> base class, so Compare just forwards both
 * arguments to the stored delegate.
 */
using System;
using System.Collections.Generic;

namespace Infragistics
{
    internal class ComparisonComparer<T> : Comparer<T>
    {
        private readonly Comparison<T> _comparison;

        internal ComparisonComparer(Comparison<T> comparison)
        {
            _comparison = comparison;
        }

        public override int Compare(T x, T y)
        {
            return _comparison(x, y);
        }
    }
}
