namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents routine to render the axis line for a specific <see cref="Axis"/> implementation.
    /// </summary>
    /// <param name="p">The axis parameters for which to render the axis line.</param>
    internal delegate void RenderAxisLineHandler(AxisRenderingParametersBase p);
}
