using System;

namespace Infragistics.Collections
{
	// Optimization
	// I needed a way to quickly lookup values but also quickly compare relative positions since
	// I needed to look at two rows/columns at a time to know if they had the same relative offset.
	// I could store this in a dictionary if I had partitioned the regions but that would be much slower
	// since I'd have to keep a dictionary of dictionaries and look things up each time by row index even 
	// though that meant that I'd have to go over each column anyway. seems silly to create column 
	// objects for each row anyway because we may never even look at the cell. the primary routes access
	// the column directly so in that case we'd still have potentially a large performance penalty even
	// if we went the dictionary-of-dictionary route. doing it this way we have constant time lookup 
	// which is what i was shooting for. 
	internal class MDList<T> where T : class
	{
		#region Member Variables

		/// <summary>
		/// Jagged storage. The outer array and each row array are allocated only on the first
		/// non-null write. Row arrays have length _maxColumnCount, which can exceed _columnCount.
		/// </summary>
		private T[][] _items;
		private int _rowCount, _columnCount;

		// to support reusing the list, we'll track the width
		int _maxColumnCount;
		#endregion // Member Variables

		#region Constructor
		internal MDList(int rows, int columns)
		{
			this.Initialize(rows, columns);
        }
        #endregion // Constructor
		
		#region Properties

        #region ColumnCount
        public int ColumnCount
        {
            get
            {
                return _columnCount;
            }
        }
        #endregion // ColumnCount

        #region HasData
        /// <summary>
        /// Only the logical area is scanned. The setter's bounds check keeps every non-null entry
        /// inside it.
        /// </summary>
        public bool HasData
        {
            get
            {
                if (_items != null)
                {
                    for (int i = 0; i < _rowCount; i++)
                    {
                        T[] items = _items[i];

                        if (items != null)
                        {
                            for (int j = 0; j < _columnCount; j++)
                            {
                                if (items[j] != null)
                                    return true;
                            }
                        }
                    }
                }

                return false;
            }
        }
        #endregion // HasData

        #region RowCount
        public int RowCount
        {
            get
            {
                return _rowCount;
            }
        }
        #endregion // RowCount

        #region this[]
        public T this[int row, int column]
        {
            get
            {
                // Bounds are checked against the logical size, not the array lengths, because row
                // arrays can be wider.
                if (row < 0 || row >= _rowCount || column < 0 || column >= _columnCount)
					throw new ArgumentOutOfRangeException();

                if (_items == null)
					return null;

                T[] items = _items[row];

                if (items == null)
                    return null;

                return items[column];
            }
            set
            {
				if (row < 0 || row >= _rowCount || column < 0 || column >= _columnCount)
					throw new ArgumentOutOfRangeException();

                if (_items == null)
                {
                    // Writing null where nothing is allocated is a no-op, because unallocated
                    // cells already read as null.
                    if (value == null)
                        return;

                    _items = new T[_rowCount][];
                }

                T[] items = _items[row];
                if (items == null)
                {
                    if (value == null)
                        return;

                    // Rows are allocated at the widest width seen, so a later Initialize up to
                    // that width can keep them.
                    _items[row] = items = new T[_maxColumnCount];
                }

                items[column] = value;
            }
        }
        #endregion // this[]

        #endregion // Properties

        #region Methods

        #region HasRow
        /// <summary>
        /// Reports whether the row array is allocated, not whether it holds any values.
        /// </summary>
        public bool HasRow(int row)
        {
            if (row < 0 || row >= _rowCount)
                throw new ArgumentOutOfRangeException();

            return _items != null && _items[row] != null;
        }
        #endregion // HasRow

        #region Initialize
        /// <summary>
        /// Reuses storage where it can. The clearing below uses the old counts, so it must run
        /// before they are updated. Example: (10,5) then (8,3) keeps the arrays and clears the 10x5
        /// area. A later (8,6) drops all rows because 6 exceeds the width of 5.
        /// </summary>
        public void Initialize(int rows, int columns)
        {
            if (rows < 0 || columns < 0)
                throw new ArgumentOutOfRangeException();

            if (_items != null)
            {
                if (rows > _items.Length)
                {
                    // if we're increasing in size, reallocate
                    _items = null;
                }
                else if (columns > _maxColumnCount)
                {
                    // if we're increasing in size, reallocate
                    System.Array.Clear(_items, 0, _items.Length);
                }
                else
                {
                    // otherwise, just clear the values
                    for (int i = 0; i < _rowCount; i++)
                    {
                        T[] items = _items[i];

                        if (items != null)
                        {
                            for (int j = 0; j < _columnCount; j++)
                                items[j] = null;
                        }
                    }
                }
            }

			// The maximum width only grows, so reused rows are always wide enough.
			if(columns > _maxColumnCount)
				_maxColumnCount = columns;

            _rowCount = rows;
			_columnCount = columns;
        }
		#endregion // Initialize

		#endregion // Methods
	}
}
