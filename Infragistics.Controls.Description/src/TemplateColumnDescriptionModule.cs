/*
 * Forwards the context to TemplateColumnDescriptionMetadata.Register, so callers register that
 * type through this module.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class TemplateColumnDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            TemplateColumnDescriptionMetadata.Register(context);
        }
    }
}
