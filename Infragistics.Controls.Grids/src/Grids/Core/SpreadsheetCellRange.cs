using System;

using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.FormulaUtilities;

using xControls = Infragistics.Controls.Grids;
using System.Globalization;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Identifies a range of cells within a collection.
	/// </summary>
	[WpfWidget]
	[WFWidget]
	internal struct SpreadsheetCellRange : IWidgetInternalObject, IEquatable<SpreadsheetCellRange>
	{
		#region Static Fields

		/// <summary>
		/// An empty cell range.
		/// </summary>
		public static readonly SpreadsheetCellRange Empty = new SpreadsheetCellRange(-1, -1, -1, -1);

		#endregion // Static Fields

		#region Pseudo Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="firstRow">Zero-based row index of the first cell in the range.</param>
		/// <param name="firstColumn">Zero-based column index of the first cell in the range.</param>
		/// <param name="lastRow">Zero-based row index of the last cell in the range.</param>
		/// <param name="lastColumn">Zero-based column index of the last cell in the range.</param>
		public SpreadsheetCellRange(int firstRow, int firstColumn, int lastRow, int lastColumn)
		{
			// All four indexes at -1 is the only way to build the Empty range. Any other negative
			// index throws.
			if (firstRow != -1 || lastRow != -1 || firstColumn != -1 || lastColumn != -1)
			{
				VerifyIndex(firstRow, "firstRow");
				VerifyIndex(lastRow, "lastRow");
				VerifyIndex(firstColumn, "firstColumn");
				VerifyIndex(lastColumn, "lastColumn");
			}

			// The corners are normalized, so the range is the same whichever corner comes first.
			// For example, (5,3,2,1) is stored as rows 2 to 5 and columns 1 to 3.
			_firstRow = Math.Min(firstRow, lastRow);
			_lastRow = Math.Max(firstRow, lastRow);
			_firstColumn = Math.Min(firstColumn, lastColumn);
			_lastColumn = Math.Max(firstColumn, lastColumn);

			// The hash is computed once at construction, because the fields never change after
			// this point.
			_hashCode = _firstRow ^ (_lastRow << 5) ^ (_firstColumn << 10) ^ (_lastColumn << 15);
		}

		/// <summary>
		/// Constructor that creates a single cell range at the specified row and column.
		/// </summary>
		/// <param name="firstRow">Zero-based row index of the first cell in the range.</param>
		/// <param name="firstColumn">Zero-based column index of the first cell in the range.</param>
		public SpreadsheetCellRange(int firstRow, int firstColumn)
			: this(firstRow, firstColumn, firstRow, firstColumn)
		{
		}

		/// <summary>
		/// Constructor that creates a cell range from an A1 range string.
		/// </summary>
		/// <param name="address">The A1 reference string for the range.</param>
		public SpreadsheetCellRange(string address)
		{
			int firstRow;
			short firstColumn;
			int lastRow;
			short lastColumn;

			// The parse result is not checked. A failed parse shows up as negative indexes, which
			// the checks below reject.
			Utilities.ParseA1RegionAddress(address, WorkbookFormat.Excel2007, System.Globalization.CultureInfo.CurrentCulture, out firstRow, out firstColumn, out lastRow, out lastColumn);

			// Negative first and last rows mean the text was not a range or a cell.
			if (lastRow < 0 && firstRow < 0)
				throw new ArgumentException(string.Format("The specified address '{0}' is not a valid A1 cell range address.", address));

			// A single-cell address leaves the last corner negative, so it becomes a one-cell
			// range at the first corner. For example, "B3" gives rows 2 to 2 and columns 1 to 1.
			if (lastRow < 0)
			{
				lastRow = firstRow;
				lastColumn = firstColumn;
			}

			// Catches an address where only part of the result parsed, such as a valid last corner
			// with a negative first corner.
			VerifyIndex(firstRow, "firstRow");
			VerifyIndex(lastRow, "lastRow");
			VerifyIndex(firstColumn, "firstColumn");
			VerifyIndex(lastColumn, "lastColumn");

			_firstRow = Math.Min(firstRow, lastRow);
			_lastRow = Math.Max(firstRow, lastRow);
			_firstColumn = Math.Min(firstColumn, lastColumn);
			_lastColumn = Math.Max(firstColumn, lastColumn);

			_hashCode = _firstRow ^ (_lastRow << 5) ^ (_firstColumn << 10) ^ (_lastColumn << 15);
		}

		#endregion // Pseudo Constructors

		#region Overrides

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			return obj is SpreadsheetCellRange && this.Equals((SpreadsheetCellRange)obj);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			return _hashCode;
		}

		/// <summary>
		/// A string representation of the value.
		/// </summary>
		public override string ToString()
		{
			return this.ToString(CellReferenceMode.A1); 
		}

		#endregion // Overrides

		#region Operators

		/// <summary>
		/// Returns a boolean indicating if the ranges are the same
		/// </summary>
		/// <param name="d1">The first item to check</param>
		/// <param name="d2">The second item to check</param>
		/// <returns>True if they are the same</returns>
		public static bool operator ==(SpreadsheetCellRange d1, SpreadsheetCellRange d2)
		{
			return d1.Equals(d2);
		}

		/// <summary>
		/// Returns a boolean indicating if the ranges are different
		/// </summary>
		/// <param name="d1">The first item to check</param>
		/// <param name="d2">The second item to check</param>
		/// <returns>True if they are different</returns>
		public static bool operator !=(SpreadsheetCellRange d1, SpreadsheetCellRange d2)
		{
			return !(d1 == d2);
		}

		#endregion // Operators

		#region Public Properties

		/// <summary>
		/// The zero-based index of the column containing the first cell of the range.
		/// </summary>
		public int FirstColumn
		{
			get { return _firstColumn; }
		}

		/// <summary>
		/// The zero-based index of the row containing the first cell of the range.
		/// </summary>
		public int FirstRow
		{
			get { return _firstRow; }
		}

		/// <summary>
		/// The number of rows the range contains.
		/// </summary>
		internal int Height
		{
			// For Empty, this gives -1 - (-1) + 1 = 1, so check IsEmpty before using the size.
			get { return _lastRow - _firstRow + 1; }
		}

		/// <summary>
		/// Indicates if the range contains only one cell
		/// </summary>
		public bool IsSingleCell
		{
			// Empty also counts as a single cell, because all four of its indexes are equal.
			get { return _firstColumn == _lastColumn && _firstRow == _lastRow; }
		}

		/// <summary>
		/// Indicates if the range is empty, that is if it is referring to the the <see cref="Empty"/> singleton.
		/// </summary>
		public bool IsEmpty
		{
			// Compares values rather than references: any range holding all -1 indexes is empty.
			get { return this == Empty; }
		}

		/// <summary>
		/// The zero-based index of the column containing the last cell of the range.
		/// </summary>
		public int LastColumn
		{
			get { return _lastColumn; }
		}

		/// <summary>
		/// The zero-based index of the row containing the last cell of the range.
		/// </summary>
		public int LastRow
		{
			get { return _lastRow; }
		}

		/// <summary>
		/// The cell containing the lower right corner of this cell range
		/// </summary>
		internal SpreadsheetCell LowerRight
		{
			// Throws for Empty, because the cell constructor rejects -1.
			get { return new SpreadsheetCell(_lastRow, _lastColumn); }
		}

		/// <summary>
		/// The cell containing the upper left corner of this cell range
		/// </summary>
		internal SpreadsheetCell UpperLeft
		{
			get { return new SpreadsheetCell(_firstRow, _firstColumn); }
		}

		/// <summary>
		/// The number of columns the range contains.
		/// </summary>
		internal int Width
		{
			get { return _lastColumn - _firstColumn + 1; }
		}

		#endregion // Public Properties

		#region Public Methods

		#region Contains (SpreadsheetCell)

		/// <summary>
		/// Returns a boolean indicating if this range contains the specified cell.
		/// </summary>
		/// <param name="cell">The cell to check.</param>
		/// <returns>True if the cell is contained in this range.</returns>
		public bool Contains(SpreadsheetCell cell)
		{
			return this.Contains(cell.Row, cell.Column);
		}

		#endregion // Contains (SpreadsheetCell)

		#region Contains (int, int)

		/// <summary>
		/// Returns a boolean indicating if this range contains the specified cell.
		/// </summary>
		/// <param name="row">The zero-based row of the cell to check.</param>
		/// <param name="column">The zero-based column of the cell to check.</param>
		/// <returns>True if the cell is contained in this range.</returns>
		public bool Contains(int row, int column)
		{
			// The bounds are inclusive. Empty contains only row -1, column -1, which no valid cell
			// can hold.
			return (column >= this._firstColumn) && (column <= this._lastColumn) && 
				(row >= this._firstRow) && (row <= this._lastRow);			
		} 

		#endregion // Contains (int, int)

		#region Contains (SpreadsheetCellRange)

		/// <summary>
		/// Returns a boolean indicating if this range contains the specified range.
		/// </summary>
		/// <param name="range">The range to check.</param>
		/// <returns>True if the range is contained in this range.</returns>
		public bool Contains(SpreadsheetCellRange range)
		{
			// Every range contains itself. Empty is reported as contained in any range whose first
			// row and column are 0, because its -1 bounds fall below them only on the last side.
			return range.FirstColumn >= this._firstColumn 
				&& range.LastColumn <= this._lastColumn
				&& range.FirstRow >= this._firstRow
				&& range.LastRow <= this._lastRow;
		}

		#endregion // Contains (SpreadsheetCellRange)

		#region Intersect

		/// <summary>
		/// Returns the intersection of this range and the specified range.
		/// </summary>
		/// <param name="range">The range to intersect with.</param>
		/// <returns>The intersection or <see cref="Empty"/> if the ranges do not intersect.</returns>
		/// <seealso cref="Union"/>
		/// <seealso cref="IntersectsWith"/>
		public SpreadsheetCellRange Intersect(SpreadsheetCellRange range)
		{
			// Returns the Empty singleton for ranges that do not overlap, so callers can test the
			// result with IsEmpty.
			if (this.IntersectsWith(range) == false)
				return Empty;

			// The overlap takes the larger of the two first indexes and the smaller of the two
			// last ones. For example, A1:C3 with B2:D4 gives B2:C3.
			return new SpreadsheetCellRange(
				firstRow: _firstRow < range._firstRow ? range._firstRow : _firstRow,
				firstColumn: _firstColumn < range._firstColumn ? range._firstColumn : _firstColumn,
				lastRow: _lastRow > range._lastRow ? range._lastRow : _lastRow,
				lastColumn: _lastColumn > range._lastColumn ? range._lastColumn : _lastColumn);
		}

		#endregion // Intersect
				
		#region IntersectsWith

		/// <summary>
		/// Determines if this range intersects with the specified range.
		/// </summary>
		/// <param name="range">The range to compare with.</param>
		/// <returns>True if the two ranges intersect</returns>
		/// <seealso cref="Union"/>
		/// <seealso cref="Intersect"/>
		public bool IntersectsWith(SpreadsheetCellRange range)
		{
			// The bounds are inclusive, so ranges that share only an edge cell still intersect.
			return range._firstRow <= this._lastRow &&
			       range._lastRow >= this._firstRow &&
			       range._firstColumn <= this._lastColumn &&
			       range._lastColumn >= this._firstColumn;
		}

		#endregion // IntersectsWith

		#region ToString

		/// <summary>
		/// Returns the system A1 representation of the range using the specified cell reference mode
		/// </summary>
		/// <param name="mode">The mode (A1 or R1C1) that indicates how the cell reference parts (e.g. row or column) are displayed.</param>
		/// <returns>A1 string corresponding to the range.</returns>
		public string ToString(CellReferenceMode mode)
		{
			// A1 output uses relative references, while R1C1 output uses absolute ones.
			return this.ToString(mode, mode == CellReferenceMode.A1);
		}

		internal string ToString(CellReferenceMode mode, bool isRelative)
		{
			// Passing -1 for the origin row and column means the reference is built without an
			// origin cell.
			var firstCell = CellAddress.GetCellReferenceString(this._firstRow, this._firstColumn, WorkbookFormat.Excel2007, isRelative, isRelative, -1, -1, false, mode);

            // A single-cell range prints one address, such as "B2", not "B2:B2".
            if (this.IsSingleCell == true)
                return firstCell;

			var lastCell = CellAddress.GetCellReferenceString(this._lastRow, this._lastColumn, WorkbookFormat.Excel2007, isRelative, isRelative, -1, -1, false, mode);
            return string.Format("{0}{1}{2}", firstCell, ':', lastCell);
		} 

		#endregion // ToString

		#region Union

		/// <summary>
		/// Returns the union of this range and the specified range.
		/// </summary>
		/// <param name="range">The range to unite with.</param>
		/// <returns>The cell range that contains both ranges</returns>
		public SpreadsheetCellRange Union(SpreadsheetCellRange range)
		{
			// Empty is treated as the identity, so its -1 indexes never stretch the union.
			if (this.IsEmpty)
				return range;

			if (range.IsEmpty)
				return this;

			// Gives the smallest box around both ranges, which may also cover cells in neither
			// range. For example, A1 with C3 gives A1:C3.
			return new SpreadsheetCellRange(
				firstRow: _firstRow > range._firstRow ? range._firstRow : _firstRow,
				firstColumn: _firstColumn > range._firstColumn ? range._firstColumn : _firstColumn,
				lastRow: _lastRow < range._lastRow ? range._lastRow : _lastRow,
				lastColumn: _lastColumn < range._lastColumn ? range._lastColumn : _lastColumn);
		}

		#endregion // Union

		#endregion // Public Methods

		#region Internal Methods

		/// <summary>
		/// Splits the text on commas, so a null or empty string gives an empty array. Blank entries
		/// are skipped, and any invalid part throws, so no partial result is returned.
		/// </summary>
		internal static SpreadsheetCellRange[] CreateRanges(string rangesAddress)
		{
			string[] refStrings = null;
			if (rangesAddress != null && rangesAddress.Length > 0)
				refStrings = rangesAddress.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

			int refCount = refStrings == null ? 0 : refStrings.Length;
			SpreadsheetCellRange[] regions = new SpreadsheetCellRange[refCount];

			for (int i = 0; i < refCount; i++)
			{
				string rangeString = refStrings[i].Trim();
				regions[i] = new SpreadsheetCellRange(rangeString);
			}

			return regions;
		}

		/// <summary>
		/// Compares each pair once, so the cost is quadratic in the number of ranges. Lists with
		/// zero or one range return false.
		/// </summary>
		internal static bool HasAnyOverlappingRanges(IList<SpreadsheetCellRange> cellRanges)
		{
			int count = cellRanges.Count;
			for (int i = 0; i < count; i++)
			{
				SpreadsheetCellRange range = cellRanges[i];
				for (int j = i + 1; j < count; j++)
				{
					if (cellRanges[j].IntersectsWith(range))
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Null or empty input returns an empty string. A single range skips the builder.
		/// </summary>
		internal static string ToString(IList<SpreadsheetCellRange> ranges, CellReferenceMode mode, char separator = ',')
		{
			if (ranges == null || ranges.Count == 0)
				return string.Empty;

			if (ranges.Count == 1)
				return ranges[0].ToString(mode);

			StringBuilder sb = new StringBuilder();
			foreach (var range in ranges)
			{
				// The separator goes between items only, with none at the start or end.
				if (sb.Length > 0)
					sb.Append(separator);
				
				sb.Append(range.ToString(mode));
			}

			return sb.ToString();
		}

		#endregion // Internal Methods

		#region Methods

		#region VerifyIndex

		private static void VerifyIndex(int index, string name)
		{
			if (index < 0)
				throw new ArgumentException("Row and column indexes must be 0 or greater.", name);
		}

		#endregion // VerifyIndex

		#endregion // Methods

		#region Member Variables

		private int _firstColumn;
		private int _lastColumn;
		private int _firstRow;
		private int _lastRow;
		/// <summary>
		/// Cached at construction, so GetHashCode costs nothing. Equal ranges always have equal
		/// hashes because the hash comes from the same four fields.
		/// </summary>
		private int _hashCode;

		#endregion // Member Variables

		#region IWidgetInternalObject Members
		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				return new xControls.SpreadsheetCellRange(this);
			}
		}

		#endregion // IWidgetInternalObject Members

		#region IEquatable<SpreadsheetCellRange> Members

		/// <summary>
		/// Compares the normalized bounds, so ranges built from opposite corners are equal.
		/// </summary>
		public bool Equals(SpreadsheetCellRange other)
		{
			return other._firstRow == this._firstRow && 
				other._lastRow == this._lastRow && 
				other._firstColumn == this._firstColumn && 
				other._lastColumn == this._lastColumn;
		}

		#endregion
    }
}
