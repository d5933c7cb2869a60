/*
 * Entry point that registers polar spline area series support by forwarding the context to its
 * metadata class.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PolarSplineAreaSeriesDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        PolarSplineAreaSeriesDescriptionMetadata.Register(context);
    }
}
}
