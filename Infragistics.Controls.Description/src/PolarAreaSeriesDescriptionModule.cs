using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a module that can be registered to provides JS generation information.
    /// </summary>
    [DontObfuscate]
    public class PolarAreaSeriesDescriptionModule
    {
        /// <summary>
        /// Registers with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Delegates entirely to the metadata class, which owns the type key and property map.
            PolarAreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
