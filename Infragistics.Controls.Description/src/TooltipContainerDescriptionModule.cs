/*
 * Provides a Register entry point whose empty body registers nothing.
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
public class TooltipContainerDescriptionModule
    {
        /// <summary>
        /// Leaves the given context unchanged.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
        }


    }

}
