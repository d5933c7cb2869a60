using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Olap.Core
{
    /// <summary>
    /// Info about TKey key position index [0..*], depth of the key in position and indexes of leaf positions.
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TSortKey"></typeparam>
#pragma warning disable 612,618
    public class PositionItemInfo<TKey, TSortKey> : Dictionary<TKey, PositionItemInfo<TKey, TSortKey>>
        where TKey : class
#pragma warning restore 612,618
    {
        #region Fields

        /// <summary>
        /// Each node maps child keys to child nodes for the next member in the position, forming a
        /// prefix tree over the position's members.
        /// </summary>
        private TSortKey _sortKey;
        /// <summary>
        /// Parents seen before their own node exists. When that node is created later it is marked
        /// expanded.
        /// </summary>
        private IDictionary<TKey, object> _parentsToExpand = new Dictionary<TKey, object>();

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PositionItemInfo&lt;TMember, TSortKey&gt;"/> class.
        /// </summary>
        /// <param name="positionItem">The position item.</param>
        /// <param name="positionIndex">Index of the position.</param>
        /// <param name="positionItemIndex">Index of the position item.</param>
        /// <param name="positionSize">Size of the position.</param>
        internal PositionItemInfo(IHierarchicalPositionItem<TKey, TSortKey> positionItem, int positionIndex, int positionItemIndex, int positionSize)
        {
            this.PositionItem = positionItem;

            this.PositionIndex = (positionIndex);
            this.PositionItemIndex = (positionItemIndex);
            PositionItemDepth = 0;

            // -1 and int.MaxValue stand for "no child yet", and AddChildObject replaces them with
            // the first child's depth.
            this.PositionItemDepthMin = (-1);
            this.PositionItemDepthMax = (int.MaxValue);
            this.PositionSize = (positionSize);
            if (positionItem != null)
            {
                this.PositionItemDepth = (this.PositionItem.Depth);
                this.Key = (this.PositionItem.Key);
                this.ParentKey = (this.PositionItem.ParentKey);
                this.HierarchyKey = this.PositionItem.HierarchyKey;
                this.HierarchyLevelKey = this.PositionItem.HierarchyLevelKey;
                this.SortKey = (this.PositionItem.SortKey);
                this.Caption = (this.PositionItem.Caption);
            }
        }

        #endregion // PositionItemInfo

        #region Properties

        protected virtual PositionItemInfo<TKey, TSortKey> CreateInstance(IHierarchicalPositionItem<TKey, TSortKey> positionItem, int index, int memberIndex, int positionSize)
        {
            return new PositionItemInfo<TKey, TSortKey>(positionItem, index, memberIndex, positionSize);
        }

        /// <summary>
        /// Gets the index of the smallest member in the position.
        /// </summary>
        /// <value>The index of the position item depth min.</value>
        public int PositionItemDepthMin
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the index of the biggest member in the position.
        /// </summary>
        /// <value>The index of the position item depth max.</value>
        public int PositionItemDepthMax
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the position item this instance maps to.
        /// </summary>
        /// <value>The position item.</value>
        public IHierarchicalPositionItem<TKey, TSortKey> PositionItem
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the index of the position.
        /// </summary>
        /// <value>The index of the position.</value>
        public int PositionIndex
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the position item depth.
        /// </summary>
        /// <value>The position item depth.</value>
        public int PositionItemDepth
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the index of the position item.
        /// </summary>
        /// <value>The index of the position item.</value>
        public int PositionItemIndex
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the size of the position.
        /// </summary>
        /// <value>The size of the position.</value>
        public int PositionSize
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the key.
        /// </summary>
        /// <value>The key.</value>
        public TKey Key
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the parent key
        /// </summary>
        /// <value>The parent key.</value>
        public TKey ParentKey
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the hierarchy uniquename.
        /// </summary>
        /// <value>The hierarchy key.</value>
        public TKey HierarchyKey
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the hierarchy level uniquename.
        /// </summary>
        /// <value>The hierarchy level key.</value>
        public TKey HierarchyLevelKey
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the Caption.
        /// </summary>
        /// <value>The Caption.</value>
        public string Caption
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the key sort.
        /// </summary>
        /// <value>The key sort.</value>
        public TSortKey SortKey
        {
            get
            {
                return _sortKey;
            }
            set
            {
                _sortKey = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is expandable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is expandable; otherwise, <c>false</c>.
        /// </value>
        public bool IsExpandable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is expanded.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is expanded; otherwise, <c>false</c>.
        /// </value>
        public bool IsExpanded { get; set; }

        #endregion // Properties

        #region Methods

        internal bool AddChildObject(IPosition<TKey, TSortKey> position, int index, IPosition<TKey, TSortKey> lookupPosition)
        {
            bool comparePositionFlag = false;
            // The root always matches. A deeper node compares its own member key with the member
            // at the same index in the lookup position.
            if (this.PositionItemIndex == -1)
            {
                comparePositionFlag = true;
            }
            else if (lookupPosition != null && position[this.PositionItemIndex].Key != null)
            {
                IPositionItem<TKey, TSortKey> lookupPositionItem = lookupPosition[this.PositionItemIndex];
                comparePositionFlag = position[this.PositionItemIndex].Key.Equals(lookupPositionItem.Key);
            }

            // At the last member the recursion stops. The result is true only if every member
            // level matched the lookup position.
            if (this.PositionItemIndex + 1 == this.PositionSize)
            {
                return comparePositionFlag;
            }
            else
            {
                // Descends to the next member in the position.
                bool addChildObjectFlag = this.AddChildObject(position, index, this.PositionItemIndex + 1, lookupPosition);
                return comparePositionFlag && addChildObjectFlag;
            }
        }

        protected virtual void OnChildAdded(IPosition<TKey, TSortKey> position, PositionItemInfo<TKey, TSortKey> childItemInfo)
        {
        }

        private bool AddChildObject(IPosition<TKey, TSortKey> position, int index, int positionItemIndex, IPosition<TKey, TSortKey> lookupPosition)
        {
            bool addChildObjectFlag;
            IHierarchicalPositionItem<TKey, TSortKey> positionItem = (IHierarchicalPositionItem<TKey, TSortKey>)position[positionItemIndex];
            // Positions that share a prefix share the nodes for it. A later position with the same
            // key reuses the node, so the node keeps the index of the first position that added
            // it.
            if (!this.ContainsKey(positionItem.Key))
            {
                PositionItemInfo<TKey, TSortKey> tupleIndexInfo = 
                    this.CreateInstance(positionItem, index, positionItemIndex, this.PositionSize);

                tupleIndexInfo.IsExpandable = positionItem.IsExpandable;
                // The child may have been named as a parent before it was added here, so it is
                // expanded now.
                if (_parentsToExpand.ContainsKey(tupleIndexInfo.Key))
                {
                    _parentsToExpand.Remove(tupleIndexInfo.Key);
                    tupleIndexInfo.IsExpanded = true;
                }

                if (positionItem.ParentKey != null)
                {
                    PositionItemInfo<TKey, TSortKey> parentInfo = null;
                    // Seeing a child is what marks its parent as expanded, whether the parent
                    // already exists or is recorded for later.
                    if (base.TryGetValue(positionItem.ParentKey, out parentInfo))
                    {
                        parentInfo.IsExpanded = true;
                    }
                    else if (!_parentsToExpand.ContainsKey(positionItem.ParentKey))
                        _parentsToExpand.Add(positionItem.ParentKey, null);
                }

                // The subtree is filled before this node is added to the dictionary, so
                // OnChildAdded always sees a complete child.
                addChildObjectFlag = tupleIndexInfo.AddChildObject(position, index, lookupPosition);

                this.Add((positionItem.Key), tupleIndexInfo);

                if (this.PositionItemDepthMin == -1)
                {
                    this.PositionItemDepthMin = positionItem.Depth;
                }
                else
                {
                    this.PositionItemDepthMin = Math.Min(this.PositionItemDepthMin, positionItem.Depth);
                }

                if (this.PositionItemDepthMax == int.MaxValue)
                {
                    this.PositionItemDepthMax = positionItem.Depth;
                }
                else
                {
                    this.PositionItemDepthMax = Math.Max(this.PositionItemDepthMax, positionItem.Depth);
                }
                this.OnChildAdded(position, tupleIndexInfo);
            }
            else
            {
                PositionItemInfo<TKey, TSortKey> tupleIndexInfo = this[positionItem.Key];
                addChildObjectFlag = tupleIndexInfo.AddChildObject(position, index, lookupPosition);
            }

            return addChildObjectFlag;
        }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <param name="positionItems">The position items.</param>
        /// <returns>Returns the index</returns>
        public int GetIndex(IList<IPositionItem<TKey, TSortKey>> positionItems)
        {
            TKey[] keys = new TKey[positionItems.Count];
            for (int i = 0; i < keys.Length; i++)
            {
                keys[i] = positionItems[i].Key;
            }

            return this.GetIndex(keys);
        }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <param name="keys">The keys.</param>
        /// <returns>Returns the index</returns>
        public int GetIndex(TKey[] keys)
        {
            return this.GetIndex(keys, keys.Length);
        }

        private int GetIndex(TKey[] keys, int itemsCount)
        {
            // The position index is read once the node for the last key is reached. The root
            // starts at -1, so one key gives index 0.
            if (this.PositionItemIndex == itemsCount - 1)
            {
                return this.PositionIndex;
            }
            else
            {
                PositionItemInfo<TKey, TSortKey> positionItemInfo;
                if (!this.TryGetValue(keys[this.PositionItemIndex + 1], out positionItemInfo))
                {
                    // Returns -1 for an unknown key at any level.
                    return -1;
                }
                else
                {
                    // A node without children gives its position index even if keys remain.
                    // Positions with fewer members than the key array therefore still resolve.
                    if (positionItemInfo.Count == 0)
                    {
                        return positionItemInfo.PositionIndex;
                    }
                    else
                    {
                        return positionItemInfo.GetIndex(keys, itemsCount);
                    }
                }
            }
        }

        #endregion // Methods
	}
}
