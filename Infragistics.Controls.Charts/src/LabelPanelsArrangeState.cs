/*
 * Eight plain double properties hold outer and inside extents for the bottom, top, left and right
 * sides, with no logic of their own.
 */
using System.Windows;
namespace Infragistics.Controls.Charts
{
    internal class LabelPanelsArrangeState
    {
        internal double Bottom { get; set; }
        internal double Top { get; set; }
        internal double InsideBottom { get; set; }
        internal double InsideTop { get; set; }
        internal double Left { get; set; }
        internal double Right { get; set; }
        internal double InsideLeft { get; set; }
        internal double InsideRight { get; set; }
    }
}
