/*
 * Registers the category X axis and numeric Y axis modules, then the chart core module. This is
 * the base set that DataChartCategoryDescriptionModule registers last.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartCategoryCoreDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            CategoryXAxisDescriptionModule.Register(context);
            NumericYAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
