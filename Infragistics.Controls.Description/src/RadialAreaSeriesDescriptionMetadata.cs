/*
 * Builds the radial area table from the anchored radial entries plus UnknownValuePlotting. It then
 * registers a factory and the table under "RadialAreaSeries".
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using Description = Infragistics.Controls.Description.Description;
public class RadialAreaSeriesDescriptionMetadata
{
	private static Dictionary<string, string> _metadata;
	/// <summary>
	/// The table is created and filled once, on the first call, and the same instance is handed to
	/// the context on every Register.
	/// </summary>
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
		AnchoredRadialSeriesDescriptionMetadata.FillMetadata(context, metadata);
		metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	context.RegisterDescriptionConstructor("RadialAreaSeries",
	          () =>
	          {
	              return new RadialAreaSeriesDescription();
	          }
	          );
    	context.Register("RadialAreaSeries", _metadata);
	}
}
}
