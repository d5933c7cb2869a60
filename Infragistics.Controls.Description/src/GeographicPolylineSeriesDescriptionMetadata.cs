using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods and metadata for serializing the <see cref="GeographicPolylineSeriesDescription"/> class.
	/// </summary>
	public class GeographicPolylineSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		// Static methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Initialize the members that are of a complex type. This is used to make it easier to register metadata 
				// ahead of time which is important for performance.
				
				_metadata = new Dictionary<string, string>();
				// StyleShapeEventArgs is registered once, together with the first fill of the
				// dictionary.
				FillMetadata(context, _metadata);
				 StyleShapeEventArgsDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context,  Dictionary<string, string> metadata)
		{
			GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
			// DataRef::object marks this as a reference to a client object with target paths,
			// unlike plain DataRef entries.
			metadata["ShapeStyleSelectorRef"] = "(w:ShapeStyleSelector,wf:ShapeStyleSelector)DataRef::object";
			metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
			metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
			// For the w target the path is nested as ShapeStyle.StrokeThickness, and for wf it is
			// flat.
			metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
			metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
			metadata["StyleShapeRef"] = "EventRef::styleShape";
		}
		// Registration
		/// <summary>
		/// Registers the GeographicPolylineSeriesDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory and the metadata use the same type key, so a client description can be
			// rebuilt as this series.
			context.RegisterDescriptionConstructor("GeographicPolylineSeries", () =>
				new GeographicPolylineSeriesDescription());
			context.Register("GeographicPolylineSeries", _metadata);
		}
	}
}
