using System.Collections.ObjectModel;


using Infragistics.Olap.Data;


namespace Infragistics.Olap
{
    /// <summary>
    /// HierarchicalItem
    /// </summary>
    public class HierarchicalItem : ViewModelBase
    {
        #region Member Variables

        private string _caption;
        private object _dataObject;
        private ItemTypes _itemType;

        #endregion // Member Variables


        #region Properties

        #region PublicProperties

        /// <summary>
        /// Gets/sets the display text of the hierarchical item.
        /// </summary>
        public string Caption
        {
            get { return this._caption; }
            set { if (this._caption != value) { this._caption = value; this.OnPropertyChanged("Caption"); } }
        }

        /// <summary>
        /// Gets/sets whether the item should be expanded when initialized.
        /// </summary>
        public bool ExpandWhenInitialized { get; set; }

        /// <summary>
        /// Gets/sets an object associated with the item.
        /// </summary>
        public object DataObject
        {
            get { return this._dataObject; }
            set { if (this._dataObject != value) { this._dataObject = value; this.OnPropertyChanged("DataObject"); } }
        }

        /// <summary>
        /// Created once and never replaced; callers change the contents instead of assigning a new
        /// list.
        /// </summary>
        private ObservableCollection<HierarchicalItem> _items = new ObservableCollection<HierarchicalItem>();

        /// <summary>
        /// Gets a list of child items.
        /// </summary>
        public ObservableCollection<HierarchicalItem> Items
        {
            get { return this._items; }
        }


        /// <summary>
        /// Gets/sets whether the item is associated with a dimension, cube, catalog or category.
        /// </summary>
        public ItemTypes ItemType
        {
            get { return this._itemType; }
            set { if (this._itemType != value) { this._itemType = value; this.OnPropertyChanged("ItemType"); } }
        }


        #endregion // PublicProperties


        #endregion // Properties
    }
}
