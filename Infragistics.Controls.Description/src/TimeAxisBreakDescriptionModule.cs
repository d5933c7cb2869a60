/*
 * Forwards the context to TimeAxisBreakDescriptionMetadata.Register, which registers TimeAxisBreak
 * and its metadata.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class TimeAxisBreakDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            TimeAxisBreakDescriptionMetadata.Register(context);
        }
    }
}
