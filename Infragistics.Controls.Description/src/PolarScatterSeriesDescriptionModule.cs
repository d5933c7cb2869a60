/*
 * Entry point that registers polar scatter series support through its metadata class's Register.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PolarScatterSeriesDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        PolarScatterSeriesDescriptionMetadata.Register(context);
    }
}
}
