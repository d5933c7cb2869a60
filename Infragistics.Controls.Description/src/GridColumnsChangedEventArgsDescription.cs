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
	/// A class that represents a Description for GridColumnsChangedEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridColumnsChangedEventArgsDescription : Infragistics.Description
	{
		#region Fields

		/// <summary>
		/// Holds an array here, while the metadata describes a Column collection, so the exchange
		/// layer maps between the two forms.
		/// </summary>
		private ColumnDescription[] _columns;

		#endregion // Fields

		#region Type

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type
		{
			// The event args descriptions derive straight from Description, so Type is declared
			// virtual here rather than overridden.
			get	{ return "GridColumnsChangedEventArgs"; }
		}

		#endregion // Type

		#region properties

		/// <summary>
		/// Gets/Sets the value of Columns.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("columns")]
		public ColumnDescription[] Columns
		{
			get	{ return _columns; }
			set
			{
				_columns = value;
				// MarkDirty names the property; the name must match the metadata key "Columns".
				MarkDirty("Columns");
			}
		}


		#endregion // properties
	}
}
