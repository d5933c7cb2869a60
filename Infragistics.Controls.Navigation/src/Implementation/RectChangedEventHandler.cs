using System.Windows;

namespace Infragistics.Controls.Navigation.Implementation
{
	/// <summary>

	/// Represents the method that will handle the WindowRectChanged event of the XamZoomSlider control

	/// </summary>

	/// <param name="sender">Origin of the event</param>

	/// <param name="args">Event arguments</param>

	public delegate void RectChangedEventHandler(object sender, RectChangedEventArgs args);
}
