using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class Stacked100AreaSeriesDescriptionModule
    {
        /// <summary>
        /// Registers module code with the context.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // Registers the Stacked100AreaSeries constructor and metadata with the context.
            Stacked100AreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
