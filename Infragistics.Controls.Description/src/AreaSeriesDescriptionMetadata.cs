/*
 * Builds the area series map once from the horizontal anchored category entries plus one
 * exported-type entry, then registers both a factory and that map under the AreaSeries key.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class AreaSeriesDescriptionMetadata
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
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Ties the AreaSeries key to a lambda that creates a new AreaSeriesDescription on each
			// call.
			context.RegisterDescriptionConstructor("AreaSeries", () => new AreaSeriesDescription());
			context.Register("AreaSeries", _metadata);
		}
	}
}
