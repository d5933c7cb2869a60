/*
 * Builds the BollingerBandWidthIndicator map once from the strategy-based indicator map plus
 * Period and Multiplier. It then registers a factory and the map under that name.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class BollingerBandWidthIndicatorDescriptionMetadata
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
			// Inherited entries are copied first. The two own keys are written afterwards and
			// would win on a name clash.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
			metadata["Period"] = "Number:int";
			metadata["Multiplier"] = "Number:double";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Each time the context invokes this factory, it returns a fresh, unconfigured
			// instance.
			context.RegisterDescriptionConstructor("BollingerBandWidthIndicator", () => 
			{ 
				var instance = new BollingerBandWidthIndicatorDescription();
				return instance;
			});
			context.Register("BollingerBandWidthIndicator", _metadata);
		}
	}
}
