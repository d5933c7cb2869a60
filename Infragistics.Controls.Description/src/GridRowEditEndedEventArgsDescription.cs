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
	/// A class that represents a Description for GridRowEditEndedEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridRowEditEndedEventArgsDescription : Infragistics.Description
	{
		#region Fields

		/// <summary>
		/// Row is an int index; no range check is made here.
		/// </summary>
		private int _row;
		private string _itemRef;

		#endregion // Fields

		#region Type

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type
		{
			// The factory key uses this same name.
			get	{ return "GridRowEditEndedEventArgs"; }
		}

		#endregion // Type

		#region properties

		/// <summary>
		/// Gets/Sets the value of Row.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("row")]
		public int Row
		{
			get	{ return _row; }
			set
			{
				_row = value;
				// The name must match the metadata key "Row".
				MarkDirty("Row");
			}
		}

		/// <summary>
		/// Gets/Sets the value of ItemRef.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("itemRef")]
		public string ItemRef
		{
			get	{ return _itemRef; }
			set
			{
				_itemRef = value;
				// A reference string for the edited item, not the item itself.
				MarkDirty("ItemRef");
			}
		}


		#endregion // properties
	}
}
