/*
 * Registers the indicator types, then the financial core module, so one call covers the indicators
 * plus the financial axes and chart core.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartFinancialIndicatorsDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            IndicatorsDescriptionModule.Register(context);
            DataChartFinancialCoreDescriptionModule.Register(context);
        }
    }
}
