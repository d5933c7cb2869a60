namespace Infragistics.Controls.Navigation.Implementation
{
	/// <summary>

	/// <para>Represents the method that will handle the ResolvingAxisValue event.</para>

	/// </summary>

	/// <param name="sender">Source that supplied the event.</param>

	/// <param name="args">Provides data for the ResolvingAxisValue event.</param>

	public delegate void ZoomSliderResolvingAxisValueEventHandler(object sender, ZoomSliderResolvingAxisValueEventArgs args);
}
