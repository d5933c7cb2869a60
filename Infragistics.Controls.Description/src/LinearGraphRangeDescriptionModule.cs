/*
 * Registers the linear graph range's description metadata into the given context through its
 * metadata class.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class LinearGraphRangeDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            LinearGraphRangeDescriptionMetadata.Register(context);
        }
    }
}
