/*
 * Registers the chart annotation layers by calling each layer's description module in order. The
 * layers are crosshair, category tooltip, item tooltip, category item highlight, category
 * highlight, final value and callout.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartAnnotationDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            CrosshairLayerDescriptionModule.Register(context);
            CategoryToolTipLayerDescriptionModule.Register(context);
            ItemToolTipLayerDescriptionModule.Register(context);
            CategoryItemHighlightLayerDescriptionModule.Register(context);
            CategoryHighlightLayerDescriptionModule.Register(context);
            FinalValueLayerDescriptionModule.Register(context);
            CalloutLayerDescriptionModule.Register(context);
        }
    }
}
