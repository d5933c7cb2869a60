/*
 * Registers the category angle and numeric radius axes, then the chart core. It differs from the
 * polar core only in using a category angle axis.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartRadialCoreDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            CategoryAngleAxisDescriptionModule.Register(context);
            NumericRadiusAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
