/*
 * Forwards the context to TextColumnDescriptionMetadata.Register, making TextColumn available
 * through this module.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class TextColumnDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            TextColumnDescriptionMetadata.Register(context);
        }
    }
}
