/*
 * Entry point that registers price channel overlay support through its metadata class.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PriceChannelOverlayDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        PriceChannelOverlayDescriptionMetadata.Register(context);
    }
}
}
