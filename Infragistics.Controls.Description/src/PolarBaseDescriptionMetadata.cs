/*
 * Builds the name-to-type-string table for polar series descriptions and registers it under
 * "PolarBase" with no constructor. It starts from the marker series entries and adds angle and
 * radius member paths, axis references, trend-line settings and clipping.
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using System;
using Description = Infragistics.Controls.Description.Description;
public class PolarBaseDescriptionMetadata
{
	/// <summary>
	/// One table shared by every Register call; it stays null until the first call fills it.
	/// </summary>
	private static Dictionary<string, string> _metadata;
	/// <summary>
	/// Fills the cache only on the first call; later calls reuse it and ignore the context they are
	/// given.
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
		// Runs first so that any key also set below replaces the inherited value, since the
		// indexer overwrites instead of throwing.
		MarkerSeriesDescriptionMetadata.FillMetadata(context, metadata);
		metadata["AngleMemberPath"] = "String";
		metadata["RadiusMemberPath"] = "String";
		metadata["AngleAxisRef"] = "(w:AngleAxis,wf:AngleAxis)DataRef::object";
		metadata["RadiusAxisRef"] = "(w:RadiusAxis,wf:RadiusAxis)DataRef::object";
		metadata["UseCartesianInterpolation"] = "Boolean";
		metadata["MaximumMarkers"] = "Number:int";
		metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
		metadata["TrendLineBrush"] = "Brush";
		metadata["ActualTrendLineBrush"] = "Brush";
		metadata["TrendLineThickness"] = "Number:double";
		metadata["TrendLinePeriod"] = "Number:int";
		metadata["TrendLineZIndex"] = "Number:int";
		metadata["ClipSeriesToBounds"] = "Boolean";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	context.Register("PolarBase", _metadata);
	}
}
}
