using System.Windows.Controls;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents method that indicates whether an axis should continue to render lines. 
    /// </summary>
    /// <param name="p">The axis parameters for the axis in question.</param>
    /// <param name="value">The axis value of the actual axis line.</param>
    /// <returns>True if the lines should be rendered; otherwise, false.</returns>
    internal delegate bool ShouldRenderLinesHandler(AxisRenderingParametersBase p, double value);
}
