using System.Windows.Controls;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents mathod that indicates whether an axis label should render content.
    /// </summary>
    /// <param name="p">The axis parameters for the label in question.</param>
    /// <param name="value">The value of the actual label inside the axis.</param>
    /// <returns>True if the the content should be rendered; otherwise, false.</returns>
    internal delegate bool ShouldRenderContentHandler(AxisRenderingParametersBase p, double value);
}
