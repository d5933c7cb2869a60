/*
 * Makes the same three calls as the category core module (category X axis, numeric Y axis, chart
 * core) as the base for the financial chart modules.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartFinancialCoreDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            CategoryXAxisDescriptionModule.Register(context);
            NumericYAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
