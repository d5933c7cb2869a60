namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Describes resizing directions.
    /// </summary>
    public enum ResizingDirection
    {
        /// <summary>
        /// Resizing is disabled.
        /// </summary>
        None,

        /// <summary>
        /// Top resizing.
        /// </summary>
        Top,

        /// <summary>
        /// Right resizing.
        /// </summary>
        Right,

        /// <summary>
        /// Bottom resizing.
        /// </summary>
        Bottom,

        /// <summary>
        /// Left resizing.
        /// </summary>
        Left
    }
}
