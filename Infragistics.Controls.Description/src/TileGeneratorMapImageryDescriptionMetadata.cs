/*
 * Registers TileGeneratorMapImagery with a factory and a type-tag table. The table holds the
 * GeographicMapImagery entries plus one TileGenerator entry, is built once, and is shared by every
 * later Register call.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;

    /// <summary>
    /// Metadata for a TileGeneratorMapImageryDescription.
    /// </summary>
    public class TileGeneratorMapImageryDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
            GeographicMapImageryDescriptionMetadata.FillMetadata(context, metadata);

			// TileGenerator holds a TileGeneratorDescription object. Its tag is plain
			// ExportedType, without the ":string:" form used for string-valued exported types
			// elsewhere.
			metadata["TileGenerator"] = "ExportedType";

        }

        /// <summary>
        /// Registers the element with the provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TileGeneratorMapImagery", () => new TileGeneratorMapImageryDescription());
			context.Register("TileGeneratorMapImagery", _metadata);
        }
    }
}
