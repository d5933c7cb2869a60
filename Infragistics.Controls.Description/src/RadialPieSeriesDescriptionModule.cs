/*
 * Entry point that registers the radial pie series description through
 * RadialPieSeriesDescriptionMetadata.Register.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;
    
    [DontObfuscate]
    public class RadialPieSeriesDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            RadialPieSeriesDescriptionMetadata.Register(context);
        }
    }
}
