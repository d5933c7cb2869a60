using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents item state changing event data.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	public class SelectedItemChangingEventArgs : SelectedItemChangedEventArgs
	{
		/// <summary>
		/// Gets or sets whether this event should be canceled.
		/// </summary>
		[DontObfuscate]
		public bool Cancel { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectedItemChangingEventArgs"/> class.
		/// </summary>
		/// <param name="oldItem">Old item.</param>
		/// <param name="newItem">New item.</param>
		public SelectedItemChangingEventArgs(object oldItem, object newItem)
            : base(oldItem, newItem)
		{
		}
	}
}
