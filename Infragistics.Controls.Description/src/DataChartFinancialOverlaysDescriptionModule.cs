/*
 * Registers the overlay types, then the financial core module, so one call covers the overlays
 * plus the financial axes and chart core.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartFinancialOverlaysDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            OverlaysDescriptionModule.Register(context);
            DataChartFinancialCoreDescriptionModule.Register(context);
        }
    }
}
