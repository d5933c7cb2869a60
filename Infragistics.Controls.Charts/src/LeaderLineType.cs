using System.Windows;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Specifies leader line rendering style.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [DontHide]
    public enum LeaderLineType
    {
        /// <summary>
        /// A straight line from point to point.
        /// </summary>
        Straight = 0,
        /// <summary>
        /// An arc segment from point to point.
        /// </summary>
        Arc = 1,
        /// <summary>
        /// A spline segment from point to point (line fitting the middle marker).
        /// </summary>
        Spline = 2
    }
}
