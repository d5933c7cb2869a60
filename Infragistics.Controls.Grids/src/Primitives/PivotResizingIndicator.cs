/*
 * Templated indicator control with no behaviour of its own, hidden from design-time toolboxes. Its
 * look comes entirely from its default style.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Grids.Primitives
{
    [DesignTimeVisible(false)]
    public class PivotResizingIndicator : Control
    {
        public PivotResizingIndicator()
        {
            DefaultStyleKey = typeof(PivotResizingIndicator);
        }
    }
}
