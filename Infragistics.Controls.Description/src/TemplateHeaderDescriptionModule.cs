/*
 * Forwards the context to TemplateHeaderDescriptionMetadata.Register, which also registers the
 * header's event-args description.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class TemplateHeaderDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            TemplateHeaderDescriptionMetadata.Register(context);
        }
    }
}
