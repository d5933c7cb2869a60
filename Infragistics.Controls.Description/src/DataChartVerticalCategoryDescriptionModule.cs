/*
 * Registers the bar series, then the vertical category core module with its numeric X and category
 * Y axes and chart core.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartVerticalCategoryDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            BarSeriesDescriptionModule.Register(context);
            DataChartVerticalCategoryCoreDescriptionModule.Register(context);
        }
    }
}
