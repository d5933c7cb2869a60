/*
 * Builds the spline area table from the polar line-series base entries plus Stiffness as a double.
 * It then registers a factory and that table under "PolarSplineAreaSeries".
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using Description = Infragistics.Controls.Description.Description;
public class PolarSplineAreaSeriesDescriptionMetadata
{
	private static Dictionary<string, string> _metadata;
	/// <summary>
	/// Lazily creates the static table; the first caller's context is the one passed down the fill
	/// chain.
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
		PolarLineSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
		metadata["Stiffness"] = "Number:double";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	context.RegisterDescriptionConstructor("PolarSplineAreaSeries",
	          () =>
	          {
	              return new PolarSplineAreaSeriesDescription();
	          }
	          );
    	context.Register("PolarSplineAreaSeries", _metadata);
	}
}
}
