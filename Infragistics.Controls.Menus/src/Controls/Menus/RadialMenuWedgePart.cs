namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// Names the drawn parts of a menu wedge, so each part can be told apart from the others.
    /// </summary>
    internal enum RadialMenuWedgePart
    {
        /// <summary>
        /// The FigurePart that represents the OuterRing (TOC icon + Arrow to cycle through the <see cref="RadialMenuItem"/> list)
        /// </summary>
        OuterRing,

        /// <summary>
        /// The main area of a wedge where a tool is shown.
        /// </summary>
        ToolArea,

        ToolCheckmark,
        ToolHighlight,
        OuterRingArrow,
        ColorWellPreview
    }
}
