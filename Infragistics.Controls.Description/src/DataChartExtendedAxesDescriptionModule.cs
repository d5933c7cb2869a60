/*
 * Registers the date-time category axis, the time-axis break, interval and label-format types, and
 * the time and ordinal time X axes.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartExtendedAxesDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            CategoryDateTimeXAxisDescriptionModule.Register(context);
            TimeAxisBreakDescriptionModule.Register(context);
            TimeAxisIntervalDescriptionModule.Register(context);
            TimeAxisLabelFormatDescriptionModule.Register(context);
            TimeXAxisDescriptionModule.Register(context);
            OrdinalTimeXAxisDescriptionModule.Register(context);
            // The chart core module is registered last, after every axis type.
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
