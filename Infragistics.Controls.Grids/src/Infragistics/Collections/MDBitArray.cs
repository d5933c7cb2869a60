using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Collections
{
	// Optimization
	// we used to have a BitList (an IList<bool>) in order to 
	// maintain a bunch of flags such as whether a column/row 
	// is filled or whether it is sized. these are used when 
	// we need to quickly lookup flags from the indexer. 
	// previously we allocated a bool for each one. this was 
	// unnecessary though.
	//
	// Since we're dealing with a jagged collection of bitarrays
	// this class is to support other parts of the grid that needs
	// a list with a bit for each cell. 
	internal class MDBitArray
	{
		#region Member Variables
		/// <summary>
		/// One BitArray per row, allocated on the first true write. Every allocated row's Length
		/// equals _columnCount, because Initialize resizes each one.
		/// </summary>
		private BitArray[] _items;
		private int _rowCount, _columnCount;
		#endregion // Member Variables

		#region Constructor
		internal MDBitArray(int rows, int columns)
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
        public bool HasData
        {
            get
            {
                if (_items != null)
                {
                    // The loop covers every allocated row, including rows past a shrunken
                    // _rowCount. Initialize cleared those, so they contribute nothing.
                    for (int i = 0; i < _items.Length; i++)
                    {
                        BitArray items = _items[i];

                        if (items != null)
                        {
							for (int j = 0; j < _columnCount; j++)
							{
								if (items[j])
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
        public bool this[int row, int column]
        {
            get
            {
                if (row < 0 || row >= _rowCount || column < 0 || column >= _columnCount)
					throw new ArgumentOutOfRangeException();

				if (_items == null)
					return false;

                BitArray items = _items[row];

                if (items == null)
                    return false;

                return items[column];
            }
            set
            {
				if (row < 0 || row >= _rowCount || column < 0 || column >= _columnCount)
					throw new ArgumentOutOfRangeException();

                if (_items == null)
                {
                    // Writing false where nothing is allocated is a no-op, because unallocated
                    // cells read as false.
                    if (!value)
                        return;

                    _items = new BitArray[_rowCount];
                }

                BitArray items = _items[row];
                if (items == null)
                {
                    if (!value)
                        return;

                    _items[row] = items = new BitArray(_columnCount);
                }

                items[column] = value;
            }
        }
        #endregion // this[]

        #endregion // Properties

        #region Methods

        #region HasRow
        /// <summary>
        /// Reports whether the row's BitArray is allocated, not whether any bit is set.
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
        /// Only a larger row count drops storage. A width change is handled by setting
        /// BitArray.Length, which can grow or shrink a row in place.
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
                else
                {
                    // otherwise, just clear the values
                    for (int i = 0; i < _items.Length; i++)
                    {
                        BitArray items = _items[i];

                        if (items != null)
                        {
							// make sure the length is correct
							items.Length = columns;

							// then clear the values
                            items.SetAll(false);
                        }
                    }
                }
            }

            _rowCount = rows;
			_columnCount = columns;
        }
		#endregion // Initialize

		#endregion // Methods
	}
}
