using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents  items state changed event data.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public class SelectedItemsChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Gets old items.
		/// </summary>
		[BlazorByValueArray]
		public IList OldItems { get; internal set; }

		/// <summary>
		/// Gets new items.
		/// </summary>
		[BlazorByValueArray]
		public IList NewItems { get; internal set; }

		/// <summary>
		/// Gets current state of items.
		/// </summary>
		[BlazorByValueArray]
		public IList CurrentItems { get; internal set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectedItemsChangedEventArgs"/> class.
		/// </summary>
		/// <param name="oldItems">The old items.</param>
		/// <param name="newItems">The new items.</param>
		/// <param name="currentItems">The items.</param>
		public SelectedItemsChangedEventArgs(IList oldItems, 
			IList newItems,
			IList currentItems)
		{
			// The lists are kept by reference, not copied, so a caller that changes a list
			// afterwards changes what handlers see.
			this.OldItems = oldItems;
			this.NewItems = newItems;
			this.CurrentItems = currentItems;
		}
	}
}
