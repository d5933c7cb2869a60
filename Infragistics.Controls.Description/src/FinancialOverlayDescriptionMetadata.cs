/*
 * Builds and caches the FinancialOverlay property map, which is the FinancialSeries entries plus
 * IgnoreFirst. It registers the map without a constructor because the description class is
 * abstract.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class FinancialOverlayDescriptionMetadata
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
			FinancialSeriesDescriptionMetadata.FillMetadata(context, metadata);
			// Set after the base entries, so it overwrites any IgnoreFirst key the base map might
			// hold.
			metadata["IgnoreFirst"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			FinancialOverlayDescriptionMetadata.EnsureMetadata(context);
			context.Register("FinancialOverlay", _metadata);
		}
	}
}
