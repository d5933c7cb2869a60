/*
 * Describes a value change before it is applied: an edit number, the column, and the old and new
 * values as plain objects. Each setter stores its value and calls MarkDirty with the PascalCase
 * property name.
 */
using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
public  class GridCellValueChangingEventArgsDescription : Description
	{
		#region Fields

        int _editID;
		ColumnDescription _column;
		/// <summary>
		/// Unlike the value-changed args, these fields hold the values themselves rather than
		/// reference strings, and the metadata tags them as Unknown.
		/// </summary>
		object _oldValue;
		object _newValue;

        #endregion // Fields
		public virtual string Type
		{
			get { return "GridCellValueChangingEventArgs"; }
		}

		[ClientName("editID")]
		public int EditID
		{
		  get
		  {
		    return _editID;
		  }
		  set
		  {
		    _editID = value;
		    MarkDirty("EditID");
		  }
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
		[ClientName("oldValue")]
		public object OldValue
		{
		  get
		  {
		    return _oldValue;
		  }
		  set
		  {
		    _oldValue = value;
		    MarkDirty("OldValue");
		  }
		}
		[ClientName("newValue")]
		public object NewValue
		{
		  get
		  {
		    return _newValue;
		  }
		  set
		  {
		    _newValue = value;
		    MarkDirty("NewValue");
		  }
		}
	}
}
