/*
 * Builds and registers the property-type metadata for the FastStochasticOscillatorIndicator
 * description. The map is cached in a static dictionary, so it is filled once and then handed to
 * the supplied context along with a factory that creates new descriptions.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class FastStochasticOscillatorIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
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
			// Written after the base entries are copied, so this value wins if the base map
			// already holds a Period key.
			metadata["Period"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			FastStochasticOscillatorIndicatorDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FastStochasticOscillatorIndicator", () => { return new FastStochasticOscillatorIndicatorDescription(); });
			context.Register("FastStochasticOscillatorIndicator", _metadata);
		}
	}
}
