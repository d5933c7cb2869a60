/*
 * Builds and registers the property metadata for "ScatterTriangulationSeries" by adding nine
 * entries on top of the common series entries from SeriesDescriptionMetadata. Register adds no
 * constructor delegate, which fits the abstract description class. The first EnsureMetadata call
 * also registers the triangulation status event args metadata, so that type becomes known to the
 * context too.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Automation.Peers;
	using Windows = System.Windows;

    
    public class ScatterTriangulationSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
                // This runs only during the first build, so the event args type is registered
                // once, against the first context passed in.
                TriangulationStatusEventArgsDescriptionMetadata.Register(context);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            SeriesDescriptionMetadata.FillMetadata(context, metadata);
            metadata["XMemberPath"] = "String";
            metadata["YMemberPath"] = "String";
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["TrianglesSourceRef"] = "(w:TrianglesSource,wf:TrianglesSource)DataRef::object";
            metadata["TriangleVertexMemberPath1"] = "String";
            metadata["TriangleVertexMemberPath2"] = "String";
            metadata["TriangleVertexMemberPath3"] = "String";
            metadata["TriangulationStatusChangedRef"] = "EventRef::triangulationStatusChanged";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("ScatterTriangulationSeries", _metadata);
        }
    }
}
