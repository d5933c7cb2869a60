/*
 * Declares a delegate that takes two SliceInfo values and returns an integer.
 */
namespace Infragistics.Controls.Charts
{
    internal delegate int SliceInfoComparison(SliceInfo s1, SliceInfo s2);
}
