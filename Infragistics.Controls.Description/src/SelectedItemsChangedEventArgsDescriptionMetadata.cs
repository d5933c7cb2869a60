/*
 * Registers "SelectedItemsChangedEventArgs" with a factory for its description and a metadata map
 * built once into a static dictionary. The map has no base entries and gives OldItems, NewItems
 * and CurrentItems the same collection descriptor, since all three are object arrays.
 * SelectedItemsChangingEventArgsDescriptionMetadata calls FillMetadata here to start its own map
 * with these three keys.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Automation.Peers;
	using Windows = System.Windows;

    
    public class SelectedItemsChangedEventArgsDescriptionMetadata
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
            metadata["OldItems"] = "Collection:object:ObjectCollection:Object";
            metadata["NewItems"] = "Collection:object:ObjectCollection:Object";
            metadata["CurrentItems"] = "Collection:object:ObjectCollection:Object";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemsChangedEventArgs", delegate {
                return new SelectedItemsChangedEventArgsDescription();
            });
            context.Register("SelectedItemsChangedEventArgs", _metadata);
        }
    }
}
