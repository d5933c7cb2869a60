/*
 * Axis annotation frame type used by the final value layer; it adds no members to
 * AxisAnnotationFrame, so it exists as a distinct type for the layer's casts.
 */
using System.Windows;
using Infragistics.Collections;
using System.ComponentModel;
using System.Windows.Markup;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class FinalValueLayerFrame : AxisAnnotationFrame
    {
        public FinalValueLayerFrame()
        {
        }
    }
}
