namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Describes options for invoke actions.
    /// </summary>
    public enum PivotInvokeAction
    {
        /// <summary>
        /// Command is invoked via keyboard.
        /// </summary>
        Keyboard,

        /// <summary>
        /// Command is invoked via MouseMove.
        /// </summary>
        MouseMove,

        /// <summary>
        /// Command is invoked via a mouse click or key press.
        /// </summary>
        Click,

        /// <summary>
        /// Command is invoked via code.
        /// </summary>
        Code
    }
}
