/*
 * Registers "SelectedItemsChangingEventArgs" with a constructor delegate and its own statically
 * cached metadata map. FillMetadata copies the three collection entries from the changed-args
 * metadata and then adds Cancel as a Boolean, giving four keys in all. The first Register call
 * fixes the map's contents; later calls reuse the same dictionary and only register the delegate
 * and the map again.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Automation.Peers;
	using Windows = System.Windows;

    
    public class SelectedItemsChangingEventArgsDescriptionMetadata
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
            SelectedItemsChangedEventArgsDescriptionMetadata.FillMetadata(context, metadata);
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemsChangingEventArgs", delegate {
                return new SelectedItemsChangingEventArgsDescription();
            });
            context.Register("SelectedItemsChangingEventArgs", _metadata);
        }
    }
}
