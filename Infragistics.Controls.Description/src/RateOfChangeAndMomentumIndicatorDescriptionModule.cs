/*
 * Entry point that registers the rate of change and momentum indicator description by delegating
 * to its metadata class.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;
    
    [DontObfuscate]
    public class RateOfChangeAndMomentumIndicatorDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            RateOfChangeAndMomentumIndicatorDescriptionMetadata.Register(context);
        }
    }
}
