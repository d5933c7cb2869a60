using Infragistics.Controls.Charts.Util;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a method that indicates whether a series should render into the current window rectangle based on data range.
    /// </summary>
    /// <param name="viewportRect">The effective range of data still under consideration or in view.</param>
    /// <param name="windowRect">The overall viewport area for which all data is computed.</param>
    /// <returns>True if the series should render; otherwise, false.</returns>
    internal delegate bool ShouldRenderHandler(Rect viewportRect, Rect windowRect);
}
