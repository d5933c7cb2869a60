namespace Infragistics.Documents
{
	/// <summary>
	/// A value indicating how a span should be adjusted when there are changes to it's boundaries.
	/// </summary>
	public enum SpanTrackingMode
	{
		/// <summary>
		/// Indicates that that the span should be shrunk or grown depending on what the change is and 
		/// that the end points can not move.
		/// </summary>
		EdgeExclusive = 0,

		/// <summary>
		/// Indicates that that the span should be shrunk or grown depending on what the change is and 
		/// that both the end points can move.
		/// </summary>
		EdgeInclusive,

		/// <summary>
		/// Indicates that the left point should stay the same length and the right point should be realtive 
		/// to it's existing position when there are insertions at an edge.
		/// </summary>
		EdgePositive,

		/// <summary>
		/// Indicates that the right point should stay the same length and the left point should be realtive 
		/// to it's existing position when there are insertions at an edge.
		/// </summary>
		EdgeNegative
	}
}
