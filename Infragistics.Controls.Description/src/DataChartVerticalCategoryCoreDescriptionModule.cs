/*
 * Registers the numeric X and category Y axes, then the chart core. This is the axis pair swapped
 * relative to the category core module.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartVerticalCategoryCoreDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            NumericXAxisDescriptionModule.Register(context);
            CategoryYAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
