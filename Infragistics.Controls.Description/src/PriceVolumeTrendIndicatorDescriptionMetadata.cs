/*
 * Copies the strategy-based indicator entries, unchanged, into this type's own table. It then
 * registers a factory and that table under "PriceVolumeTrendIndicator".
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using Description = Infragistics.Controls.Description.Description;
public class PriceVolumeTrendIndicatorDescriptionMetadata
{
	private static Dictionary<string, string> _metadata;
	/// <summary>
	/// Only the first call creates and fills the table; a second Register reuses it, so the context
	/// receives the same dictionary instance again.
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
		StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	context.RegisterDescriptionConstructor("PriceVolumeTrendIndicator",
	          () =>
	          {
	              return new PriceVolumeTrendIndicatorDescription();
	          }
	          );
    	context.Register("PriceVolumeTrendIndicator", _metadata);
	}
}
}
