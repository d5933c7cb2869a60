/*
 * Registers the symbol series description with the context. A static table, built on the first
 * call, maps each of its nine properties to a type string on top of the host series entries. A
 * factory that creates new descriptions is registered under the same type name.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class GeographicSymbolSeriesDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Host entries go in first, so a same-named key set below overwrites the inherited
            // one.
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(context, metadata);
            
            metadata["LatitudeMemberPath"] = "String";
            metadata["LongitudeMemberPath"] = "String";
            metadata["MarkerType"] = "ExportedType:string:MarkerType";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
            metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["MarkerBrush"] = "Brush";
            metadata["MarkerOutline"] = "Brush";
            // MaximumMarkers is the only integer entry; the other numeric entry is typed as
            // double.
            metadata["MaximumMarkers"] = "Number:int";
            metadata["MarkerThickness"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // This runs on every call, unlike the table, which is filled once.
            context.RegisterDescriptionConstructor( "GeographicSymbolSeries", ()  => new GeographicSymbolSeriesDescription());
            context.Register("GeographicSymbolSeries", _metadata);
        }
    }
}
