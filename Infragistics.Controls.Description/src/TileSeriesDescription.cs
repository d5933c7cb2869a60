namespace Infragistics.Controls.Description
{
    using System;
    using System.Windows;
    using Infragistics.Controls.Maps;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a TileSeries class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class TileSeriesDescription : ShapeSeriesBaseDescription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSeriesDescription" /> class.
        /// </summary>
        public TileSeriesDescription() {
        }

        /// <summary>
        /// Gets the type string of the description.
        /// </summary>
        public override string Type {
            get {
                return "TileSeries";
            }
        }

        /// <summary>
        /// Declared as the base imagery type so that any GeographicMapImagery subclass can be
        /// assigned.
        /// </summary>
        private GeographicMapImageryDescription _tileImagery;
        /// <summary>
        /// The Client proxy for the TileImagery on the server.
        /// </summary>
        [ClientName("tileImagery")]
        public GeographicMapImageryDescription TileImagery
        {
            get
            {
                return _tileImagery;
            }
            set
            {
                _tileImagery = value;
				// Only reassigning the reference marks this property dirty.
				MarkDirty("TileImagery");
            }
        }
    }
}
