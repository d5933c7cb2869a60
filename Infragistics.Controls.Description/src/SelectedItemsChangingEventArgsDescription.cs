/*
 * Adds a Cancel flag and its own Type name to the selected-items-changed description, which
 * supplies the three item arrays.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate()]
    [DontHide()]
    public class SelectedItemsChangingEventArgsDescription : SelectedItemsChangedEventArgsDescription
    {
        private bool _cancel;

        public override string Type
        {
            get
            {
                return "SelectedItemsChangingEventArgs";
            }
        }

        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                // Defaults to false; the dirty key "Cancel" matches the metadata entry.
                _cancel = value;
                MarkDirty("Cancel");
            }
        }
    }
}
