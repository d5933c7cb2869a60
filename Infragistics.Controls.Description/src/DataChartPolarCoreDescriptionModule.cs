/*
 * Registers the numeric angle and numeric radius axes, then the chart core module.
 * DataChartPolarDescriptionModule calls this after its series.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartPolarCoreDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            NumericAngleAxisDescriptionModule.Register(context);
            NumericRadiusAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
