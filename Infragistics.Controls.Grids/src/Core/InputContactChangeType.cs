using System.ComponentModel;

namespace Infragistics.Controls.Core
{
	#region InputContactChangeType

	/// <summary>
	/// The type of change for the input contact.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal enum InputContactChangeType
	{
		/// <summary>
		/// There is no change in the input contact.
		/// </summary>
		None,

		/// <summary>
		/// The Left mouse button is pressed.
		/// </summary>
		MouseLeftButton,

		/// <summary>
		/// The Right mouse button is pressed.
		/// </summary>
		MouseRightButton,

		/// <summary>
		/// The Middle mouse button is pressed.
		/// </summary>
		MouseMiddleButton,

		/// <summary>
		/// Some other mouse button is pressed.
		/// </summary>
		MouseOtherButton,
	}

	#endregion //InputContactChangeType
}
