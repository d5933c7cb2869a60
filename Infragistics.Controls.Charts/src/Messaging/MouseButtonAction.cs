namespace Infragistics.Controls.Charts.Messaging
{
    /// <summary>
    /// Specifies the physical state of the mouse button
    /// </summary>
    internal enum MouseButtonAction
    {
        /// <summary>
        /// Records whether a button was pressed or released.
        /// </summary>
        Up,
        Down
    }
}
