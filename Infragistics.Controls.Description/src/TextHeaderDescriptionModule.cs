/*
 * Forwards the context to TextHeaderDescriptionMetadata.Register, which registers TextHeader.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class TextHeaderDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            TextHeaderDescriptionMetadata.Register(context);
        }
    }
}
