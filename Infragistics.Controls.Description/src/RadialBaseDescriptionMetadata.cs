/*
 * Builds the radial base table from the marker series entries plus the two axis references and the
 * clipping flag. It registers the table under "RadialBase" with no factory, since the description
 * is abstract.
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using System;
using Description = Infragistics.Controls.Description.Description;
public class RadialBaseDescriptionMetadata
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
		MarkerSeriesDescriptionMetadata.FillMetadata(context, metadata);
		// The polar and radial tables both add an AngleAxisRef entry, but each fills its own table
		// separately from the marker series entries.
		metadata["AngleAxisRef"] = "(w:AngleAxis,wf:AngleAxis)DataRef::object";
		metadata["ValueAxisRef"] = "(w:ValueAxis,wf:ValueAxis)DataRef::object";
		metadata["ClipSeriesToBounds"] = "Boolean";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	context.Register("RadialBase", _metadata);
	}
}
}
