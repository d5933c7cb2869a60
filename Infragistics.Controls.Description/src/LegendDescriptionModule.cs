/*
 * Registers the legend's description metadata into the given type description context through its
 * metadata class.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class LegendDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            LegendDescriptionMetadata.Register(context);
        }
    }
}
