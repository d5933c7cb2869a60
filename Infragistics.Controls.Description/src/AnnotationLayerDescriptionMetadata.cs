/*
 * Fills a static map once with the series base entries plus the annotation layer's own property
 * type codes, then registers that map under the layer's key with each context given to Register.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class AnnotationLayerDescriptionMetadata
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
			SeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["UseIndex"] = "Boolean";
			metadata["UseLegend"] = "Boolean";
			metadata["CursorPosition"] = "Point";
			metadata["IsDefaultCrosshairDisabled"] = "Boolean";
			metadata["ShouldRenderAsOverlay"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Only metadata is registered; the description class is abstract, so no constructor is
			// added.
			context.Register("AnnotationLayer", _metadata);
		}
	}
}
