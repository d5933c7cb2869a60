/*
 * Registers ArcGIS online imagery with the context by delegating to the metadata class's Register
 * method.
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ArcGISOnlineMapImageryDescriptionModule
    {


        public static void Register(TypeDescriptionContext context)
        {
            ArcGISOnlineMapImageryDescriptionMetadata.Register(context);
        }
    }
}
