/*
 * Declares a delegate that takes one BezierPoint and returns an integer.
 */
using System.Windows;

namespace Infragistics.Controls.Charts.Util
{
    internal delegate int BezierPointComparison(BezierPoint p);
}
