/*
 * Builds the LineSeries tag map by copying the base series tags and adding one entry, then
 * registers it with a constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	public class LineSeriesDescriptionMetadata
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
			// The base entries go in first, so an entry added below with the same key would
			// replace the inherited tag through the indexer.
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["UnknownValuePlotting"] = @"ExportedType:string:UnknownValuePlotting";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("LineSeries", () => { return new LineSeriesDescription(); });
			context.Register("LineSeries", _metadata);
		}
	}

}
