using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents items state changing event data.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	public class SelectedItemsChangingEventArgs : SelectedItemsChangedEventArgs
	{
		/// <summary>
		/// Gets or sets whether this event should be canceled.
		/// </summary>
		[DontObfuscate]
		public bool Cancel { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectedItemsChangingEventArgs"/> class.
		/// </summary>
		/// <param name="oldItems">Old items.</param>
		/// <param name="newItems">New items.</param>
		/// <param name="currentItems">Current items.</param>
		public SelectedItemsChangingEventArgs(IList oldItems, 
			IList newItems,
			IList currentItems)
            : base(oldItems, newItems, currentItems)
		{
		}
	}
}
