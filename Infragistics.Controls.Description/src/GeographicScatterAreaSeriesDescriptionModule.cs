/*
 * Entry point that registers the scatter area series metadata and its description constructor with
 * the given context by delegating to the metadata class.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class GeographicScatterAreaSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            GeographicScatterAreaSeriesDescriptionMetadata.Register(context);
        }		                        
    }
}
