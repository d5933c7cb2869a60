using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents item state changed event data.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public class SelectedItemChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Gets item that is changed.
		/// </summary>
		[DontObfuscate]
		[JsonAPIPrimitiveValue]
		public object OldItem { get; internal set; }

		/// <summary>
		/// Gets item that is changed.
		/// </summary>
		[DontObfuscate]
		[JsonAPIPrimitiveValue]
		public object NewItem { get; internal set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectedItemChangedEventArgs"/> class.
		/// </summary>
		/// <param name="oldItem">The old item.</param>
		/// <param name="newItem">The new item.</param>
		public SelectedItemChangedEventArgs(object oldItem, object newItem)
		{
			// Both values are stored as given with no null check, so either may be null.
			this.OldItem = oldItem;
			this.NewItem = newItem;
		}
	}
}
