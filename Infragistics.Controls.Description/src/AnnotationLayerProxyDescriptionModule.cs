/*
 * Register takes a type description context but registers nothing, because its body is empty.
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class AnnotationLayerProxyDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            
        }
    }
}
