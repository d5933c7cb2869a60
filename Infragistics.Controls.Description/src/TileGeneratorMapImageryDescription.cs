namespace Infragistics.Controls.Description
{
    using System;
    using System.Windows;
    using Infragistics.Controls.Maps;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a TileGeneratorMapImagery class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class TileGeneratorMapImageryDescription : GeographicMapImageryDescription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileGeneratorMapImageryDescription" /> class.
        /// </summary>
        public TileGeneratorMapImageryDescription() {
        }

        /// <summary>
        /// Gets the type string of the description.
        /// </summary>
        public override string Type {
            get {
                return "TileGeneratorMapImagery";
            }
        }

        /// <summary>
        /// Holds a nested description. Replacing the reference marks it dirty; changes made inside
        /// the nested object are not tracked by this setter.
        /// </summary>
        private TileGeneratorDescription _tileGenerator;
        /// <summary>
        /// The Client proxy for the TileGenerator on the server.
        /// </summary>
        [ClientName("tileGenerator")]
        public TileGeneratorDescription TileGenerator
        {
            get
            {
                return _tileGenerator;
            }
            set
            {
                _tileGenerator = value;
				MarkDirty("TileGenerator");
            }
        }
    }
}
