/*
 * Registers a factory and the polar base entries, unchanged, under "PolarScatterSeries". The
 * scatter table holds the same keys as the base table but in its own dictionary instance.
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using Description = Infragistics.Controls.Description.Description;
public class PolarScatterSeriesDescriptionMetadata
{
	private static Dictionary<string, string> _metadata;
	/// <summary>
	/// The table is built once and reused by every later Register call.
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
    	context.RegisterDescriptionConstructor("PolarScatterSeries",
	          () =>
	          {
	              return new PolarScatterSeriesDescription();
	          }
	          );
    	context.Register("PolarScatterSeries", _metadata);
	}
}
}
