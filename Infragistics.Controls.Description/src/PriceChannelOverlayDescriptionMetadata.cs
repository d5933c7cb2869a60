/*
 * Builds the price channel table from the financial overlay entries plus Period as an int. It then
 * registers a factory and the table under "PriceChannelOverlay".
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using Description = Infragistics.Controls.Description.Description;
public class PriceChannelOverlayDescriptionMetadata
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
		FinancialOverlayDescriptionMetadata.FillMetadata(context, metadata);
		// Set after the inherited fill, so this entry wins if the financial overlay table already
		// holds a Period key.
		metadata["Period"] = "Number:int";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	context.RegisterDescriptionConstructor("PriceChannelOverlay",
	          () =>
	          {
	              return new PriceChannelOverlayDescription();
	          }
	          );
    	context.Register("PriceChannelOverlay", _metadata);
	}
}
}
