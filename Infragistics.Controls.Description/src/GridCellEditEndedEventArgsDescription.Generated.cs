/*
 * Describes the end of a cell edit by the column description, an integer row and a string
 * reference to the edited item. Each setter stores the value and passes the PascalCase name to
 * MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
public  class GridCellEditEndedEventArgsDescription : Description
	{
		#region Fields

        ColumnDescription _column;
		int _row;
		string _itemRef;

        #endregion // Fields
		public virtual string Type
		{
			get { return "GridCellEditEndedEventArgs"; }
		}

		[ClientName("column")]
		public ColumnDescription Column
		{
		  get
		  {
		    return _column;
		  }
		  set
		  {
		    _column = value;
		    MarkDirty("Column");
		  }
		}
		[ClientName("row")]
		public int Row
		{
		  get
		  {
		    return _row;
		  }
		  set
		  {
		    _row = value;
		    MarkDirty("Row");
		  }
		}
		/// <summary>
		/// Holds a reference string rather than the item, and the metadata tags it as a DataRef to
		/// Item.
		/// </summary>
		[ClientName("itemRef")]
		public string ItemRef
		{
		  get
		  {
		    return _itemRef;
		  }
		  set
		  {
		    _itemRef = value;
		    MarkDirty("ItemRef");
		  }
		}
	}
}
