namespace Infragistics.Controls.Charts.Messaging
{
    /// <summary>
    /// Specifies if which mouse button was pressed or released.
    /// </summary>
    internal enum MouseButtonType
    {
        /// <summary>
        /// Indicates the click took place on the left mouse button.
        /// </summary>
        Left,

        /// <summary>
        /// Indicates the click took place on the right mouse button.
        /// </summary>
        Right
    }
}
