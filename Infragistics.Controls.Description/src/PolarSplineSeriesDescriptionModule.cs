/*
 * Entry point that registers polar spline series support through its metadata class.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PolarSplineSeriesDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        PolarSplineSeriesDescriptionMetadata.Register(context);
    }
}
}
