namespace Infragistics.Documents
{
	/// <summary>
	/// A value indicating how a point should be moved when there is a change inside of the point.
	/// </summary>
	public enum PointTrackingMode
	{
		/// <summary>
		/// Indicates that the point should be moved left.
		/// </summary>
		Positive = 0,

		/// <summary>
		/// Indicates that the point should be moved right.
		/// </summary>
		Negative
	}
}
