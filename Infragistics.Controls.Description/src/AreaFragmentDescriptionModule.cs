using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class AreaFragmentDescriptionModule
    {
        /// <summary>
        /// Registers module code with the context.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // The only step here. It registers both the constructor and the metadata for
            // AreaFragment.
            AreaFragmentDescriptionMetadata.Register(context);
        }
    }
}
