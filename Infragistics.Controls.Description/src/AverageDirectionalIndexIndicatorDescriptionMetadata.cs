/*
 * Builds the indicator map once from the strategy-based entries plus an int period entry, then
 * registers a factory and that map under the indicator key with each context.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class AverageDirectionalIndexIndicatorDescriptionMetadata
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
			metadata["Period"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory is registered before the metadata map and creates a fresh description on
			// each call.
			context.RegisterDescriptionConstructor("AverageDirectionalIndexIndicator", () => new AverageDirectionalIndexIndicatorDescription());
			context.Register("AverageDirectionalIndexIndicator", _metadata);
		}
	}
}
