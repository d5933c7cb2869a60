/*
 * Entry point that registers the proportional symbol series metadata and its description
 * constructor with the given context by delegating to the metadata class.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class GeographicProportionalSymbolSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            GeographicProportionalSymbolSeriesDescriptionMetadata.Register(context);
        }		                        
    }
}
