/*
 * Registers the concrete shape series description with the context. It builds a cached
 * property-type table layered on the shape series base entries, registers the StyleShape event
 * argument metadata on the first build, and adds a factory that creates new
 * GeographicShapeSeriesDescription objects.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class GeographicShapeSeriesDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
                StyleShapeEventArgsDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Going through the shape base fill brings in the host entries and the three shape
            // entries. It also registers the shape data source metadata into this context.
            GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
            
            // The bracketed prefix lists two alternative names for each tagged key. For example,
            // ShapeFill lists ShapeStyle.Fill and ShapeFill.
            metadata["ShapeStyleSelectorRef"] = "(w:ShapeStyleSelector,wf:ShapeStyleSelector)DataRef::object";
            metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
            metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
            metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
            metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
            metadata["MarkerType"] = "ExportedType:string:MarkerType";
            metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["MarkerBrush"] = "Brush";
            metadata["MarkerOutline"] = "Brush";
            metadata["MarkerThickness"] = "Number:double";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
            metadata["StyleShapeRef"] = "EventRef::styleShape";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Each call of the registered factory yields a new description, while the table is
            // shared across calls.
            context.RegisterDescriptionConstructor( "GeographicShapeSeries", ()  => new GeographicShapeSeriesDescription());
            context.Register("GeographicShapeSeries", _metadata);
        }
    }
}
