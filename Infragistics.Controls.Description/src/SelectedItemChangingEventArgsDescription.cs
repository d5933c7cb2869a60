/*
 * Extends the selected-item-changed description with a Cancel flag and its own Type name; the old
 * and new items come from the base class.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate()]
    [DontHide()]
    public class SelectedItemChangingEventArgsDescription : SelectedItemChangedEventArgsDescription
    {
        private bool _cancel;

        public override string Type
        {
            get
            {
                return "SelectedItemChangingEventArgs";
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
                // Defaults to false; each set marks "Cancel" dirty, which matches its metadata
                // key.
                _cancel = value;
                MarkDirty("Cancel");
            }
        }
    }
}
