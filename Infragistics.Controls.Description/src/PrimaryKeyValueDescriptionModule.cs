/*
 * Entry point that registers primary key value support through its metadata class.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PrimaryKeyValueDescriptionModule
{

    public static void Register(TypeDescriptionContext context)
    {
        PrimaryKeyValueDescriptionMetadata.Register(context);
    }
}
}
