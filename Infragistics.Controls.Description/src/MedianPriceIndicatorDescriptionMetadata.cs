/*
 * Builds once and caches a tag map holding only the itemwise strategy-based indicator entries,
 * then registers it with a constructor under MedianPriceIndicator.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	public class MedianPriceIndicatorDescriptionMetadata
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
		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			ItemwiseStrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
		}

		/// <summary>
		/// EnsureMetadata comes first so the static map is filled before context.Register receives
		/// it.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("MedianPriceIndicator", () => { return new MedianPriceIndicatorDescription(); });
			context.Register("MedianPriceIndicator", _metadata);
		}
	}

}
