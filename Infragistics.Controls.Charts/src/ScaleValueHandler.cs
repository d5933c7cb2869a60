namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents routine to scale a value for a specific <see cref="Axis"/> implementation.
    /// </summary>
    /// <param name="p">The axis parameters associated with the specific Axis type.</param>
    /// <param name="value">The unscaled value to transform.</param>
    /// <returns>A scaled value for the axis.</returns>
    internal delegate double ScaleValueHandler(AxisRenderingParametersBase p, double value);
}
