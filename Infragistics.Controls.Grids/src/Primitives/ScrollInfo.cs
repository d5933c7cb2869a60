namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Represents the amount with which to scroll a scrollbar.
    /// </summary>
    internal enum ScrollInfoAmount
    {
        /// <summary>
        /// Decrement by a large amount.
        /// </summary>
        LargeDecrement,
        /// <summary>
        /// Decrement by a small amount.
        /// </summary>
        SmallDecrement,
        /// <summary>
        /// No amount. Used with tumb actions.
        /// </summary>
        NoAmount,
        /// <summary>
        /// Increment by a large amount.
        /// </summary>
        LargeIncrement,
        /// <summary>
        /// Increment by a small amount.
        /// </summary>
        SmallIncrement
    }

    /// <summary>
    /// Represents a scrollbars visibility/activation state.
    /// </summary>
    internal enum ScrollInfoBarVisibility
    {
        /// <summary>
        /// Scrollbar disabled
        /// (positioned in preferred location, visible, but can not be interacted with).
        /// </summary>
        Disabled,
        /// <summary>
        /// Scrollbar hidden. when the user hovers, the scrollbar will display expanded and interactive.
        /// </summary>
        Auto,
        /// <summary>
        /// Scrollbar Hidden. It is hidden until the user hovers and appears.
        /// </summary>
        Hidden,
        /// <summary>
        /// Scrollbar enabled
        /// (visible and interactive).
        /// </summary>
        Visible,
    }

    /// <summary>
    /// Represents the type of scrolling orientation.
    /// </summary>
    internal enum ScrollInfoOrientation
    {
        /// <summary>
        /// Horizontal grid scrolling.
        /// </summary>
        Horizontal,
        /// <summary>
        /// Vertical grid scrolling.
        /// </summary>
        Vertical
    }

    /// <summary>
    /// Represents the type of scroll touch action.
    /// </summary>
    internal enum ScrollInfoTouchAction
    {
        /// <summary>
        /// Touch drag scrolling.
        /// </summary>
        Drag,
        /// <summary>
        /// Sticky touch click scrolling.
        /// </summary>
        Click
    }
}
