namespace Infragistics.Controls.Grids
{
	using System;

	/// <summary>
	/// Represents a cell.
	/// </summary>
	public struct SpreadsheetCell : IEquatable<SpreadsheetCell>, System.Runtime.CompilerServices.IWidgetExternalObject
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetCell"/> class. 
		/// </summary>
		/// <param name="address">The address of the cell.</param>
		public SpreadsheetCell(string address)
			: this(new Infragistics.Controls.Grids.Core.SpreadsheetCell(address))
		{
		
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetCell"/> class.
		/// </summary>
		/// <param name="row">The row of the cell.</param>
		/// <param name="column">The column of the cell.</param>
		public SpreadsheetCell(int row, int column)
			: this(new Infragistics.Controls.Grids.Core.SpreadsheetCell(row, column))
		{
		
		}
		#endregion //Constructors		
        
		#region Infrastructure

		#region Internal
		/// <summary>
		/// Wraps an existing core cell. The public constructors build the core cell from an address
		/// or from a row and column and pass it here.
		/// </summary>
		internal SpreadsheetCell(Infragistics.Controls.Grids.Core.SpreadsheetCell impl)
		{
			this._implementation = impl;            
		}

		#endregion //Internal

		#endregion //Infrastructure

		#region Member variables

		/// <summary>
		/// The only field, so equality, hash code and text all come from this core value.
		/// </summary>
		private Infragistics.Controls.Grids.Core.SpreadsheetCell _implementation;

		#endregion //Member variables

		#region Properties
		#region Public Properties

		#region Column
		/// <summary>
		/// Gets the column of the cell.
		/// </summary>		
		public int Column
		{
			get
			{
				return this._implementation.Column;
			}
		}
		#endregion // Column

		#region Row
		/// <summary>
		/// Gets the row of the cell.
		/// </summary>		
		public int Row
		{
			get
			{
				return this._implementation.Row;
			}
		}
		#endregion // Row
		#endregion Public Properties

		#region Internal
        internal Infragistics.Controls.Grids.Core.SpreadsheetCell Implementation { get { return this._implementation; } }
        #endregion //Internal
        #region IWidgetExternalObject interface members
        object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }
        #endregion
		#endregion

		#region Methods
		#region Equals		
		
		#region IEquatable<SpreadsheetCell> Members

		/// <summary>
		/// Checks the instances for equality.
		/// </summary>
		/// <param name="other">The object to test cells for equality.</param>
		/// <returns>True if they are equal; false otherwise.</returns>
		/// <seealso cref="IEquatable{T}"/>
		public bool Equals(SpreadsheetCell other)
		{
			// Two cells are equal exactly when their core cells are equal.
			return this._implementation.Equals(other._implementation);
		}

		#endregion
        /// <summary>
        /// Checks the instances for equality.
        /// </summary>
        /// <param name="other">The object to test cells for equality.</param>
        /// <returns>True if they are equal; false otherwise.</returns>
        /// <seealso cref="object"/>
        public override bool Equals(object other)
		{
			// Null, or any object that is not a boxed SpreadsheetCell, is never equal.
			if (other is SpreadsheetCell)
			{
				SpreadsheetCell temp = (SpreadsheetCell)other;
				return temp._implementation.Equals(this._implementation);
			}
			return false;
		}
				
		/// <summary>
		/// Returns the hash code for this <see cref="SpreadsheetCell"/>
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// Uses the same core value as Equals, so cells that are equal by Equals give the same
			// hash code as long as the core type keeps that rule.
			return this._implementation.GetHashCode();
		}
		#endregion Equals		

		#region ToString
		/// <summary>
		/// Returns the string representation of this cell.
		/// </summary>
		/// <returns>The string representation.</returns>
		public override string ToString()
		{
			return this._implementation.ToString();
		}
		#endregion //ToString
		#endregion

        #region Operators
		#region Equality Operator

		/// <summary>
		/// Checks the instances for equality.
		/// </summary>
		/// <param name="d1">The object to test cells for equality with d2.</param>
		/// <param name="d2">The object to test cells for equality with d1.</param>
		/// <returns>True if they are equal; false otherwise.</returns>
		public static bool operator ==(SpreadsheetCell d1, SpreadsheetCell d2)
		{
			// Uses the core type's operator, so == matches Equals only as far as the core type
			// makes them match.
			return d1._implementation == d2._implementation;
		}

		#endregion //Equality Operator

		#region Inequality Operator

		/// <summary>
		/// Checks the instances for inequality.
		/// </summary>
		/// <param name="d1">The object to test cells for inequality with d2.</param>
		/// <param name="d2">The object to test cells for inequality with d1.</param>
		/// <returns>True if they not are equal; false otherwise.</returns>
		public static bool operator !=(SpreadsheetCell d1, SpreadsheetCell d2)
		{
			// Uses the core type's operator, the counterpart of the equality operator above.
			return d1._implementation != d2._implementation;
		}
		#endregion //Inequality Operator
        #endregion //Operators
    }
}
