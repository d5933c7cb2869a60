/*
 * Registers "AsyncCompletedEventArgs" with a context, pairing a constructor for the description
 * class with a metadata dictionary. FillMetadata adds no entries, so the registered dictionary is
 * always empty. It is built once and cached in a static field that every later Register call
 * reuses.
 */
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class AsyncCompletedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        /// <summary>
        /// Adds nothing, so the dictionary passed in keeps whatever entries it already had.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("AsyncCompletedEventArgs", () => { return new AsyncCompletedEventArgsDescription(); });
            context.Register("AsyncCompletedEventArgs", _metadata);
        }
    }
}
