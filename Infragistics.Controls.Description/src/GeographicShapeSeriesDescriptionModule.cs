/*
 * Entry point that registers the shape series metadata and description constructor with the given
 * context through the metadata class.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class GeographicShapeSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            GeographicShapeSeriesDescriptionMetadata.Register(context);
        }		                        
    }
}
