/*
 * Declares an internal event handler that takes a sender and DescriptionRefValueChangedEventArgs.
 */
namespace Infragistics.Controls.Description
{
    internal delegate void DescriptionRefValueChangedEventHandler(object sender, DescriptionRefValueChangedEventArgs args);
}
