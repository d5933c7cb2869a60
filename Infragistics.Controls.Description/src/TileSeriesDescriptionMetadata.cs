/*
 * Registers TileSeries with a factory and a table of ShapeSeriesBase entries plus TileImagery. On
 * first use it also registers GeographicMapImagery, which is the type named in the TileImagery
 * tag.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;

    /// <summary>
    /// Metadata for a TileSeriesDescription.
    /// </summary>
    public class TileSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
			// This call sits inside the null check. Only the first TileSeries Register call
			// registers GeographicMapImagery, and later contexts get only the TileSeries
			// registrations from here.
			GeographicMapImageryDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
            ShapeSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);

			// The qualifier names GeographicMapImagery, the description type held by the
			// TileImagery property.
			metadata["TileImagery"] = "ExportedType:GeographicMapImagery";

        }

        /// <summary>
        /// Registers the element with the provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TileSeries", () => new TileSeriesDescription());
			context.Register("TileSeries", _metadata);
        }
    }
}
