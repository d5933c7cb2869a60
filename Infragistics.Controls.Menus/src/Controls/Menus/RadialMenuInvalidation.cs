using System.Windows;

namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// Values rise with the amount of work they ask for, from none up to preparing a whole new
    /// frame.
    /// </summary>
    internal enum RadialMenuInvalidation
    {
        // No additional updates.
        None = 0,

        // The custom visuals should update and the menu should be rendered on the next frame.
        InvalidateCustomVisuals = 1,

        // Render the radial menu with a different frame.
        RenderFrame = 2,

        // Prepare a new frame for rendering.
        PrepareFrame = 3,
    }
}
