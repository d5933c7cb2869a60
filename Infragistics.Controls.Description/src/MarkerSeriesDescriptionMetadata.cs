/*
 * Builds and caches the marker series tag map on first use, starting from the series base entries
 * and adding eight marker entries.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	public class MarkerSeriesDescriptionMetadata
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
			SeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["MarkerType"] = @"ExportedType:string:MarkerType";
			metadata["MarkerTemplateRef"] = @"(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
			metadata["MarkerThickness"] = @"Number:double";
			metadata["ActualMarkerTemplateRef"] = @"(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
			metadata["MarkerBrush"] = @"Brush";
			metadata["ActualMarkerBrush"] = @"Brush";
			metadata["MarkerOutline"] = @"Brush";
			metadata["ActualMarkerOutline"] = @"Brush";
		}

		/// <summary>
		/// Unlike the concrete types, no description constructor is registered, since an abstract
		/// MarkerSeriesDescription cannot be instantiated. Only the map goes under MarkerSeries,
		/// and subclass metadata can reuse the internal FillMetadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("MarkerSeries", _metadata);
		}
	}

}
