/*
 * Registers "SelectedItemChangingEventArgs" with a constructor delegate and a metadata map cached
 * in its own static dictionary. FillMetadata first copies OldItem and NewItem from the
 * changed-args metadata and then adds Cancel as a Boolean, so the map ends with three keys. The
 * dictionary is separate from the changed-args one, so filling this map leaves that one untouched.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Automation.Peers;
	using Windows = System.Windows;

    
    public class SelectedItemChangingEventArgsDescriptionMetadata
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
            SelectedItemChangedEventArgsDescriptionMetadata.FillMetadata(context, metadata);
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemChangingEventArgs", delegate {
                return new SelectedItemChangingEventArgsDescription();
            });
            context.Register("SelectedItemChangingEventArgs", _metadata);
        }
    }
}
