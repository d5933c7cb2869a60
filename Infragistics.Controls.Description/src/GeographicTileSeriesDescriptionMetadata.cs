/*
 * Builds one shared map from each property name of the tile series description to a type tag, and
 * registers it with a constructor under the name GeographicTileSeries. Register runs
 * EnsureMetadata first, so the map exists before context.Register receives it. The map starts with
 * the shape series base entries and then gets the two tile entries.
 */
using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GeographicTileSeriesDescription"/>.
	/// </summary>
	public class GeographicTileSeriesDescriptionMetadata
	{
		#region Fields

        /// <summary>
        /// Stays null until the first Register call, and every later call reuses the same filled
        /// map.
        /// </summary>
        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(context, _metadata);

                // Runs only on that first pass, after the map is filled, and also registers the
                // imagery and tiles-ready event args descriptions.
                GeographicMapImageryDescriptionMetadata.Register(context);
				ImageTilesReadyEventArgsDescriptionMetadata.Register(context);

            }
        }

        #endregion // Fields

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
            
                metadata["TileImagery"] = "ExportedType:GeographicMapImagery";

                metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor("GeographicTileSeries", () => new GeographicTileSeriesDescription());
            context.Register("GeographicTileSeries", _metadata);
        }
	}
}
