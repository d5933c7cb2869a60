using System;
using System.Collections.Generic;

namespace Infragistics
{
	/// <summary>
	/// An implementation of a range of integers between a start and end value that's inclusive of both of the range end points.
	/// </summary>
	internal struct IntRange : IEquatable<IntRange>
	{
		#region Private Members

		private static IComparer<IntRange> _startComparer;
		private static IComparer<IntRange> _startThenEarlyEndComparer;

		#endregion Private Members

		#region Public ReadOnly Members

		/// <summary>
		/// Gets the starting index of the range.
		/// </summary>
		internal readonly int Start;

		/// <summary>
		/// Gets the (inclusive) ending index of the range
		/// </summary>
		internal readonly int End;

		#endregion Public ReadOnly Members

		#region Constructor

		#pragma warning disable 0169

		/// <summary>
		/// Arguments may come in either order. They are swapped so Start &lt;= End always holds:
		/// IntRange(5, 2) gives 2-5.
		/// </summary>
		internal IntRange(int start, int end)
		{
			if (start < end)
			{
				Start = start;
				End = end;
			}
			else
			{
				Start = end;
				End = start;
			}
        }

		#pragma warning restore 0169

        #endregion Constructor

        #region Public Methods

		/// <summary>
		/// Returns an integer that uses the upper half for <see cref="Start"/> and the lower half bits for <see cref="End"/>.
		/// </summary>
		/// <returns>Returns an integer.</returns>
		public override int GetHashCode()
		{
			// Shift binds tighter than XOR, so this is (Start << 16) ^ End: Start 1, End 2 gives
			// 65538. Bits of Start above 16 are shifted out and a negative End sets the upper
			// half, so collisions happen and Equals decides.
			return this.Start << 16 ^ this.End;
		}

		/// <summary>
		/// Returns a value indicating if this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>true if value is an instance of IntRange and equals this instance; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			// A boxed IntRange is unboxed and compared field by field. Any other type, or null, is
			// unequal.
			return obj is IntRange && this.Equals((IntRange)obj);
		}

		public override string ToString()
		{
			// Negative bounds print with doubled dashes, e.g. -3--1.
			return string.Format("{0}-{1}", this.Start, this.End);
		}

		#endregion Public Methods

		#region Internal Properties

		/// <summary>
		/// Built on first use without locking. Concurrent first reads may each build an instance,
		/// and every instance orders the same way.
		/// </summary>
		internal static IComparer<IntRange> StartComparer
		{
			get
			{
				if (_startComparer == null)
				{
					// Ties on Start compare equal, so ranges sharing a start keep no defined order
					// in an unstable sort.
					_startComparer = new ComparisonComparer<IntRange>((x, y) => x.Start.CompareTo(y.Start));
				}

				return _startComparer;
			}
		}

		internal static IComparer<IntRange> StartThenEarlyEndComparer
		{
			get
			{
				if (_startThenEarlyEndComparer == null)
				{
					// When starts are equal the shorter range sorts first: 2-3 before 2-7.
					_startThenEarlyEndComparer = new ComparisonComparer<IntRange>((x, y) =>
					{
						int result = x.Start.CompareTo(y.Start);
						if (result == 0)
						{
							result = x.End.CompareTo(y.End);
						}

						return result;
					});
				}

				return _startThenEarlyEndComparer;
			}
		}

		#endregion Internal Properties

		#region Internal Methods

		/// <summary>
		/// Determines if a value is within the range which includes the start/end values.
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <returns>True if the value is within the range.</returns>
		internal bool ContainsInclusive(int value)
		{
			return this.Start <= value && value <= this.End;
		}

		/// <summary>
		/// Returns a range that's the intersection of the 2 ranges.
		/// </summary>
		/// <param name="other">The other range to use in the instersection calculation</param>
		/// <returns>Either a range with the intersected values or null if the ranges are not intersection.</returns>
		internal IntRange? GetInclusiveIntersection(IntRange other)
		{
			// The bounds are inclusive, so ranges that only touch still intersect: 1-3 and 3-5
			// give 3-3.
			if (this.End < other.Start || this.Start > other.End)
				return null;

			int start = this.Start < other.Start ? other.Start : this.Start;
			int end = this.End < other.End ? this.End : other.End;
			return new IntRange(start, end);
		}

		/// <summary>
		/// Returns a new range that's clipped to the minimum value
		/// </summary>
		/// <param name="minimum">The new minimum value.</param>
		/// <returns>A new range with a clipped (if necessary) minimum value</returns>
		internal IntRange Max(int minimum)
		{
			// A range already at or above the minimum is returned unchanged.
			if (this.Start >= minimum)
				return this;

			int start = minimum;
			// A range wholly below the minimum collapses to that single point: (1-3).Max(5) gives
			// 5-5, while (1-8).Max(5) gives 5-8.
			int end = this.End < minimum ? minimum : this.End;
			return new IntRange(start, end);
		}

		/// <summary>
		/// Returns a new range that's clipped to the maximum value
		/// </summary>
		internal IntRange Min(int maximum)
		{
			if (this.End <= maximum)
				return this;

			// Mirror of Max: (4-9).Min(6) gives 4-6, and a range wholly above collapses, so
			// (8-9).Min(6) gives 6-6.
			int start = this.Start < maximum ? this.Start : maximum;
			int end = maximum;
			return new IntRange(start, end);
		}

		#endregion Internal Methods

		#region IEquatable<IntRange> Members

		public bool Equals(IntRange other)
		{
			return this.Start == other.Start && this.End == other.End;
		}

		#endregion

		private class StartComparerImpl : IComparer<IntRange>
		{
			public int Compare(IntRange x, IntRange y)
			{
				return x.Start.CompareTo(y.Start);
			}
		}

		private class StartThenEndComparerImpl : IComparer<IntRange>
		{
			public int Compare(IntRange x, IntRange y)
			{
				int result = x.Start.CompareTo(y.Start);
				if (result == 0)
				{
					result = x.End.CompareTo(y.End);
				}

				return result;
			}
		}
	}
}
