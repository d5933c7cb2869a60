namespace Infragistics.Controls.Navigation.Implementation
{
	/// <summary>

	/// <para>Provides data for the ResolvingAxisValue event.</para>

	/// </summary>

	public class ZoomSliderResolvingAxisValueEventArgs : System.EventArgs
	{
		/// <summary>

		/// <para>Gets the relative position in the range [0,1] that the thumb is about to snap to.</para>

		/// </summary>

		public double Position
		{
			get;
			internal set;
		}

		/// <summary>

		/// <para>Gets/sets the value that will be displayed in the callout corresponding to the thumb position.</para>

		/// </summary>
		
		public object Value
		{
			// Starts as the boxed position. A handler may replace it, and null shows an empty
			// callout.
			get;
			set;
		}
	}
}
