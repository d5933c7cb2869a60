/*
 * Extends PropertyChangedEventArgs with the index of the collection item whose property changed.
 */
using System.ComponentModel;


namespace Globales
{
    public class ItemPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        public int CollectionIndex { get; }

        public ItemPropertyChangedEventArgs(int index, string name) : base(name)
        {
            CollectionIndex = index;
        }

        /// <summary>
        /// Only PropertyName is copied. A null args throws before the base constructor runs.
        /// </summary>
        public ItemPropertyChangedEventArgs(int index, PropertyChangedEventArgs args) : this(index, args.PropertyName)
        {
        }


    }


}
