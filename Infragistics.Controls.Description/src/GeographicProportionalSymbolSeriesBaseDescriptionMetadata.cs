/*
 * Builds the property-type table for the abstract proportional symbol base description and
 * registers it under its type name. The table holds only entries copied from the map series host
 * metadata, and no constructor is registered for this type.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class GeographicProportionalSymbolSeriesBaseDescriptionMetadata
    {
        /// <summary>
        /// Static and shared by every Register call. It stays null until the first call, then is
        /// filled once and reused.
        /// </summary>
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
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(context, metadata);
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("GeographicProportionalSymbolSeriesBase", _metadata);
        }
    }
}
