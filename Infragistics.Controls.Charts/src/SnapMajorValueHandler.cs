using System.Windows.Controls;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents routine to snap the major value of an axis per interval.
    /// </summary>
    /// <param name="p">The axis rendering parameters holding the state for how the axis should be displayed.</param>
    /// <param name="value">The value of the axis closest to the interval.</param>
    /// <param name="absoluteIndex">The absolute index within the axis of the indivitual interval.</param>
    /// <param name="interval">The interval for which to step along the axis.</param>
    /// <returns>The snapped minor value.</returns>
    internal delegate double SnapMajorValueHandler(AxisRenderingParametersBase p, double value, int absoluteIndex, double interval);
}
