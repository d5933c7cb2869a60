/*
 * Registers TextChangedEventArgs with a factory and a type-tag table that stays empty, because
 * FillMetadata adds nothing and merges no base table.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;

    /// <summary>
    /// Metadata for a TextChangedEventArgsDescription.
    /// </summary>
    public class TextChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context) {
            // The empty dictionary is non-null after the first call, so later calls skip the fill.
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
        }

        /// <summary>
        /// Registers the element with the provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TextChangedEventArgs", () => new TextChangedEventArgsDescription());
			// The context still receives a table for this type name, even though it has no
			// entries.
			context.Register("TextChangedEventArgs", _metadata);
        }
    }
}
