/*
 * Declares a delegate that takes one SliceInfo value and returns an integer.
 */
namespace Infragistics.Controls.Charts
{
    internal delegate int SliceInfoUnaryComparison(SliceInfo s1);
}
