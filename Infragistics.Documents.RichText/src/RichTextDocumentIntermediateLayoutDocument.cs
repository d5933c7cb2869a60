using System;
using System.Linq;
using System.Windows;
using Infragistics.Documents;
using Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
	internal class TableSettingsChangeStatusInfo
	{
		internal int _rowIndex;
		internal int _cellindex;
		internal TableCellLayoutNode _cell;
		internal object _cellStatusInfo;
	}

	#region TableSpanningKey struct

	internal struct TableSpanningKey : IEquatable<TableSpanningKey>, IComparable<TableSpanningKey>
	{
		// A table key consists of these two ints.
		// _index = The column or row index.
		// _span = The columspan or rowspan value. 

		internal int _index;
		internal int _span;

		internal TableSpanningKey(int index, int span)
		{
			this._index = index;
			this._span = span;
		}

		public override int GetHashCode()
		{
			// The span is shifted 8 bits before the XOR so that keys with swapped index and span,
			// such as (1,2) and (2,1), usually hash differently.
			return this._index.GetHashCode() ^ (this._span.GetHashCode() << 8);
		}

		public override bool Equals(object obj)
		{
			// Boxed values of any other type are never equal to a key.
			return (obj is TableSpanningKey) && this == (TableSpanningKey)obj;
		}

		public static bool operator ==(TableSpanningKey extent1, TableSpanningKey extent2)
		{
			return (extent1._index == extent2._index && extent1._span == extent2._span);
		}

		public static bool operator !=(TableSpanningKey extent1, TableSpanningKey extent2)
		{
			return !(extent1 == extent2);
		}

		public override string ToString()
		{
			return string.Format("Index: {0}, Span: {1}", _index, _span);
		}

		#region IEquatable<TableSpanningKey> Members

		public bool Equals(TableSpanningKey other)
		{
			return this == other;
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// Keys sort by index first and then by span, so all keys starting at the same column or
		/// row sit together with the shortest span first.
		/// </summary>
		int IComparable<TableSpanningKey>.CompareTo(TableSpanningKey other)
		{
			int cmp = this._index.CompareTo(other._index);

			if (cmp != 0)
				return cmp;

			return this._span.CompareTo(other._span);
		}

		#endregion
	}

	#endregion // TableSpanningKey struct    

	internal class SpannedColumnsInfo
	{
		internal TableSpanningKey _key;
		internal TableExtent? _preferredWidth;
		internal MinMaxExtent _minMaxWidth;

		internal SpannedColumnsInfo(TableSpanningKey key)
		{
			this._key = key;
		}

		/// <summary>
		/// Returns the max width based on the entire width or the entire set of colums that are spanned
		/// </summary>
		internal Extent GetAllocatedMaxWidth(Extent constraint)
		{
			Extent maxValue;
			if (this._preferredWidth.HasValue)
			{
				// When the preferred width cannot be resolved against the constraint, the measured
				// maximum is used instead.
				Extent? se = this._preferredWidth.Value.GetExtent(constraint, TableExtent.AutoCellWidth);
				if (!se.HasValue)
					maxValue = this._minMaxWidth._maxValue;
				else
					maxValue = se.Value;
			}
			else
				maxValue = this._minMaxWidth._maxValue;

			// Each spanned column gets an equal share of the whole width, e.g. 3000 EMUs over a
			// span of 3 gives 1000 each. A span of zero would throw on this division.
			return new Extent(maxValue.Emus / this._key._span, ExtentUnitType.Emus);
		}

		/// <summary>
		/// Returns the min width based on the entire width or the entire set of colums that are spanned
		/// </summary>
		internal Extent GetAllocatedMinWidth(Extent constraint)
		{
			Extent minValue;
			if (this._preferredWidth.HasValue)
			{
				Extent? se = this._preferredWidth.Value.GetExtent(constraint, TableExtent.AutoCellWidth);
				if (se.HasValue)
					minValue = Extent.Min(this._minMaxWidth._minValue, se.Value);
				else
					minValue = this._minMaxWidth._minValue;
			}
			else
				minValue = this._minMaxWidth._minValue;

			// The whole minimum is split evenly across the spanned columns, so a span of 2 halves
			// it per column. A span of zero would throw here too.
			return new Extent(minValue.Emus / this._key._span, ExtentUnitType.Emus);
		}
	}
}
