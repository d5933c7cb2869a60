/*
 * Registers under "PolarLineSeriesBase" the polar base entries, with nothing added and no
 * constructor. The line, spline and spline-area metadata classes reuse these entries through
 * FillMetadata.
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using Description = Infragistics.Controls.Description.Description;
public class PolarLineSeriesBaseDescriptionMetadata
{
	private static Dictionary<string, string> _metadata;
	/// <summary>
	/// Builds the cached table on first use; contexts passed to later calls are not consulted.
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
		PolarBaseDescriptionMetadata.FillMetadata(context, metadata);
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	context.Register("PolarLineSeriesBase", _metadata);
	}
}
}
