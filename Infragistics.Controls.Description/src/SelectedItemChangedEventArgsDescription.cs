/*
 * Describes the arguments of a single-selection change, holding the previous and the new item as
 * plain objects. It derives straight from Description, so Type is declared virtual here rather
 * than overridden, which lets the changing variant replace the name.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate()]
    [DontHide()]
    public class SelectedItemChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Either item may be null, since no check is made.
        /// </summary>
        private object _oldItem;
        private object _newItem;

        public virtual string Type
        {
            get
            {
                return "SelectedItemChangedEventArgs";
            }
        }

        [ClientName("oldItem")]
        public object OldItem
        {
            get
            {
                return _oldItem;
            }
            set
            {
                _oldItem = value;
                MarkDirty("OldItem");
            }
        }

        [ClientName("newItem")]
        public object NewItem
        {
            get
            {
                return _newItem;
            }
            set
            {
                _newItem = value;
                MarkDirty("NewItem");
            }
        }
    }
}
