/*
 * Registers the MarketFacilitationIndexIndicator tag map and constructor. The map holds exactly
 * the itemwise strategy-based indicator entries, because FillMetadata adds none of its own.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	public class MarketFacilitationIndexIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The map is built once and kept in a static field, so later Register calls reuse the same
		/// dictionary instance.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			ItemwiseStrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("MarketFacilitationIndexIndicator", () => { return new MarketFacilitationIndexIndicatorDescription(); });
			context.Register("MarketFacilitationIndexIndicator", _metadata);
		}
	}

}
