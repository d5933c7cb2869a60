using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class SplineFragmentDescriptionModule
    {
        /// <summary>
        /// Registers module code with the context.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // Registers the SplineFragment constructor and metadata.
            SplineFragmentDescriptionMetadata.Register(context);
        }
    }
}
