/*
 * Describes the arguments of a multi-selection change as three object arrays: the items removed,
 * the items added and the full current selection. Type is virtual so the changing variant can
 * report its own name. Setters store the array reference as given and mark the property dirty;
 * changing an element inside an array afterward does not call MarkDirty.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate()]
    [DontHide()]
    public class SelectedItemsChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Each array is null until set.
        /// </summary>
        private object[] _oldItems;
        private object[] _newItems;
        private object[] _currentItems;

        public virtual string Type
        {
            get
            {
                return "SelectedItemsChangedEventArgs";
            }
        }

        [ClientName("oldItems")]
        public object[] OldItems
        {
            get
            {
                return _oldItems;
            }
            set
            {
                _oldItems = value;
                MarkDirty("OldItems");
            }
        }

        [ClientName("newItems")]
        public object[] NewItems
        {
            get
            {
                return _newItems;
            }
            set
            {
                _newItems = value;
                MarkDirty("NewItems");
            }
        }

        [ClientName("currentItems")]
        public object[] CurrentItems
        {
            get
            {
                return _currentItems;
            }
            set
            {
                _currentItems = value;
                MarkDirty("CurrentItems");
            }
        }
    }
}
