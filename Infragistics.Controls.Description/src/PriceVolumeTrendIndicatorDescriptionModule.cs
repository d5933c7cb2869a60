/*
 * Entry point that registers price volume trend indicator support by forwarding to its metadata
 * class.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PriceVolumeTrendIndicatorDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        PriceVolumeTrendIndicatorDescriptionMetadata.Register(context);
    }
}
}
