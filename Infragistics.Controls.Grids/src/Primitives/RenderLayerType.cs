namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Enumerates the types of rendering layers supported.
    /// </summary>
    internal enum RenderLayerType
    {
        /// <summary>
        /// The back-most layer type. Used for rendering cell backgrounds.
        /// </summary>
        Background = 0,

        /// <summary>
        /// The border layer type. Used for rendering headers and cell borders.
        /// </summary>
        Borders = 1,

        /// <summary>
        /// The point of the painters algorithm. Used for rendering text.
        /// </summary>
        Foreground = 2,

        /// <summary>
        /// The image layer type.  Used for rendering all images.
        /// </summary>
        Image = 3,

        /// <summary>
        /// The ImageBackground layer type. Used for rendering backgrounds that contain images
        /// </summary>
        ImageBackground = 4

    }
}
