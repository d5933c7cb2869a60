using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class BarFragmentDescriptionModule
    {
        /// <summary>
        /// Registers module code with the context.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // Registers the BarFragment constructor and metadata with the given context.
            BarFragmentDescriptionMetadata.Register(context);
        }
    }
}
