using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents routine to render axis strips for a specific <see cref="Axis"/> implementation.
    /// </summary>
    /// <param name="p">The axis parameters for which to render the axis strips.</param>
    /// <param name="geometry">A collection holding the target geometry to render the axis strips into.</param>
    /// <param name="startValue">Specifies the axis value to start the current strip at.</param>
    /// <param name="endValue">Specifies the axis value to end the current strip at.</param>
    internal delegate void RenderStripHandler(AxisRenderingParametersBase p, GeometryCollection geometry, double startValue, double endValue);
}
