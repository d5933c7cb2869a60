using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class SplineAreaFragmentDescriptionModule
    {
        /// <summary>
        /// Registers module code with the context.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // Registers the SplineAreaFragment constructor and metadata with the context.
            SplineAreaFragmentDescriptionMetadata.Register(context);
        }
    }
}
