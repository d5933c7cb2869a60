/*
 * Registers the financial price series, then the financial core module with its axes and chart
 * core.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartFinancialDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            FinancialPriceSeriesDescriptionModule.Register(context);
            DataChartFinancialCoreDescriptionModule.Register(context);
        }
    }
}
