/*
 * Exposes an ICollectionBase as a collection of PivotRowBase items. Count, indexing, lookup,
 * enumeration and clearing are all passed straight to the wrapped collection, and nothing is
 * stored here. The constructor subscribes to the wrapped collection's CollectionChanged, so every
 * change to it raises PropertyChanged for Count on this object.
 */
using Infragistics.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Infragistics.Controls.Grids
{
    public class PivotRowBaseCollection : INotifyPropertyChanged
    {
        #region Member Variables

        /// <summary>
        /// Set once in the constructor and never replaced. Every member reads from it.
        /// </summary>
        private readonly ICollectionBase _actualCollection;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PivotRowBaseCollection"/> class.
        /// </summary>
        /// <param name="actualCollection">The actual collection that holds the items.</param>
        public PivotRowBaseCollection(ICollectionBase actualCollection)
        {
            _actualCollection = actualCollection;

            // This link is what keeps the Count notification in step with the wrapped collection.
            // The handler is never removed.
            _actualCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(ActualCollection_CollectionChanged);
        }

        #endregion // Constructor

        #region Public Properties

        #region ActualCollection

        /// <summary>
        /// Returns the underlying collection owned by this object.
        /// </summary>
        public ICollectionBase ActualCollection
        {
            get { return _actualCollection; }
        }

        #endregion // ActualCollection

        #region Count

        /// <summary>
        /// Returns the count of the items.
        /// </summary>
        public int Count
        {
            get { return _actualCollection.Count; }
        }

        #endregion // Count

		#region Item

        /// <summary>
        /// Indexer.
        /// </summary>
		public PivotRowBase this[int index]
        {
            get
            {
                // Uses a cast that returns null rather than throwing when the stored item is not a
                // PivotRowBase.
                return this._actualCollection[index] as PivotRowBase;
            }
        }

        #endregion // Item

        #region IndexOf

        public int IndexOf(PivotRowBase item)
        {
            return this._actualCollection.IndexOf(item);
        }

		#endregion // IndexOf

        #region Clear

        /// <summary>
        /// Hidden from editor member lists, but it still clears the wrapped collection.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void Clear()
        {
            this._actualCollection.Clear();
        }

        #endregion // Clear

        #region GetEnumerator

        public IEnumerator GetEnumerator()
        {
			// Returns the wrapped collection's non-generic enumerator, so items come back typed as
			// object.
			return this._actualCollection.GetEnumerator();
        }

        #endregion // GetEnumerator  

        #endregion // Public Properties

        #region Private/Internal Methods

        #region OnPropertyChanged

        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion // OnPropertyChanged

        #endregion // Private/Internal Methods

        #region Events

        #region PropertyChanged

        /// <summary>
        /// Occurs when the property has been changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion // PropertyChanged

        #endregion // Events

        #region Event Handlers

        #region ActualCollection_CollectionChanged

        void ActualCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Count is announced, even for changes such as a replace that leave the count the
            // same.
            this.OnPropertyChanged("Count");
        }

        #endregion // ActualCollection_CollectionChanged

        #endregion // Event Handlers
	}
}
