/*
 * Entry point that registers the radial line series description by passing the context to
 * RadialLineSeriesDescriptionMetadata.Register.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;
    
    [DontObfuscate]
    public class RadialLineSeriesDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            RadialLineSeriesDescriptionMetadata.Register(context);
        }
    }
}
