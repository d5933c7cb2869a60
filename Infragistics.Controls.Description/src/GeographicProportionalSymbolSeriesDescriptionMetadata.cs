/*
 * Maps each property of the proportional symbol series description to a type string on top of the
 * host series entries. The table is cached in a static dictionary built on the first Register
 * call. Register then adds both the table and a factory for new descriptions under the series type
 * name. Building the table also registers the size scale and brush scale metadata that the
 * RadiusScale and FillScale entries name.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class GeographicProportionalSymbolSeriesDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // The field is set before filling, so any later call finds it non-null. If filling
                // throws, the partly filled table stays and is never rebuilt.
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
                // These two registrations happen only on the first call, into that call's context.
                SizeScaleDescriptionMetadata.Register(context);
                BrushScaleDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Host entries go in first, so any key written below with the same name replaces the
            // inherited value through the indexer.
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(context, metadata);
            
            metadata["LatitudeMemberPath"] = "String";
            metadata["LongitudeMemberPath"] = "String";
            metadata["MarkerType"] = "ExportedType:string:MarkerType";
            metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["MarkerBrush"] = "Brush";
            metadata["MarkerOutline"] = "Brush";
            metadata["MaximumMarkers"] = "Number:int";
            metadata["RadiusMemberPath"] = "String";
            metadata["RadiusScale"] = "ExportedType:SizeScale";
            metadata["LabelMemberPath"] = "String";
            metadata["FillMemberPath"] = "String";
            metadata["FillScale"] = "ExportedType:BrushScale";
            metadata["FillScaleUseGlobalValues"] = "Boolean";
            metadata["MarkerOutlineUsesFillScale"] = "Boolean";
            metadata["MarkerOutlineBrightness"] = "Number:double";
            metadata["MarkerBrushBrightness"] = "Number:double";
            metadata["MarkerThickness"] = "Number:double";
            metadata["RadiusScaleUseGlobalValues"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor( "GeographicProportionalSymbolSeries", ()  => new GeographicProportionalSymbolSeriesDescription());
            context.Register("GeographicProportionalSymbolSeries", _metadata);
        }
    }
}
