/*
 * Builds the polar line series table from the line-series base entries plus UnknownValuePlotting.
 * It then registers both a factory and the table under "PolarLineSeries", the same string the
 * description's Type returns.
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using Description = Infragistics.Controls.Description.Description;
public class PolarLineSeriesDescriptionMetadata
{
	private static Dictionary<string, string> _metadata;
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
	    if (_metadata == null) 
		{
	        _metadata = new Dictionary<string, string>();
			FillMetadata(context, _metadata);
		}
	}
	internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
	{
		PolarLineSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
		metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	// The name given here and to Register must stay equal to the Type string, or the factory
    	// and the table would be filed under a key different from the description's own type name.
    	context.RegisterDescriptionConstructor("PolarLineSeries",
	          () =>
	          {
	              return new PolarLineSeriesDescription();
	          }
	          );
    	context.Register("PolarLineSeries", _metadata);
	}
}
}
