using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A class that represents a Description for GridColumnWidthChangedEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridColumnWidthChangedEventArgsDescription : Infragistics.Description
	{
		#region Fields

		private ColumnDescription _column;
		/// <summary>
		/// The old width is carried as a ColumnWidth description, not a number, so the new width is
		/// read from Column.
		/// </summary>
		private ColumnWidthDescription _oldWidth;

		#endregion // Fields

		#region Type

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type
		{
			// The factory registration uses this same name.
			get	{ return "GridColumnWidthChangedEventArgs"; }
		}

		#endregion // Type

		#region properties

		/// <summary>
		/// Gets/Sets the value of Column.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("column")]
		public ColumnDescription Column
		{
			get	{ return _column; }
			set
			{
				_column = value;
				// The name must match the metadata key "Column".
				MarkDirty("Column");
			}
		}

		/// <summary>
		/// Gets/Sets the value of OldWidth.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("oldWidth")]
		public ColumnWidthDescription OldWidth
		{
			get	{ return _oldWidth; }
			set
			{
				_oldWidth = value;
				// The name must match the metadata key "OldWidth".
				MarkDirty("OldWidth");
			}
		}


		#endregion // properties
	}
}
