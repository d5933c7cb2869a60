/*
 * Describes a committed cell value change: a transaction number, the column, references to the old
 * and new values, an error message and a pending state held as a string. Each setter stores the
 * value and then calls MarkDirty with the PascalCase name, which is also the key in the metadata
 * map.
 */
using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
public  class GridCellValueChangedEventArgsDescription : Description
	{
		#region Fields

        /// <summary>
        /// An int that reads 0 until set.
        /// </summary>
        int _transactionID;
		ColumnDescription _column;
		string _oldValueRef;
		string _newValueRef;
		string _errorMessage;
		/// <summary>
		/// A plain string, which the metadata tags with the exported TransactionPendingState type
		/// rather than as a bare String.
		/// </summary>
		string _pendingState;

        #endregion // Fields
		public virtual string Type
		{
			get { return "GridCellValueChangedEventArgs"; }
		}

		[ClientName("transactionID")]
		public int TransactionID
		{
		  get
		  {
		    return _transactionID;
		  }
		  set
		  {
		    _transactionID = value;
		    MarkDirty("TransactionID");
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
		[ClientName("pendingState")]
		public string PendingState
		{
		  get
		  {
		    return _pendingState;
		  }
		  set
		  {
		    _pendingState = value;
		    MarkDirty("PendingState");
		  }
		}
	}
}
