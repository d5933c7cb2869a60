/*
 * Entry point that registers positive volume index indicator support by forwarding to its metadata
 * class.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PositiveVolumeIndexIndicatorDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        PositiveVolumeIndexIndicatorDescriptionMetadata.Register(context);
    }
}
}
