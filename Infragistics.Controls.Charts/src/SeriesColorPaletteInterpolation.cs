namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Specifies whether to interpolate a palette
    /// </summary>
    public enum SeriesColorPaletteInterpolation
    {
        /// <summary>
        /// Do not interpolate the SeriesColorPaletteBrushes
        /// </summary>
        None,

        /// <summary>
        /// Interpolate the SeriesColorPaletteBrushes in an ARGB space
        /// </summary>
        ARGB,

        /// <summary>
        /// Interpolate the SeriesColorPaletteBrushes in an AHSV space
        /// </summary>
        AHSV
    }

}
