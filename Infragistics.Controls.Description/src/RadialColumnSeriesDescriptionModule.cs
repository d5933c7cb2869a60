/*
 * Entry point that registers radial column series support by forwarding the context to its
 * metadata class.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class RadialColumnSeriesDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        RadialColumnSeriesDescriptionMetadata.Register(context);
    }
}
}
