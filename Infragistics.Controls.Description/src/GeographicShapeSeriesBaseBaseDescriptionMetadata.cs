/*
 * Builds and caches a property-type table for the abstract shape base-base description, copied
 * entirely from the map series host metadata. It registers the table by type name without any
 * constructor.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class GeographicShapeSeriesBaseBaseDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                // The context is used only to forward to the host metadata fill; later calls reuse
                // this table.
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(context, metadata);
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("GeographicShapeSeriesBaseBase", _metadata);
        }
    }
}
