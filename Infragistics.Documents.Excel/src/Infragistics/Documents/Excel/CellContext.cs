using Infragistics.Documents.Excel.Serialization;
using System;

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Contextual object that includes information about a cell and its corresponding cell format.
    /// This object is temporarily constructed as needed (ex. when rendering a row of cells). 
    /// The information in this object is meant to be used for read-only purposes, as changing any cell-related 
    /// data will not propagate to the cell itself.
    /// </summary>
    internal class CellDataContext
    {
        // user access-level information
        private WorksheetCellBlock cellBlock;
        private WorksheetCellFormatData cellFormatData;
        private bool cellFormatDataWasCleared;
        private short columnIndex;
        private bool hasFormat;

        // implementation-specific information
        private WorksheetCellBlock.DataType dataType;
        private WorksheetCellBlock.CellValue cellValue;

        /// <summary>
        /// A single spare instance per thread is reused by GetOrCreate once Free returns it. No
        /// locking is needed because each thread has its own slot.
        /// </summary>
        [ThreadStatic]
        private static CellDataContext _cachedItem;

        /// <summary>
        /// Creates a new instance of the CellDataContext class.
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="cellBlock"></param>
        /// <param name="cellFormatData"></param>
        /// <param name="hasFormat"></param>
        /// <param name="dataType"></param>
        /// <param name="cellValue"></param>
        public CellDataContext(short columnIndex, WorksheetCellBlock cellBlock, WorksheetCellFormatData cellFormatData, bool hasFormat, WorksheetCellBlock.DataType dataType, WorksheetCellBlock.CellValue cellValue)
        {
            this.columnIndex = columnIndex;
            this.cellBlock = cellBlock;
            this.cellFormatData = cellFormatData;
            this.hasFormat = hasFormat;
            this.dataType = dataType;
            this.cellValue = cellValue;
        }
        /// <summary>
        /// Gets the cell block.
        /// </summary>
        public WorksheetCellBlock CellBlock
        {
            get { return this.cellBlock; }
        }

        /// <summary>
        /// Gets or sets the cell format data.
        /// </summary>
        public WorksheetCellFormatData CellFormatData
        {
            get { return this.cellFormatData; }
            set
            {
                // Once set, the cleared flag stays true even after a new non-null format is
                // assigned.
                if (value == null)
                    this.cellFormatDataWasCleared = true;

                this.cellFormatData = value;
            }
        }

        /// <summary>
        /// Gets whether the <see cref="CellFormatData"/> was cleared.
        /// </summary>
        public bool CellFormatDataWasCleared
        {
            get { return this.cellFormatDataWasCleared; }
        }

        /// <summary>
        /// Gets the column index.
        /// </summary>
        public short ColumnIndex
        {
            get { return this.columnIndex; }
        }

        /// <summary>
        /// Gets whether this cell has a format applied.
        /// </summary>
        public bool HasFormat
        {
            get { return this.hasFormat; }
        }

        /// <summary>
        /// Gets whether the cell is filled with any value.
        /// </summary>
        public bool HasValue
        {
            get { return this.dataType != WorksheetCellBlock.DataType.Unoccupied; }
        }

        public WorksheetCellBlock.DataType DataType
        {
            get { return this.dataType; }
        }

        public WorksheetCellBlock.CellValue CellValue
        {
            get { return this.cellValue; }
        }

        internal bool IsFormula
        {
            get { return this.dataType == WorksheetCellBlock.DataType.Encoded && this.cellValue.DataTypeEncoded == WorksheetCellBlock.DataTypeEncoded.Formula; }
        }

        /// <summary>
        /// Returns the cell value of the corresponding <see cref="WorksheetCell"/>.  If the cell contains
        /// a formula, the calculated value of that formula is returned.
        /// </summary>
        /// <param name="row">The row from which the cell is derived</param>
        /// <returns>Returns the calculated cell value</returns>
        public object GetCellValue(WorksheetRow row)
        {
            WorksheetCellBlock.DataType dataType = this.dataType;
            if (dataType == WorksheetCellBlock.DataType.Unoccupied || this.cellBlock == null)
                return null;

            // Formula and other calculated cells return the calculated result, not the stored
            // value.
            if (this.cellBlock.DoesCellUseCalculations(dataType, this.cellValue))
                return this.cellBlock.GetCalculatedValue(row, this.columnIndex, true);
            
            // when effectively getting a value for the cell, we should normalize the values. 
            // since we aren't using CalcValue this needs to be done manually.
            object cellValue = this.cellBlock.GetCellValueRaw(row, this.columnIndex, null, dataType, this.cellValue); // WorkbookSaveManager set to null, because we dont need do clone a value.
            // Rich text and formatted string references are unwrapped to plain values, so callers
            // get a string rather than the internal wrapper.
            StringElement richText = cellValue as StringElement;
            if (null != richText)
            {
                return richText.UnformattedString;
            }

            var formattedStringRef = cellValue as FormattedStringValueReference;
            if (formattedStringRef != null)
                return formattedStringRef.Value;

            return cellValue;
        }

        /// <summary>
        /// Returns the raw cell value of the wrapped <see cref="WorksheetCell"/>.  If the cell contains
        /// a formula, the calculated value of that formula is NOT returned.
        /// </summary>
        /// <returns>Returns the raw cell value</returns>
        public object GetCellValueRaw(WorksheetRow row)
        {
            WorksheetCellBlock.DataType dataType = this.dataType;
            if (dataType == WorksheetCellBlock.DataType.Unoccupied || this.cellBlock == null)
                return null;

			return this.cellBlock.GetCellValueRaw(row, this.columnIndex, null, dataType, this.cellValue); // WorkbookSaveManager will be null
        }

        /// <summary>
        /// After calling Free, the caller must not use this instance, since the next GetOrCreate on
        /// this thread hands it out again. Only the reference fields are cleared; the flags and the
        /// value remain until they are overwritten.
        /// </summary>
        internal void Free()
        {
            this.cellBlock = null;
            this.cellFormatData = null;
            _cachedItem = this;
        }

        internal static CellDataContext GetOrCreate(
            short columnIndex,
            WorksheetCellBlock cellBlock,
            WorksheetCellFormatData cellFormatData,
            bool hasFormat,
            WorksheetCellBlock.DataType dataType,
            WorksheetCellBlock.CellValue cellValue)
        {
            var context = _cachedItem;
            if (context != null)
            {
                _cachedItem = null;
                // cellFormatDataWasCleared is reset here, so a reused instance does not carry over
                // a true flag from its previous use.
                context.cellFormatDataWasCleared = false;
                context.columnIndex = columnIndex;
                context.cellBlock = cellBlock;
                context.cellFormatData = cellFormatData;
                context.hasFormat = hasFormat;
                context.cellValue = cellValue;
                context.dataType = dataType;
            }
            else
                context = new CellDataContext(columnIndex, cellBlock, cellFormatData, hasFormat, dataType, cellValue); 
            
            return context;
        }
    }

    /// <summary>
    /// Contextual object that includes information about a cell and its corresponding cell format.
    /// This object is temporarily constructed as needed (ex. when rendering a row of cells). 
    /// The information in this object is meant to be used for read-only purposes, as changing any cell-related 
    /// data will not propagate to the cell itself.
    /// </summary>
    internal class CellFormatContext
    {
        // user access-level information
        private WorksheetCellFormatData[] cellFormatBlock;
        private WorksheetCellFormatData cellFormatData;
        private short columnIndex;

        /// <summary>
        /// Creates a new instance of the CellFormatContext class.
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="cellFormatData"></param>
        /// <param name="cellFormatBlock"></param>
        public CellFormatContext(short columnIndex, WorksheetCellFormatData cellFormatData, WorksheetCellFormatData[] cellFormatBlock)
        {
            this.columnIndex = columnIndex;
            this.cellFormatData = cellFormatData;
            this.cellFormatBlock = cellFormatBlock;
        }

        /// <summary>
        /// Uses the supplied format data and block only when both are present; otherwise it falls
        /// back to the row's own lookup for the column.
        /// </summary>
        public WorksheetCellFormatProxy GetProxy(WorksheetRow row)
        {
            if (null != this.cellFormatData && this.cellFormatBlock != null)
            {
                return row.GetCellFormatProxyFromData(this.columnIndex, this.cellFormatData, this.cellFormatBlock, true);
            }

            return row.GetCellFormatInternal(this.columnIndex);
        }

        /// <summary>
        /// Gets the column index
        /// </summary>
        public short ColumnIndex
        {
            get { return this.columnIndex; }
        }
    }
}
