/*
 * Registers the scatter area series description with the context. It adds a property-type table,
 * built once from the triangulating series entries plus three entries of its own, and a factory
 * that creates new descriptions.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class GeographicScatterAreaSeriesDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                // The color scale and triangulation status argument metadata are registered only
                // when the table is first built, into that first call's context.
                FillMetadata(context, _metadata);
                ColorScaleDescriptionMetadata.Register(context);
                TriangulationStatusEventArgsDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            GeographicXYTriangulatingSeriesDescriptionMetadata.FillMetadata(context, metadata);
            
            metadata["ColorMemberPath"] = "String";
            metadata["ColorScale"] = "ExportedType:ColorScale";
            // Stored as an event-reference entry rather than a plain string, although the
            // description class keeps the value as a string.
            metadata["TriangulationStatusChangedRef"] = "EventRef::triangulationStatusChanged";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor( "GeographicScatterAreaSeries", ()  => new GeographicScatterAreaSeriesDescription());
            context.Register("GeographicScatterAreaSeries", _metadata);
        }
    }
}
