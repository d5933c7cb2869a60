/*
 * Caches the property-type table for the abstract shape series base description. It adds shape
 * member, shapefile data source and filter resolution entries to the host series entries, then
 * registers the table by type name without a constructor.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class GeographicShapeSeriesBaseDescriptionMetadata
    {
        /// <summary>
        /// Static and shared by every context; null until the first Register call.
        /// </summary>
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
            // Registers the data source type used by ShapefileDataSource in every context.
            ShapeDataSourceDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(context, metadata);
            // This runs only while the table is first built; EnsureMetadata also registers the
            // data source on each call.
            ShapeDataSourceDescriptionMetadata.Register(context);
            
            metadata["ShapeMemberPath"] = "String";
            metadata["ShapefileDataSource"] = "ExportedType:ShapefileConverter";
            metadata["ShapeFilterResolution"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("GeographicShapeSeriesBase", _metadata);
        }
    }
}
