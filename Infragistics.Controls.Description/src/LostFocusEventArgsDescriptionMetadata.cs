/*
 * Registers the lost-focus event arguments description under the name LostFocusEventArgs, pairing
 * a constructor with a metadata dictionary built once and cached.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class LostFocusEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata; 

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        /// <summary>
        /// Adds no entries, so the registered dictionary is always empty, though it is still
        /// created and cached.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LostFocusEventArgs",  () =>
            {
                return new LostFocusEventArgsDescription();
            });
            // Passes the dictionary cached on the first call, so every registration shares the
            // same instance.
            context.Register("LostFocusEventArgs", _metadata);
        }

    }
}
