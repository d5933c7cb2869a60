/*
 * Entry point that registers radial area series support through its metadata class.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class RadialAreaSeriesDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        RadialAreaSeriesDescriptionMetadata.Register(context);
    }
}
}
