using System.Windows.Controls;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents method that indicates whether an axis label should render. 
    /// </summary>
    /// <param name="p">The axis parameters for the label in question.</param>
    /// <param name="position">The center position for the label in question.</param>
    /// <param name="isLastLabel">A value indicating whether this is the last label being rendered.</param>
    /// <returns>True if the label should render; otherwise, false.</returns>
    internal delegate bool ShouldRenderLabelHandler(AxisRenderingParametersBase p, double position, bool isLastLabel);
}
