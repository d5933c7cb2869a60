/*
 * Exposes a read-only list of NodeData values, one per node, filled through Initialize from each
 * node's _data and stored in an inner NodeDataList. Every mutating member, including the indexer
 * setter, raises the read-only collection exception through CoreUtilities; reads forward to the
 * inner list.
 */
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    internal class NodeDataCollection: IList<NodeData>
    {
        /// <summary>
        /// Inner storage, filled only by Initialize.
        /// </summary>
        private IList<NodeData> _list;

        public NodeDataCollection()
        {
            _list = new NodeDataList();
        }

        #region IList<NodeData> Members
        /// <inheritdoc/> 
        public NodeData this[int index]
        {
            get { return _list[index]; }
            // Indexed assignment is rejected like every other mutation.
            set { this.RaiseReadOnlyException(); }
        }

        /// <summary>
        /// Direct cast of the inner list; throws InvalidCastException if it does not implement
        /// INodeCollectionInfo.
        /// </summary>
        internal INodeCollectionInfo<NodeData> Info
        {
            get { return (INodeCollectionInfo<NodeData>)_list; }
        }
        #endregion // IList<NodeData> Members

        #region IList Members
        /// <inheritdoc/> 
        void IList<NodeData>.Insert(int index, NodeData item) { this.RaiseReadOnlyException(); }

        /// <inheritdoc/> 
        void IList<NodeData>.RemoveAt(int index) { this.RaiseReadOnlyException(); }

        private void RaiseReadOnlyException()
        {
            CoreUtilities.RaiseReadOnlyCollectionException();
        }


        /// <summary>
        /// Appends each node's _data in the order the items enumerate; nothing is cleared first, so
        /// a second call appends after the existing entries.
        /// </summary>
        internal void Initialize(ICollection<NodeBase> items)
        {
            foreach (NodeBase node in items)
            {
                _list.Add(node._data);
            }
        }

        #endregion // IList Members

        #region ICollection<NodeData> Members
        /// <inheritdoc/> 
        void ICollection<NodeData>.Add(NodeData item) { this.RaiseReadOnlyException(); }

        /// <inheritdoc/> 
        void ICollection<NodeData>.Clear() { this.RaiseReadOnlyException(); }

        /// <inheritdoc/> 
        bool ICollection<NodeData>.Remove(NodeData item) { this.RaiseReadOnlyException(); return false; }

        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        public int Count
        {
            get { return _list.Count; }
        }
        /// <inheritdoc/> 
        public bool IsReadOnly { get { return true; } }

        /// <inheritdoc/> 
        public bool Contains(NodeData item)
        {
            return _list.Contains(item);
        }

        /// <inheritdoc/> 
        public void CopyTo(NodeData[] array, int arrayIndex)
        {
            // Copies through CoreUtilities using this collection's own enumeration rather than the
            // inner list's CopyTo.
            CoreUtilities.CopyTo(this, array, arrayIndex);
        }

        #endregion // ICollection<NodeData> Members

        #region IEnumerable<NodeData> Members

        /// <inheritdoc/> 
        public IEnumerator<NodeData> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion // IEnumerable<NodeData> Members

        #region IEnumerable Members

        /// <inheritdoc/> 
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion // IEnumerable Members

        #region IndexOf
        /// <inheritdoc/> 
        public int IndexOf(NodeData item)
        {
            return _list.IndexOf(item);
        }
        #endregion // IndexOf
    }
}
