/*
 * Builds the average true range map once from the strategy-based entries plus an int period entry,
 * then registers a factory and that map under the indicator key.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class AverageTrueRangeIndicatorDescriptionMetadata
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
			// Period has the same type code here as in the average directional index map.
			metadata["Period"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AverageTrueRangeIndicator", () => new AverageTrueRangeIndicatorDescription());
			context.Register("AverageTrueRangeIndicator", _metadata);
		}
	}
}
