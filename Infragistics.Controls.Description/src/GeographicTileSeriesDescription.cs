using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Allows the display image tiles into the geographic map.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class GeographicTileSeriesDescription : GeographicShapeSeriesBaseDescription
    {
        /// <summary>
        /// Nested imagery description; changes inside it are not marked dirty on this series.
        /// </summary>
        GeographicMapImageryDescription _tileImagery = default(GeographicMapImageryDescription);
        /// <summary>
        /// Named without the "Ref" suffix, though the property and its dirty name include it.
        /// </summary>
        string _imageTilesReady = default(string);

        /// <summary>
        /// This name must agree with the key used wherever this series is registered.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GeographicTileSeries";
            }
        }

        /// <summary>
        /// Gets or sets the imagery that provides the map tiles.
        /// </summary>
        [ClientNameAttribute("tileImagery")]
        public GeographicMapImageryDescription TileImagery
        {
            get
            {
                return _tileImagery;
            }
            set
            {
                _tileImagery = value;
                this.MarkDirty("TileImagery");
            }
        }

        /// <summary>
        /// Gets or sets a reference to the handler for the event raised when all the image tiles are loaded.
        /// </summary>
        [NativePropertyAttribute]
        [ClientNameAttribute("imageTilesReadyRef")]
        public string ImageTilesReadyRef
        {
            // A handler reference string, kept as given.
            get
            {
                return _imageTilesReady;
            }
            set
            {
                // Native property: stored as a reference string, and the description does not
                // resolve it.
                _imageTilesReady = value;
                this.MarkDirty("ImageTilesReadyRef");
            }
        }
    }
}
