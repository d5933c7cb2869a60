/*
 * Records the text, legend item, series and data context for one legend entry; the three object
 * references are marked Weak.
 */
namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;

    internal class LegendItemInfo
    {
        internal string Text { get; set; }
        [Weak]
        internal object LegendItem { get; set; }
        [Weak]
        internal ILegendSeries Series { get; set; }
        [Weak]
        internal object DataContext { get; set; }
    }
}
