/*
 * Registers five polar series types (area, line, scatter, spline and spline area). It then
 * registers the polar core module with its angle and radius axes and chart core.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartPolarDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            PolarAreaSeriesDescriptionModule.Register(context);
            PolarLineSeriesDescriptionModule.Register(context);
            PolarScatterSeriesDescriptionModule.Register(context);
            PolarSplineSeriesDescriptionModule.Register(context);
            PolarSplineAreaSeriesDescriptionModule.Register(context);
            DataChartPolarCoreDescriptionModule.Register(context);
        }
    }
}
