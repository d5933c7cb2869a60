using Infragistics.Controls.Charts.Util;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents routine to render axis lines for a specific <see cref="Axis"/> implementation.
    /// </summary>
    /// <param name="p">The axis parameters for which to render the axis lines.</param>
    /// <param name="geometry">A collection holding the target geometry to render the axis lines into.</param>
    /// <param name="value">The line value for which to render an axis line into target geometry.</param>
    internal delegate void RenderLineHandler(AxisRenderingParametersBase p, GeometryCollection geometry, double value);
}
