/*
 * Reports a change of active grid cell as two nested cell position descriptions, the new one and
 * the old one. Setting either stores the reference and passes the property name to MarkDirty;
 * either may be null.
 */
using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
public  class GridActiveCellChangedEventArgsDescription : Description
	{
		#region Fields

        /// <summary>
        /// Held by reference, so changes made through the nested description's own setters call its
        /// MarkDirty, not this one's.
        /// </summary>
        GridCellPositionDescription _newActiveCell;
		GridCellPositionDescription _oldActiveCell;

        #endregion // Fields
		public virtual string Type
		{
			get { return "GridActiveCellChangedEventArgs"; }
		}

		[ClientName("newActiveCell")]
		public GridCellPositionDescription NewActiveCell
		{
		  get
		  {
		    return _newActiveCell;
		  }
		  set
		  {
		    _newActiveCell = value;
		    MarkDirty("NewActiveCell");
		  }
		}
		[ClientName("oldActiveCell")]
		public GridCellPositionDescription OldActiveCell
		{
		  get
		  {
		    return _oldActiveCell;
		  }
		  set
		  {
		    _oldActiveCell = value;
		    MarkDirty("OldActiveCell");
		  }
		}
	}
}
