namespace Infragistics.Olap.FlatData
{
	/// <summary>
	/// Defines the possible states that a <see cref="FlatLevel"/> can be in.
	/// </summary>
	public enum ExtendedVisibility
	{
		/// <summary>
		/// Indicates that a <see cref="FlatLevel"/> is visible in user interface.
		/// </summary>
		Visible,

		/// <summary>
		/// Indicates that a <see cref="FlatLevel"/> occupies no visible space in user interface.
		/// </summary>
		Collapsed,

		/// <summary>
		/// Indicates that a <see cref="FlatLevel"/> is hidden and occupies no visible space in user interface.
		/// </summary>
		Hidden
	}
}
