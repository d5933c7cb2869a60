/*
 * Builds the radial column table from the anchored radial entries plus RadiusX and RadiusY as
 * doubles. It then registers a factory and the table under "RadialColumnSeries".
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using Description = Infragistics.Controls.Description.Description;
public class RadialColumnSeriesDescriptionMetadata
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
		AnchoredRadialSeriesDescriptionMetadata.FillMetadata(context, metadata);
		metadata["RadiusX"] = "Number:double";
		metadata["RadiusY"] = "Number:double";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	// The factory lambda creates a fresh description on every call, so the context can build
    	// any number of independent instances by name.
    	context.RegisterDescriptionConstructor("RadialColumnSeries",
	          () =>
	          {
	              return new RadialColumnSeriesDescription();
	          }
	          );
    	context.Register("RadialColumnSeries", _metadata);
	}
}
}
