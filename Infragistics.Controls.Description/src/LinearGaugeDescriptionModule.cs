/*
 * Registers the full linear gauge by registering its core descriptions first, then the
 * interactivity descriptions, into the same context.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class LinearGaugeDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            LinearGaugeCoreDescriptionModule.Register(context);
            DVInteractivityDescriptionModule.Register(context);
        }
    }
}
