/*
 * Registers the chart's default tooltip metadata directly through its metadata class, then the
 * shared DVInteractivity module.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartInteractivityDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            DataChartDefaultTooltipsDescriptionMetadata.Register(context);
            DVInteractivityDescriptionModule.Register(context);
        }
    }
}
