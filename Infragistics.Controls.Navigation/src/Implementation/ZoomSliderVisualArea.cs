namespace Infragistics.Controls.Navigation.Implementation
{
	/// <summary>

	/// <para>Indicates which part of the zoom slider is being interacted with.</para>

	/// </summary>

	internal enum ZoomSliderVisualArea
	{

		/// <summary>

		/// This is the lower thumb that controls the start of the selection range.

		/// </summary>

		LowerThumb,

		/// <summary>

		/// This is the higher thumb that controls the end of the selection range.

		/// </summary>

		HigherThumb,

		/// <summary>

		/// This denotes the part of the element the selects a range of data for zoom.

		/// </summary>

		RangeThumb,

		/// <summary>

		/// This denotes the area to the left of the lower thumb.

		/// </summary>

		LowerShade,

		/// <summary>

		/// This denotes the area to the right of the higher thumb.

		/// </summary>

		HigherShade,

		/// <summary>

		/// This represents the bar slider that represents the track.

		/// </summary>

		Bar,

		/// <summary>

		/// No area is indicated.

		/// </summary>

		None
	}
}
