namespace Infragistics.Controls.Grids
{
	using System;
	using Infragistics.Documents.Excel;

	/// <summary>
	/// Represents a range of cells.
	/// </summary>
	public struct SpreadsheetCellRange : IEquatable<SpreadsheetCellRange>, System.Runtime.CompilerServices.IWidgetExternalObject
	{	
		#region Member variables

		/// <summary>
		/// The only field. Equality, hashing, containment, set operations and text all go through
		/// this core range.
		/// </summary>
		private Infragistics.Controls.Grids.Core.SpreadsheetCellRange _implementation;

		#endregion //Member variables

		#region Public Interface

		#region Constructors
		
		#region SpreadsheetCellRange(address)
		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetCellRange"/> class from an address.
		/// </summary>
		/// <param name="address">The address of the range.</param>
		public SpreadsheetCellRange(string address)
			: this(new Infragistics.Controls.Grids.Core.SpreadsheetCellRange(address))
		{
		}
		#endregion //SpreadsheetCellRange(address)

		#region SpreadsheetCellRange(row, column)
		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetCellRange"/> class.
		/// </summary>
		/// <param name="firstRow">The first row of the range.</param>
		/// <param name="firstColumn">The first column of the range.</param>
		public SpreadsheetCellRange(int firstRow, int firstColumn)
			: this(new Infragistics.Controls.Grids.Core.SpreadsheetCellRange(firstRow, firstColumn))
		{
			
		}
		#endregion //SpreadsheetCellRange(row, column)

		#region SpreadsheetCellRange(firstRow,firstColumn,lastRow,lastColumn)
		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetCellRange"/> class.
		/// </summary>
		/// <param name="firstRow">The first row of the range.</param>
		/// <param name="firstColumn">The first column of the range.</param>
		/// <param name="lastRow">The last row of the range.</param>
		/// <param name="lastColumn">The last column of the range.</param>
		public SpreadsheetCellRange(int firstRow, int firstColumn, int lastRow, int lastColumn)
			: this(new Infragistics.Controls.Grids.Core.SpreadsheetCellRange(firstRow, firstColumn, lastRow, lastColumn))
		{
		}
		#endregion //SpreadsheetCellRange(firstRow,firstColumn,lastRow,lastColumn)

		/// <summary>
		/// Wraps an existing core range. The public constructors and every method that returns a
		/// range go through here.
		/// </summary>
		internal SpreadsheetCellRange(Infragistics.Controls.Grids.Core.SpreadsheetCellRange impl)
		{
			this._implementation = impl;
		}

		#endregion //Constructors

		#region Operators

		#region Equality Operator
		/// <summary>
		/// Checks the instances for equality.
		/// </summary>
		/// <param name="d1">The object to test range for equality with d2.</param>
		/// <param name="d2">The object to test range for equality with d1.</param>
		/// <returns>True if they are equal; false otherwise.</returns>
		public static bool operator ==(SpreadsheetCellRange d1, SpreadsheetCellRange d2)
		{
			// Two ranges are equal exactly when the core operator says their core ranges are.
			return d1._implementation == d2._implementation;
		}
		#endregion //Equality Operator		

		#region Inequality Operator
		/// <summary>
		/// Checks the instances for inequality.
		/// </summary>
		/// <param name="d1">The object to test range for inequality with d2.</param>
		/// <param name="d2">The object to test range for inequality with d1.</param>
		/// <returns>True if they not are equal; false otherwise.</returns>
		public static bool operator !=(SpreadsheetCellRange d1, SpreadsheetCellRange d2)
		{
			// Uses the core type's operator, the counterpart of the equality operator above.
			return d1._implementation != d2._implementation;
		}
		#endregion //Inequality Operator
		#endregion //Operators

		#region Properties
		#region Public Properties

		#region Empty

		/// <summary>
		/// Gets an empty cell range.
		/// </summary>
		/// <value>
		/// Returns the EmptyRange.
		/// </value>
		public static SpreadsheetCellRange Empty
		{
			get
			{
				// Built again from the core Empty on every read. Test for it with IsEmpty or
				// Equals, which both go to the core value.
				return new SpreadsheetCellRange(Infragistics.Controls.Grids.Core.SpreadsheetCellRange.Empty);
			}
		}
		#endregion //Empty

		#region FirstColumn
		/// <summary>
		/// Gets the first column of this cell range.
		/// </summary>
		public int FirstColumn
		{
			get
			{
				return this._implementation.FirstColumn;
			}
		}
		#endregion // FirstColumn

		#region FirstRow
		/// <summary>
		/// Gets the first row of this cell range.
		/// </summary>
		public int FirstRow
		{
			get
			{
				return this._implementation.FirstRow;
			}
		}
		#endregion // FirstRow
		#region IsEmpty

		/// <summary>
		/// Returns a value indicating whether this range is empty.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				return this._implementation.IsEmpty;
			}
            
        }
        #endregion //IsEmpty

        #region IsSingleCell
        /// <summary>
        /// Returns a value indicating whether this range contains only one cell.
        /// </summary>
        public bool IsSingleCell
        {
            get
            {
                return this._implementation.IsSingleCell;
            }
            
        }
        #endregion //IsSingleCell

        #region LastColumn
        /// <summary>
        /// Gets the last column of this cell range.
        /// </summary>
        public int LastColumn
		{
			get
			{
				return this._implementation.LastColumn;
			}
		}
		#endregion // LastColumn

		#region LastRow
		/// <summary>
		/// Gets the last row of this cell range.
		/// </summary>
		public int LastRow
		{
			get
			{
				return this._implementation.LastRow;
			}
		}
		#endregion // LastRow
		#endregion Public Properties

		#region Internal

        internal Infragistics.Controls.Grids.Core.SpreadsheetCellRange Implementation { get { return this._implementation; } }

		#endregion //Internal

		#region IWidgetExternalObject interface members
		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this._implementation; }
		}
		#endregion
		#endregion //Properties

		#region Methods

		#region Public Methods
		#region Equals
		#region SpreadsheetCellRange Equals(object)
		#region IEquatable<SpreadsheetCellRange> Members

		/// <summary>
		/// Checks the instances for equality.
		/// </summary>
		/// <param name="other">The object to test range for equality.</param>
		/// <returns>True if they are equal; false otherwise.</returns>
		/// <seealso cref="IEquatable{T}"/>
		public bool Equals(SpreadsheetCellRange other)
		{
			// Equality is delegated entirely to the core range.
			return this._implementation.Equals(other._implementation);
		}

		#endregion
        /// <summary>
        /// Checks the instances for equality.
        /// </summary>
        /// <param name="other">The object to test range for equality.</param>
        /// <returns>True if they are equal; false otherwise.</returns>
        /// <seealso cref="object"/>
        public override bool Equals(object other)
		{
			// Null, or any object that is not a boxed SpreadsheetCellRange, gives false.
			if (other is SpreadsheetCellRange)
			{
				SpreadsheetCellRange temp = (SpreadsheetCellRange)other;
				return temp._implementation.Equals(this._implementation);
			}
			return false;
		}		
		#endregion //SpreadsheetCellRange Equals(object)		
		#endregion //Equals
				
		#region GetHashCode

		/// <summary>
		/// Overriden. Returns the hash code for this <see cref="SpreadsheetCellRange"/>.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		/// <seealso cref="Object.GetHashCode"/>
		public override int GetHashCode()
		{
			// Uses the same core value as Equals, so ranges that are equal by Equals share a hash
			// code as long as the core type keeps that rule.
			return this._implementation.GetHashCode();
		}
		#endregion //GetHashCode

		#endregion //Public Methods

		#region Interface
		#region Contains

		/// <summary>
		/// Returns a value indicating whether the specified cell fits in this range.
		/// </summary>
		/// <param name="cell">The cell to check.</param>
		/// <returns><b>True</b> if the specified cell fits in this range, <b>false</b> otherwise.</returns>
		public bool Contains(SpreadsheetCell cell)
		{
			// The cell is unwrapped to its core value before the test.
			return this._implementation.Contains(cell.Implementation);
		}

		/// <summary>
		/// Returns a value indicating whether the specified range fits in this range.
		/// </summary>
		/// <param name="range">The range to check.</param>
		/// <returns><b>True</b> if the specified range fits in this range.</returns>
		public bool Contains(SpreadsheetCellRange range)
		{
			// The other range is unwrapped to its core value before the test.
			return this._implementation.Contains(range._implementation);
		}

		/// <summary>
		/// Returns a value indicating whether the specified row/column fits in this range.
		/// </summary>
		/// <param name="row">The zero-based index of the row to check.</param>
		/// <param name="column">The zero-based index of the column to check.</param>
		/// <returns><b>True</b> if the specified row/column fits in this range.</returns>
		public bool Contains(int row, int column)
		{
			return this._implementation.Contains(row, column);
		}
		#endregion //Contains

		#region Intersect
		/// <summary>
		/// Returns the intersection of this range and the specified range. 
		/// </summary>
		/// <param name="range">The range to check.</param>
		/// <returns>A <see cref="SpreadsheetCellRange"/> that represents the intersection of <paramref name="range"/> and this range.</returns>
		public SpreadsheetCellRange Intersect(SpreadsheetCellRange range)
		{
			// The result is a new wrapper around the core intersection. IntersectsWith tells in
			// advance whether that result is non-empty.
			return new SpreadsheetCellRange(this._implementation.Intersect(range._implementation));
		}
		#endregion //Intersect

		#region IntersectsWith
		/// <summary>
		/// Returns a value indicating whether the intersection of this range and the specified range will result in a non-empty range. 
		/// </summary>
		/// <param name="range">The range to check.</param>
		/// <returns><b>True</b> if the intersection of this range and the specified range will result in a non-empty range; otherwise <b>false</b>.</returns>
		public bool IntersectsWith(SpreadsheetCellRange range)
		{
			return this._implementation.IntersectsWith(range._implementation);
		}
		#endregion //IntersectsWith
		#endregion //Interface
        #region ToString
        /// <summary>
        /// Overriden. Returns the string representation.
        /// </summary>
        /// <returns>The string representation</returns>
        /// <seealso cref="Object.ToString"/>
        public override string ToString()
		{
			return this._implementation.ToString();
		}

		#region ToString(CellReferenceMode)
		/// <summary>
		/// Returns the address of this range in the specified mode.
		/// </summary>
		/// <param name="mode">The address mode.</param>
		/// <returns>The address of this range.</returns>
		public string ToString(CellReferenceMode mode)
		{
			// The mode is passed to the core range, which formats the address.
			return this._implementation.ToString(mode);
		}
		#endregion //ToString(CellReferenceMode)
        #endregion //ToString

		#region Union
		/// <summary>
		/// Combines this range and the specified range.
		/// </summary>
		/// <param name="range">The range to check.</param>
		/// <returns>The specified 2 ranges will combine into an overall cell range.</returns>
		public SpreadsheetCellRange Union(SpreadsheetCellRange range)
		{
			// The result is a new wrapper around the core union.
			return new SpreadsheetCellRange(this._implementation.Union(range._implementation));
		}
		#endregion //Union

		#endregion //Methods

		#endregion //Public Interface
	}
}
