/*
 * Entry point that registers the range column series description by delegating to
 * RangeColumnSeriesDescriptionMetadata.Register.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;
    
    [DontObfuscate]
    public class RangeColumnSeriesDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            RangeColumnSeriesDescriptionMetadata.Register(context);
        }
    }
}
