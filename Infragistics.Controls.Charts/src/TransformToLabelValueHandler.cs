namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents routine to transform the numeric value of an axis line or label into its double equivalent, usually for rendering.
    /// </summary>
    /// <param name="p">The <see cref="AxisRenderingParametersBase"/> instance holding the current rendering state for an axis.</param>
    /// <param name="value">The value for which to find the numeric equivalent for drawing.</param>
    /// <returns>A value that is the numeric equivalent of the unscaled value specified which is taken from the axis at a specific interval.</returns>
    internal delegate double TransformToLabelValueHandler(AxisRenderingParametersBase p, double value);
}
