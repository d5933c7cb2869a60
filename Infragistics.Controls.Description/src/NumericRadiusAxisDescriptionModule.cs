using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a module that can be registered to provides JS generation information.
    /// </summary>
    [DontObfuscate]
    public class NumericRadiusAxisDescriptionModule
    {
        /// <summary>
        /// Registers with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Registration is delegated whole, so the type name and property map live only in the
            // metadata class.
            NumericRadiusAxisDescriptionMetadata.Register(context);
        }
    }
}
