/*
 * Entry point that registers polar line series support by forwarding the context to its metadata
 * class.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PolarLineSeriesDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        PolarLineSeriesDescriptionMetadata.Register(context);
    }
}
}
