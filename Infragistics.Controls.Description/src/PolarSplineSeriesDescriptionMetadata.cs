/*
 * Builds the polar spline table from the line-series base entries plus Stiffness, then registers a
 * factory and the table under "PolarSplineSeries". Its keys match the spline area table's, but
 * they live in a separate dictionary.
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using Description = Infragistics.Controls.Description.Description;
public class PolarSplineSeriesDescriptionMetadata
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
		metadata["Stiffness"] = "Number:double";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    // Fills the cache before registering, so Register never receives a null table.
	    EnsureMetadata(context);
    	context.RegisterDescriptionConstructor("PolarSplineSeries",
	          () =>
	          {
	              return new PolarSplineSeriesDescription();
	          }
	          );
    	context.Register("PolarSplineSeries", _metadata);
	}
}
}
