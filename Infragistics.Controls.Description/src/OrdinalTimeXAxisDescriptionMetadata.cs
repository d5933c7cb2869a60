/*
 * Lazily builds a static map of OrdinalTimeXAxis property names to type strings. It starts from
 * the CategoryXAxis entries and adds four more: a member path, a label format collection, and two
 * dates. Register fills the map on its first call, then registers a description factory and the
 * map under "OrdinalTimeXAxis".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="OrdinalTimeXAxis"/> objects.
    /// </summary>
    public class OrdinalTimeXAxisDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                // The cache is built once, so only the context from the first call feeds
                // FillMetadata.
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			CategoryXAxisDescriptionMetadata.FillMetadata(context, metadata);

			// These entries are added after the base fill, so any inherited key with the same name
			// is overwritten.
			metadata["DateTimeMemberPath"] = "String";
			metadata["LabelFormats"] = "Collection:TimeAxisLabelFormat:TimeAxisLabelFormatCollection:TimeAxisLabelFormat";
			metadata["MinimumValue"] = "Date";
			metadata["MaximumValue"] = "Date";
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Without this call, context.Register below would receive a null map on first use.
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor("OrdinalTimeXAxis", () => new OrdinalTimeXAxisDescription() );
			context.Register("OrdinalTimeXAxis", _metadata);
        }
    }
}
