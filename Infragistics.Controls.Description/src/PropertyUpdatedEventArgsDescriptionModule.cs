/*
 * Entry point that registers property-updated event args support by forwarding to its metadata
 * class.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PropertyUpdatedEventArgsDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
    }
}
}
