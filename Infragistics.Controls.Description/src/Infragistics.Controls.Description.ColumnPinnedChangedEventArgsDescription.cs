using System;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// a description class for ColumnPinnedChangedEventArgs
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class ColumnPinnedChangedEventArgsDescription : Description
	{
		#region Constructor
		/// <summary>
		/// creates a description class instance for the ColumnPinnedChangedEventArgs
		/// </summary>
		public ColumnPinnedChangedEventArgsDescription() 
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
				return "ColumnPinnedChangedEventArgs";
			}
		}
		#endregion



		#region Properties

		/// <summary>
		/// Holds a nested ColumnDescription, and replacing it marks only Column as dirty.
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

		/// <summary>
		/// Kept as a string, and the metadata names PinnedPositions as its exported type.
		/// </summary>
		string _pinned;

		/// <summary>
		/// Gets/sets the Pinned property for the description
		/// </summary>
		[ClientName("pinned")]
		public string Pinned
		{
			get { return this._pinned; }
			set
			{
				this._pinned = value;
				this.MarkDirty("Pinned");
			}
		}
		#endregion



	}	  /* end class ColumnPinnedChangedEventArgsDescription */
} /* end namespace Infragistics.Controls.Description */
