/*
 * Registers "SelectedItemChangedEventArgs" with a factory for its description and a statically
 * cached metadata map. The map has no base entries to copy and lists only OldItem and NewItem,
 * both tagged Unknown to match their object type. SelectedItemChangingEventArgsDescriptionMetadata
 * reuses FillMetadata to get these two entries before adding its own.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    using System.Windows.Automation.Peers;
	using Windows = System.Windows;

    
    public class SelectedItemChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["OldItem"] = "Unknown";
            metadata["NewItem"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemChangedEventArgs", delegate {
                return new SelectedItemChangedEventArgsDescription();
            });
            context.Register("SelectedItemChangedEventArgs", _metadata);
        }
    }
}
