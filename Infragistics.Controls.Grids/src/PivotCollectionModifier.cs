namespace Infragistics.Controls.Grids
{
    using System;
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>
    /// This attached property lets any DependencyObject carry a ModifyCollectionInfo describing a
    /// collection change.
    /// </summary>
    internal static class PivotCollectionModifier
    {

        // Using a DependencyProperty as the backing store for CollectionInfo.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty CollectionInfoProperty =
            DependencyProperty.RegisterAttached("CollectionInfo", typeof(ModifyCollectionInfo), typeof(PivotCollectionModifier), null);

        public static ModifyCollectionInfo GetCollectionInfo(DependencyObject obj)
        {
            // Returns null when the property was never set on obj.
            return (ModifyCollectionInfo)obj.GetValue(CollectionInfoProperty);
        }

        public static void SetCollectionInfo(DependencyObject obj, ModifyCollectionInfo value)
        {
            obj.SetValue(CollectionInfoProperty, value);
        }

    }

    /// <summary>
    /// Used to store additional information for of the pivot object when change collection occuried.
    /// </summary>
    public class ModifyCollectionInfo
    {
        #region Fields

        /// <summary>
        /// Callers see this only as ICollection&lt;object&gt;, through Items.
        /// </summary>
        private System.Collections.ObjectModel.Collection<object> _items;

        #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets index of the item changed.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets/Sets PivotPartType the changed item belongs to.
        /// </summary>
        public PivotPartType PivotPartType { get; set; }

        /// <summary>
        /// Gets/Sets action occurred with collection.
        /// </summary>
        public NeedChangeAction ChangeAction { get; set; }

        /// <summary>
        /// Gets collection of item modified
        /// </summary>
        public ICollection<object> Items 
        {
            get 
            {
                // The collection is created on first access, so Items never returns null.
                if (this._items == null) 
                {
                    this._items = new System.Collections.ObjectModel.Collection<object>();
                }

                return this._items; 
            }
        }
        #endregion

    }

}
