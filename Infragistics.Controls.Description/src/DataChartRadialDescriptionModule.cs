/*
 * Registers four radial series types (area, column, line and pie), then the radial core module
 * with its axes and chart core.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartRadialDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            RadialAreaSeriesDescriptionModule.Register(context);
            RadialColumnSeriesDescriptionModule.Register(context);
            RadialLineSeriesDescriptionModule.Register(context);
            RadialPieSeriesDescriptionModule.Register(context);
            DataChartRadialCoreDescriptionModule.Register(context);
        }
    }
}
