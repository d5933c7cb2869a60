/*
 * Registers a factory and a table under "PositiveVolumeIndexIndicator". The table is filled into
 * its own dictionary from the strategy-based indicator entries, with nothing added.
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using Description = Infragistics.Controls.Description.Description;
public class PositiveVolumeIndexIndicatorDescriptionMetadata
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
		StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	// The factory returns a new description on each call, so instances are never shared
    	// between callers.
    	context.RegisterDescriptionConstructor("PositiveVolumeIndexIndicator",
	          () =>
	          {
	              return new PositiveVolumeIndexIndicatorDescription();
	          }
	          );
    	context.Register("PositiveVolumeIndexIndicator", _metadata);
	}
}
}
