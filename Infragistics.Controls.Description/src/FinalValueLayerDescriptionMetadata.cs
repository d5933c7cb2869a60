/*
 * Builds the FinalValueLayer property map by first copying every AnnotationLayer entry and then
 * adding the layer's own entries. The map is cached statically and registered with a factory that
 * creates FinalValueLayerDescription instances. Each value is a type code, such as Number:double
 * for the padding fields or Brush for the color strings.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class FinalValueLayerDescriptionMetadata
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
			AnnotationLayerDescriptionMetadata.FillMetadata(context, metadata);
			// The target series is stored as a data reference string rather than as a nested
			// description.
			metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
			metadata["FinalValueSelectionMode"] = "ExportedType:string:FinalValueSelectionMode";
			metadata["AxisAnnotationTextColor"] = "Brush";
			metadata["AxisAnnotationBackground"] = "Brush";
			metadata["AxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["AxisAnnotationOutline"] = "Brush";
			metadata["AxisAnnotationPaddingLeft"] = "Number:double";
			metadata["AxisAnnotationPaddingTop"] = "Number:double";
			metadata["AxisAnnotationPaddingRight"] = "Number:double";
			metadata["AxisAnnotationPaddingBottom"] = "Number:double";
			metadata["AxisAnnotationStrokeThickness"] = "Number:double";
		}
		public static void Register(TypeDescriptionContext context)
		{
			FinalValueLayerDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FinalValueLayer", () => { return new FinalValueLayerDescription(); });
			context.Register("FinalValueLayer", _metadata);
		}
	}
}
