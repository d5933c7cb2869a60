using System;

using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.FormulaUtilities;

using xControls = Infragistics.Controls.Grids;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// A structure used to identify a cell in a <see cref="XamSpreadsheet"/>.
	/// </summary>
	[WpfWidget]
	[WFWidget]
	internal struct SpreadsheetCell : IWidgetInternalObject, IEquatable<SpreadsheetCell>
	{
		#region Member Variables

		/// <summary>
		/// Both indexes are zero-based and non-negative when set through the row and column
		/// constructor. The default struct value is row 0, column 0.
		/// </summary>
		private int _column;
		private int _row;

		#endregion // Member Variables

		#region Pseudo Constructors

		#region Row / Column Index Constructor

		/// <summary>
		/// Initializes a new <see cref="SpreadsheetCell"/>
		/// </summary>
		/// <param name="row">The <see cref="SpreadsheetCell.Row"/> property of the cell.</param>
		/// <param name="column">The <see cref="SpreadsheetCell.Column"/> property of the cell.</param>
		public SpreadsheetCell(int row, int column)
		{
			// Negative indexes are refused here, so a cell built this way can never hold the -1
			// values that mark an empty range.
			VerifyIndex(row, "row");
			VerifyIndex(column, "column");

			_row = row;
			_column = column;
		}

		#endregion // Row / ColumnIndex Constructor

		#region Address Constructor

		/// <summary>
		/// Initializes a new <see cref="SpreadsheetCell"/> from an A1 cell address. 
		/// </summary>
		/// <param name="address">The A1 reference string for the cell</param>
		public SpreadsheetCell(string address)
		{
			short column;
			int row;

			// Parsing uses the Excel 2007 limits and the current culture. Any text that is not a
			// single A1 cell throws instead of producing a default cell.
			if (!Utilities.ParseA1CellAddress(address, WorkbookFormat.Excel2007, System.Globalization.CultureInfo.CurrentCulture, out column, out row))
				throw new ArgumentException(string.Format("The specified address '{0}' is not a valid A1 cell address.", address));

			_row = row;
			_column = column;
		}

		#endregion // Address Constructor

		#endregion // Pseudo Constructors

		#region Object Overrides

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			return obj is SpreadsheetCell && this.Equals((SpreadsheetCell)obj);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			// Shifts the column so that a row and a column with the same value do not cancel out.
			// For example, row 3 and column 2 give 3 ^ 512 = 515, while row 2 and column 3 give 2
			// ^ 768 = 770.
			return _row ^ (_column << 8);
		}

		/// <summary>
		/// A string representation of the value.
		/// </summary>
		public override string ToString()
		{
			// Always prints the address in A1 form using Excel 2007 limits, regardless of any
			// reference mode the control uses.
			return CellAddress.GetCellReferenceString(_row, _column, WorkbookFormat.Excel2007, true, true, -1, -1, false, CellReferenceMode.A1);
		} 

		#endregion // Object Overrides

		#region Operators

		/// <summary>
		/// Returns a boolean indicating if the addresses are the same
		/// </summary>
		/// <param name="d1">The first item to check</param>
		/// <param name="d2">The second item to check</param>
		/// <returns>True if they are the same</returns>
		public static bool operator ==(SpreadsheetCell d1, SpreadsheetCell d2)
		{
			return d1.Equals(d2);
		}

		/// <summary>
		/// Returns a boolean indicating if the addresses are different
		/// </summary>
		/// <param name="d1">The first item to check</param>
		/// <param name="d2">The second item to check</param>
		/// <returns>True if they are different</returns>
		public static bool operator !=(SpreadsheetCell d1, SpreadsheetCell d2)
		{
			return !(d1 == d2);
		}

		#endregion // Operators

		#region Properties

		#region Row Property

		/// <summary>
		/// Zero based row index.
		/// </summary>
		public int Row
		{
			get { return _row; }
		}

		#endregion // Row Property

		#region Column Property

		/// <summary>
		/// Zero based column index.
		/// </summary>
		public int Column
		{
			get { return _column; }
		}

		#endregion // Column Property

		#endregion // Properties

		#region Methods

		#region VerifyIndex

		private static void VerifyIndex(int index, string name)
		{
			// Zero is allowed; only negative values throw, and upper bounds are not checked here.
			if (index < 0)
				throw new ArgumentException("Row and column indexes must be 0 or greater.", name);
		}

		#endregion // VerifyIndex

		#endregion // Methods

		#region IWidgetInternalObject Members
		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				// Each access builds a new wrapper; because the cell is a value type, the wrapper
				// holds a copy of the cell.
				return new xControls.SpreadsheetCell(this);
			}
		}

		#endregion // IWidgetInternalObject Members

		#region IEquatable<SpreadsheetCell> Members

		/// <summary>
		/// Two cells are equal only when both the row and the column match.
		/// </summary>
		public bool Equals(SpreadsheetCell other)
		{
			return other._row == _row &&
			       other._column == _column;
		}

		#endregion
	}
}
