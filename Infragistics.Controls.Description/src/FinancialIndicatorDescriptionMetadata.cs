/*
 * Builds and caches the FinancialIndicator property map by copying every FinancialSeries entry and
 * then adding the indicator's own entries. It registers the map without a constructor because the
 * description class is abstract.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class FinancialIndicatorDescriptionMetadata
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
			// Base entries are copied first, so any same-named key set below overwrites the base
			// value.
			FinancialSeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["DisplayType"] = "ExportedType:string:IndicatorDisplayType";
			metadata["IgnoreFirst"] = "Number:int";
			metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
			metadata["TrendLineBrush"] = "Brush";
			metadata["ActualTrendLineBrush"] = "Brush";
			metadata["TrendLineThickness"] = "Number:double";
			metadata["TrendLinePeriod"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			FinancialIndicatorDescriptionMetadata.EnsureMetadata(context);
			context.Register("FinancialIndicator", _metadata);
		}
	}
}
