/*
 * Module entry point that registers the detrended price oscillator indicator description by
 * calling its metadata class's Register.
 */
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DetrendedPriceOscillatorIndicatorDescriptionModule
    {
        static public void Register(TypeDescriptionContext context)
        {
            DetrendedPriceOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }
}
