using System;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// a description class for ColumnHiddenChangedEventArgs
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class ColumnHiddenChangedEventArgsDescription : Description
	{
		#region Constructor
		/// <summary>
		/// creates a description class instance for the ColumnHiddenChangedEventArgs
		/// </summary>
		public ColumnHiddenChangedEventArgsDescription() 
		{
		}
		#endregion

		#region properties
		/// <summary>
		/// Gets the type of control described.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "ColumnHiddenChangedEventArgs";
			}
		}
		#endregion



		#region Properties

		/// <summary>
		/// Holds a nested ColumnDescription, and setting this property marks only Column as dirty.
		/// </summary>
		ColumnDescription _column;

		/// <summary>
		/// Gets/sets the Column property for the description
		/// </summary>
		[ClientName("column")]
		public ColumnDescription Column
		{
			get { return this._column; }
			set
			{
				this._column = value;
				this.MarkDirty("Column");
			}
		}

		bool _isHidden;

		/// <summary>
		/// Gets/sets the IsHidden property for the description
		/// </summary>
		[ClientName("isHidden")]
		public bool IsHidden
		{
			get { return this._isHidden; }
			set
			{
				this._isHidden = value;
				this.MarkDirty("IsHidden");
			}
		}
		#endregion



	}	  /* end class ColumnHiddenChangedEventArgsDescription */
} /* end namespace Infragistics.Controls.Description */
