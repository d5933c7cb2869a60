/*
 * Holds the child nodes of one owning node, keeping them in an inner list that the constructor
 * creates as a NodeList. Single-item mutations (Add, Insert, the indexer setter) first call
 * VerifyIsMutable and then ValidateItem, which rejects nodes that already have a parent and checks
 * each child against the schema for the owner. InitializeParent attaches the collection to its
 * owner once and pushes that owner onto every existing item, while OnItemAdded and OnItemRemoved
 * set or clear a single node's parent. Sibling lookup, document spans, splitting and range
 * insertion are built on IndexOf, the indexer and the NodeList range operations. Clear reports the
 * reset to the NodesChangeManager for the owner when one exists.
 */
using Infragistics.Undo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a collection of <see cref="NodeBase"/> items.
    /// </summary>
    [DebuggerDisplay("{DebugAsString()}")]
    [DebuggerTypeProxy(typeof(CollectionDebuggerProxy))]
    public class NodeCollection : RichTextObjectBase, IList<NodeBase>, IList
    {
        /// <summary>
        /// Owning node, or null while the collection is unattached; InitializeParent throws if a
        /// different non-null owner is given once this is set.
        /// </summary>
        private NodeBase _parent;
        /// <summary>
        /// Inner storage, created as a NodeList in the constructor; range and notification methods
        /// test ListAsNodeList for null and fall back to plain IList calls.
        /// </summary>
        private IList<NodeBase> _list;

        #region Ctor
        /// <summary>
        /// Creates a new instance of the <see cref="NodeCollection"/> class.
        /// </summary>
        public NodeCollection()
        {
            // Puts a new NodeList bound to this collection into _list through the listener helper,
            // passing the field by reference.
            PropertyChangeListenerList.ManageListenerHelperObj(ref _list, new NodeList(this), this, false);
        }
        #endregion // Ctor

        #region PropsInfo
        /// <summary>
        /// Returns the shared Info singleton, whose Initialize registers no properties beyond those
        /// of the base.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return NodeCollection.StorageProps.Info.Instance; }
        }
        #endregion // PropsInfo

        /// <summary>
        /// Fills this collection with clones of the source's nodes rather than the nodes
        /// themselves, because ValidateItem rejects any node that already has a parent.
        /// </summary>
        internal override void CopyFrom(RichTextObjectBase source)
        {
            base.CopyFrom(source);

            // The query is deferred, so each clone is made only when ReplaceContents enumerates it
            // after Clear; a source that is not a NodeCollection throws InvalidCastException here.
            var items = from ii in (NodeCollection)source
                select (NodeBase)ii.Clone();

            ReplaceContents(items);
        }

        /// <summary>
        /// Forwards the listener change to the NodeList when the inner list is one.
        /// </summary>
        internal override void OnHasListenersChanged()
        {
            base.OnHasListenersChanged();
            var nodeList = ListAsNodeList;
            if (nodeList != null)
            {
                nodeList.OnHasListenersChanged();
            }
        }

        #region Properties

            #region this[int index]
        /// <summary>
        /// Returns or sets an item at the given index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public NodeBase this[int index]
        {
            [DebuggerStepThrough]
            get { return _list[index]; }
            set
            {
                // Mutability and the new node are checked before the inner list is touched, so a
                // rejected value leaves the slot unchanged.
                this.VerifyIsMutable();
                this.ValidateItem(value);
                _list[index] = value;
            }
        }
            #endregion // this[int index]

            #region ListAsNodeList
        /// <summary>
        /// Null when the inner list is not a NodeList; GetEnumeratorStartingAt and
        /// GetItemsStartingAt use it without a null check.
        /// </summary>
        private NodeList ListAsNodeList
        {
            get { return _list as NodeList; }
        }
            #endregion // ListAsNodeList

            #region Info
        /// <summary>
        /// Direct cast, so it throws InvalidCastException if the inner list does not implement
        /// INodeCollectionInfo.
        /// </summary>
        internal INodeCollectionInfo<NodeBase> Info
        {
            get { return (INodeCollectionInfo<NodeBase>)_list; }
        }
            #endregion // Info

            #region Parent
        /// <summary>
        /// Returns the node that owns this collection.
        /// </summary>
        public NodeBase Parent
        {
            get { return _parent; }
        }
            #endregion // Parent
        #endregion // Properties

        #region Methods

            #region AddRange
        /// <summary>
        /// Each item goes through Add and is validated on its own; if one throws, the items before
        /// it stay added.
        /// </summary>
        internal void AddRange(IEnumerable<NodeBase> items)
        {
            foreach (NodeBase item in items)
            {
                this.Add(item);
            }
        }
            #endregion // AddRange

            #region GetNextSibling
        internal NodeBase GetNextSibling(NodeBase item)
        {
            return this.GetSibling(item, true);
        }
            #endregion // GetNextSibling            

            #region GetPrevSibling
        internal NodeBase GetPrevSibling(NodeBase item)
        {
            return this.GetSibling(item, false);
        }
            #endregion // GetPrevSibling

            #region GetSibling
        /// <summary>
        /// IndexOf returns -1 for a node not in this collection, which the index overload turns
        /// into null.
        /// </summary>
        internal NodeBase GetSibling(NodeBase item, bool next)
        {
            int index = this.IndexOf(item);
            return this.GetSibling(index, next);
        }
        /// <summary>
        /// With Count 3, index 2 and next gives 3, out of range, so null; index 0 and previous
        /// gives -1, also null; a negative input index returns null at once.
        /// </summary>
        internal NodeBase GetSibling(int index, bool next)
        {
            if (index >= 0)
            {
                index += next ? 1 : -1;
                if (index >= 0 && index < this.Count)
                {
                    return this[index];
                }
            }

            return null;
        }
            #endregion // GetSibling

            #region GetEnumeratorStartingAt
        internal IEnumerator<NodeBase> GetEnumeratorStartingAt(int index)
        {
            return this.ListAsNodeList.GetEnumeratorStartingAt(index);
        }
        internal IEnumerator<NodeBase> GetEnumeratorStartingAt(NodeBase node)
        {
            return this.ListAsNodeList.GetEnumeratorStartingAt(node);
        }
            #endregion // GetEnumeratorStartingAt

            #region GetItemsStartingAt            
        internal IEnumerable<NodeBase> GetItemsStartingAt(int startAtIndex)
        {
            return this.ListAsNodeList.GetItems(startAtIndex);
        }
            #endregion // GetItemsStartingAt

            #region GetDocumentSpan     
        /// <summary>
        /// Spans from the start offset of the first item to the end of the last. Example: index 1,
        /// count 2, item at 1 starts at 10, item at 2 starts at 15 with AggregateOffsetCount 4, so
        /// the end is 19 and the span is (10, 9). Expects count of at least one.
        /// </summary>
        internal DocumentSpan GetDocumentSpan(int index, int count)
        {
            NodeBase item0 = this[index];
            NodeBase item1 = count == 1 ? item0 : this[index + count - 1];

            int startOffset = item0.GetDocumentOffset();
            int endOffset = (count == 1 ? startOffset : item1.GetDocumentOffset()) + item1.AggregateOffsetCount;
            return new DocumentSpan(startOffset, endOffset - startOffset);
        } 
            #endregion // GetDocumentSpan

            #region InitializeParent
        /// <summary>
        /// A change from one non-null owner to another throws; passing null detaches, and passing
        /// an owner when none is set attaches. Every item is validated against the new owner before
        /// any item's parent is changed, so a schema failure leaves all items as they were. The
        /// NodeList then invalidates aggregate info on all nodes.
        /// </summary>
        internal void InitializeParent(NodeBase parent)
        {
            if (_parent != parent)
            {
                if (_parent != null &&
                    parent != null)
                {
                    throw new System.InvalidOperationException("Same NodeCollection instance cannot be associated with multiple nodes.");
                }
                // Mutability is checked only when the owner actually changes; passing the current
                // owner returns without any check.
                this.VerifyIsMutable();

                if (this.Count > 0)
                {
                    if (parent != null)
                    {
                        foreach (NodeBase item in this)
                        {
                            this.ValidateItem(item, parent);
                        }
                    }

                    foreach (NodeBase node in this)
                    {
                        node.InitializeParent(parent);
                    }
                }

                _parent = parent;
                NodeList nodeList = ListAsNodeList;
                if (nodeList != null)
                {
                    nodeList.InvalidateAggregateInfoOnAllNodes();
                }
            }
        }
            #endregion // InitializeParent

            #region Insert
        /// <summary>
        /// Index 0 or Count, then the validated Insert.
        /// </summary>
        internal void Insert(NodeBase item, bool atBeginning)
        {
            int index = atBeginning ? 0 : this.Count;
            this.Insert(index, item);
        }
            #endregion // Insert

            #region InsertBefore, InsertAfter, InsertBeforeAfter
        internal bool InsertAfter(NodeBase afterItem, NodeBase itemToInsert)
        {
            return this.InsertBeforeAfter(afterItem, itemToInsert, false);
        }
        internal bool InsertAfter(NodeBase afterItem, IEnumerable<NodeBase> itemsToInsert)
        {
            return this.InsertBeforeAfter(afterItem, itemsToInsert, false);
        }
        internal bool InsertBefore(NodeBase beforeItem, NodeBase itemToInsert)
        {
            return this.InsertBeforeAfter(beforeItem, itemToInsert, true);
        }
        internal bool InsertBefore(NodeBase beforeItem, IEnumerable<NodeBase> itemsToInsert)
        {
            return this.InsertBeforeAfter(beforeItem, itemsToInsert, true);
        }
        /// <summary>
        /// Returns false and inserts nothing when relativeToItem is not in this collection; for
        /// after, the index moves past it, so a reference at 2 puts the new item at 3.
        /// </summary>
        internal bool InsertBeforeAfter(NodeBase relativeToItem, NodeBase itemToInsert, bool before)
        {
            int index = this.IndexOf(relativeToItem);
            if (index >= 0)
            {
                if (!before)
                    index++;

                this.Insert(index, itemToInsert);
                return true;
            }

            return false;
        }        
        /// <summary>
        /// Uses the public InsertRange, which passes the items straight to the inner list without
        /// the per-item VerifyIsMutable and ValidateItem calls made by Insert.
        /// </summary>
        internal bool InsertBeforeAfter(NodeBase relativeToItem, IEnumerable<NodeBase> itemsToInsert, bool before)
        {
            int index = this.IndexOf(relativeToItem);
            if (index >= 0)
            {
                if (!before)
                    index++;

                this.InsertRange(index, itemsToInsert);
                return true;
            }

            return false;
        }
            #endregion // InsertBefore, InsertAfter, InsertBeforeAfter

            #region InsertRange
        /// <summary>
        /// Each item goes through the validated Insert at an increasing index, keeping input order:
        /// adding A and B to three items at the end puts them at 3 and 4, and at the beginning puts
        /// them at 0 and 1 ahead of the old items.
        /// </summary>
        internal void InsertRange(IEnumerable<NodeBase> items, bool atBeginning)
        {
            int index = atBeginning ? 0 : this.Count;
            foreach (NodeBase oneItem in items)
            {
                this.Insert(index++, oneItem);
            }
        }
            #endregion // InsertRange

            #region OnItem_AggregateOffsetCountChanged
        /// <summary>
        /// Forwards a child's offset-count change to the NodeList; does nothing if the inner list
        /// is not one.
        /// </summary>
        internal void OnItem_AggregateOffsetCountChanged(NodeBase item)
        {
            NodeList listAsNodeList = ListAsNodeList;
            if (listAsNodeList != null)
            {
                listAsNodeList.OnItem_AggregateOffsetCountChanged(item);
            }
        }
            #endregion // OnItem_AggregateOffsetCountChanged

            #region OnItem_AggregateNodeCountChanged
        internal void OnItem_AggregateNodeCountChanged(NodeBase item)
        {
            NodeList listAsNodeList = ListAsNodeList;
            if (listAsNodeList != null)
            {
                listAsNodeList.OnItem_AggregateNodeCountChanged(item);
            }
        }
            #endregion // OnItem_AggregateNodeCountChanged

            #region OnItemAdded, OnItemRemoved
        /// <summary>
        /// Sets the parent only when this collection is attached, so items of an unattached
        /// collection keep a null parent until InitializeParent.
        /// </summary>
        internal void OnItemAdded(NodeBase item)
        {
            if (_parent != null)
            {
                item.InitializeParent(_parent);
            }
        }
        /// <summary>
        /// A removed node is always detached, whether or not this collection has an owner.
        /// </summary>
        internal void OnItemRemoved(NodeBase item)
        {
            item.InitializeParent(null);
        }
            #endregion // OnItemAdded, OnItemRemoved

            #region ReplaceContents
        /// <summary>
        /// Clearing first sends the reset notification for the old items, then the new items are
        /// inserted as a range at index 0.
        /// </summary>
        internal void ReplaceContents(IEnumerable<NodeBase> items)
        {
            this.Clear();
            this.InsertRange(0, items);
        }
            #endregion // ReplaceContents

            #region Split
        /// <summary>
        /// Moves n and every item after it into a new unattached collection. Example: A, B, C, D
        /// split at C leaves A, B here and gives right C, D. If n is not found, right is null and
        /// the result is false.
        /// </summary>
        internal bool Split(NodeBase n, out NodeCollection right)
        {
            int spliceIndex = this.IndexOf(n);
            if (spliceIndex >= 0)
            {
                // ToArray takes a snapshot before RemoveRange, since GetItems reads from the live
                // list that is about to shrink.
                var items = this.GetItemsStartingAt(spliceIndex).ToArray();
                this.RemoveRange(spliceIndex, this.Count - spliceIndex);

                // The items are added only after being removed here; right has no owner, so no
                // schema check is applied to them.
                right = new NodeCollection();
                right.AddRange(items); 
                return true;
            }

            right = null;
            return false;
        } 
            #endregion // Split

            #region ValidateItem
        /// <summary>
        /// Throws on null, throws if the node already has a parent (which covers a node already in
        /// this or another attached collection), then checks the schema against newParent or the
        /// current owner; returns true whenever it does not throw.
        /// </summary>
        internal bool ValidateItem(NodeBase node, NodeBase newParent = null)
        {
            CoreUtilities.ValidateNotNull(node);

            // this will check if the item is already in this collection or in
            // some other collection
            if (node.Parent != null)
            {
                throw new System.ArgumentException("A Node cannot exist in more than one collection or multiple times in the same collection.", "node");
            }


            // newParent is supplied by InitializeParent, which validates before _parent is
            // updated.
            NodeBase parent = newParent ?? _parent;
            if (parent != null)
            {
                // this will check the node type and whether the item can be added based on the schema map.
                SchemaValidator.ValidateChildNode(parent, node);
            }

            return true;
        }
            #endregion // ValidateItem
        #endregion // Methods

        #region IList<NodeBase> Members
        /// <inheritdoc/> 
        public void Add(NodeBase item)
        {
            this.VerifyIsMutable();
            this.ValidateItem(item);
            _list.Add(item);
        }

        /// <inheritdoc/> 
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Clear")]
        public void Clear()
        {
            // Clearing an empty collection is a no-op and skips the mutability check.
            if (this.Count > 0)
            {
                this.VerifyIsMutable();

                // When a change manager exists for the owner, the old items are snapshotted so it
                // can be told what the reset removed.
                NodesChangeManager ncm = NodesChangeManager.GetChangeManager(_parent);
                NodeBase[] oldItems = (ncm != null) ? this.ToArray() : null;
                
                // CompatibilityVersionId is read before clearing and compared afterwards; the
                // reset is reported only if it did not change during the clear.
                int compatibilityVersion = ncm != null ? ncm._doc.CompatibilityVersionId : -1;
                _list.Clear();
                if (ncm != null &&
                    compatibilityVersion == ncm._doc.CompatibilityVersionId)
                    ncm.OnChildCollectionReset(_parent, oldItems);
            }
        }

        /// <inheritdoc/> 
        public bool Contains(NodeBase item)
        {
            return _list.Contains(item);
        }

        /// <inheritdoc/> 
        public void CopyTo(NodeBase[] array, int arrayIndex)
        {
            _list.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        public int Count
        {
            get { return _list.Count; }
        }

        /// <inheritdoc/> 
        public IEnumerator<NodeBase> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        /// <inheritdoc/> 
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Returns whether the collection can be modified.
        /// </summary>
        public bool IsReadOnly
        {
            // Mirrors IsSealed; IList.IsFixedSize reports the same value.
            get { return this.IsSealed; }
        }

        /// <inheritdoc/> 
        public int IndexOf(NodeBase item)
        {
            return _list.IndexOf(item);
        }

        /// <inheritdoc/> 
        public void Insert(int index, NodeBase item)
        {
            this.VerifyIsMutable();
            this.ValidateItem(item);
            _list.Insert(index, item);
        }

        /// <summary>
        /// Inserts the specified items at the given index.
        /// </summary>
        public void InsertRange(int index, IEnumerable<NodeBase> items)
        {
            // Neither branch calls VerifyIsMutable or ValidateItem here; the fallback inserts one
            // item at a time at an increasing index to keep input order.
            NodeList nodeList = ListAsNodeList;
            if (nodeList != null)
            {
                nodeList.InsertRange(index, items);
            }
            else
            {
                foreach (NodeBase item in items)
                {
                    _list.Insert(index++, item);
                }
            }
        }
        /// <inheritdoc/> 
        public bool Remove(NodeBase item)
        {
            // Mutability is checked before the search, so removing an absent item from a sealed
            // collection still throws.
            this.VerifyIsMutable();

            int index = this.IndexOf(item);
            if (index >= 0)
            {
                this.RemoveAt(index);
                return true;
            }

            return false;
        }

        /// <inheritdoc/> 
        public void RemoveAt(int index)
        {
            this.VerifyIsMutable();
            _list.RemoveAt(index);
        }

        /// <summary>
        /// Removes the specified number of items starting at the given index.
        /// </summary>
        public void RemoveRange(int index, int count)
        {
            // The fallback removes at the same index count times because later items shift down:
            // removing 2 from index 1 of A, B, C, D takes B and then C.
            NodeList nodeList = ListAsNodeList;
            if (nodeList != null)
            {
                nodeList.RemoveRange(index, count);
            }
            else
            {
                for (int i = 0; i < count; ++i)
                {
                    _list.RemoveAt(index);
                }
            }
        }

        #endregion // IList<NodeBase> Members

        #region IList Members
        /// <inheritdoc/> 
        int IList.Add(object value)
        {
            // Add appends, so the new item sits at Count - 1; a value that is not a NodeBase
            // throws InvalidCastException in the cast.
            this.Add((NodeBase)value);
            return this.Count - 1;
        }

        /// <inheritdoc/> 
        bool IList.Contains(object value)
        {
            return this.Contains((NodeBase)value);
        }

        /// <inheritdoc/> 
        int IList.IndexOf(object value)
        {
            return this.IndexOf((NodeBase)value);
        }

        /// <inheritdoc/> 
        void IList.Insert(int index, object value)
        {
            this.Insert(index, (NodeBase)value);
        }

        /// <inheritdoc/> 
        bool IList.IsFixedSize
        {
            get { return this.IsReadOnly; }
        }

        /// <inheritdoc/> 
        void IList.Remove(object value)
        {
            this.Remove((NodeBase)value);
        }

        /// <inheritdoc/> 
        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (NodeBase)value; }
        }
        #endregion

        #region ICollection Members

        /// <inheritdoc/> 
        void ICollection.CopyTo(Array array, int index)
        {
            CoreUtilities.CopyTo(this, array, index);
        }

        /// <inheritdoc/> 
        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        /// <inheritdoc/> 
        object ICollection.SyncRoot
        {
            // The inner list serves as the sync object.
            get { return _list; }
        }

        #endregion

        #region StorageProps
        /// <summary>
        /// Storage descriptor for this type: CreateNew yields an empty unattached collection,
        /// CreateResolver yields no resolver, and Initialize adds an empty property array to the
        /// base map.
        /// </summary>
        internal static class StorageProps
        {
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                internal static readonly NodeCollection.StorageProps.Info Instance = new NodeCollection.StorageProps.Info();

                public Info()
                {
                }

                internal override RichTextObjectBase CreateNew()
                {
                    return new NodeCollection();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return null;
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[0], map);
                }
            }
        }
        #endregion // StorageProps
    }
}
