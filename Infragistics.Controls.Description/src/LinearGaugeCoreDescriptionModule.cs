/*
 * Registers the linear gauge's core descriptions: the gauge metadata, the graph range module and
 * the number format specifier module, all into one context.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class LinearGaugeCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            LinearGaugeDescriptionMetadata.Register(context);
            LinearGraphRangeDescriptionModule.Register(context);
            NumberFormatSpecifierDescriptionModule.Register(context);
        }
    }
}
