/*
 * Forwards the context to TemplateSectionHeaderDescriptionMetadata.Register, which registers the
 * section header and its event-args description.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class TemplateSectionHeaderDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            TemplateSectionHeaderDescriptionMetadata.Register(context);
        }
    }
}
