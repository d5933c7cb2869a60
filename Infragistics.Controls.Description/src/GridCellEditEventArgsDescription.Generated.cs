/*
 * Describes a cell edit in progress: the column, references to the old and new values, an error
 * message and a Cancel flag. Every setter stores the value and then calls MarkDirty with the
 * PascalCase property name, which matches the metadata keys.
 */
using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
public  class GridCellEditEventArgsDescription : Description
	{
		#region Fields

        ColumnDescription _column;
		/// <summary>
		/// The value fields hold reference strings, not the values, and the metadata tags them as
		/// DataRefs to OldValue and NewValue.
		/// </summary>
		string _oldValueRef;
		string _newValueRef;
		string _errorMessage;
		/// <summary>
		/// Reads false until it is set.
		/// </summary>
		bool _cancel;

        #endregion // Fields
		public virtual string Type
		{
			get { return "GridCellEditEventArgs"; }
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
		[ClientName("oldValueRef")]
		public string OldValueRef
		{
		  get
		  {
		    return _oldValueRef;
		  }
		  set
		  {
		    _oldValueRef = value;
		    MarkDirty("OldValueRef");
		  }
		}
		[ClientName("newValueRef")]
		public string NewValueRef
		{
		  get
		  {
		    return _newValueRef;
		  }
		  set
		  {
		    _newValueRef = value;
		    MarkDirty("NewValueRef");
		  }
		}
		[ClientName("errorMessage")]
		public string ErrorMessage
		{
		  get
		  {
		    return _errorMessage;
		  }
		  set
		  {
		    _errorMessage = value;
		    MarkDirty("ErrorMessage");
		  }
		}
		[ClientName("cancel")]
		public bool Cancel
		{
		  get
		  {
		    return _cancel;
		  }
		  set
		  {
		    _cancel = value;
		    MarkDirty("Cancel");
		  }
		}
	}
}
