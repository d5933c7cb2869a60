/*
 * Fills a static map on first use with the financial overlay entries followed by Period and
 * Multiplier. It then registers the map and a new-instance factory under BollingerBandsOverlay.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class BollingerBandsOverlayDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The null check means the build happens once. The context passed on that first call
			// is the only one FillMetadata sees.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			FinancialOverlayDescriptionMetadata.FillMetadata(context, metadata);
			metadata["Period"] = "Number:int";
			metadata["Multiplier"] = "Number:double";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("BollingerBandsOverlay", () => 
			{ 
				var instance = new BollingerBandsOverlayDescription();
				return instance;
			});
			context.Register("BollingerBandsOverlay", _metadata);
		}
	}
}
