/*
 * Describes a grid cell by row index and column unique key, and each setter stores the value and
 * passes the property name to MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
public  class GridCellPositionDescription : Description
	{
		#region Fields

        int _rowIndex;
		string _columnUniqueKey;

		/// <summary>
		/// The flag is true, and the alias below repeats the Type name GridCellPosition.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "GridCellPosition";

        #endregion // Fields
		public virtual string Type
		{
			get { return "GridCellPosition"; }
		}

		[ClientName("rowIndex")]
		public int RowIndex
		{
		  get
		  {
		    return _rowIndex;
		  }
		  set
		  {
		    _rowIndex = value;
		    MarkDirty("RowIndex");
		  }
		}
		[ClientName("columnUniqueKey")]
		public string ColumnUniqueKey
		{
		  get
		  {
		    return _columnUniqueKey;
		  }
		  set
		  {
		    _columnUniqueKey = value;
		    MarkDirty("ColumnUniqueKey");
		  }
		}
	}
}
