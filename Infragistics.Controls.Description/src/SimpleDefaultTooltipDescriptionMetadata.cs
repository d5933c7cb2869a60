/*
 * Provides a Register entry point whose empty body adds nothing to the context.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Charts;

	[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class SimpleDefaultTooltipDescriptionMetadata
    {
        /// <summary>
        /// Leaves the given context unchanged.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
