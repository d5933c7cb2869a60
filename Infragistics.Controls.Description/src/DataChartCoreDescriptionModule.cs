/*
 * Registers the number and date-time format specifier modules, then the chart's own description
 * metadata. Each chart core module shown here ends by calling this Register.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartCoreDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);
            DataChartDescriptionMetadata.Register(context);
        }
    }
}
