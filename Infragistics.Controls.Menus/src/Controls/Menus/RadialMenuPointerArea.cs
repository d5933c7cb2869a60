namespace Infragistics.Controls.Menus
{
    using System.Diagnostics.CodeAnalysis;

    // Used to identify information about a radial menu element.
    internal enum RadialMenuPointerArea
    {
        // The id does not refer to a specific item within the radial menu, but was created for use
        // with updating the state machine if mouse events occur somewhere else on the control.
        None,

        // A button has pointer events subscribed for updating UIState.
        OuterRingButton,

        // A tool has pointer events subscribed for updating UIState.
        ToolArea,

        // The inner button has pointer events subscribed for updating UIState.
        CenterButton,

        // The menu is disabled; not visible in the state machine because no events should be sent.
        [SuppressMessage("Microsoft.Naming", 
                         "CA1720:TypeNamesShouldNotMatchNames", 
                         MessageId = "object", 
                         Justification = "Explicitly identifies the enabled state of the menu.")]
        DisabledMenu 
    }
}
