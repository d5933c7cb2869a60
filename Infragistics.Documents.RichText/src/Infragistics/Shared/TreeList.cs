/*
 * Stores an ordered list in a binary tree where each node holds one item and the number of items
 * in its subtree. An index is found by comparing it with left-subtree counts while descending.
 * Inserts and removals descend the same way, adjust the counts on the way back up, and rotate a
 * subtree when one side has grown far larger than the other. Three virtual properties, read in the
 * constructor, let a derived class turn on parent links, change notifications and item-to-node
 * tracking; parent links plus tracking give IndexOf a fast path. Every item change bumps a version
 * counter, which the nested in-order enumerator checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections;
using Infragistics.Shared;
using System.Collections.Specialized;
using System.Linq;

namespace Infragistics.Shared
{
	/// <summary>
	/// A list that supplies extra performance when count is large.
	/// </summary>
	/// <remarks>
	/// Retrieving an item at a random index and inserting items at random indexes are both
	/// much faster than the equivalents in List[T].
	///
	/// Internally, this class uses a size-balanced binary tree.
	/// </remarks>
	internal class TreeList<TItem> : TreeList<TreeList<TItem>.NodeEx, TItem> where TItem : class
	{
		/// <summary>
		/// Adds nothing to the base node, so the single-parameter list runs on plain counting nodes
		/// with no parent links.
		/// </summary>
		internal class NodeEx : Node
		{
		}
	}

    /// <summary>
    /// The self-referencing TNode constraint lets a derived node class add fields and aggregates
    /// while the tree code still links nodes of that exact type.
    /// </summary>
    internal class TreeList<TNode, TItem> : IList<TItem>
        where TItem : class
        where TNode : TreeList<TNode, TItem>.Node, new()
    {
        #region Member Vars

        /// <summary>
        /// Never null: an empty list is a root with no item and no children, whose count reads 0. A
        /// rotation at the top replaces this reference.
        /// </summary>
        protected TNode _root;
        /// <summary>
        /// Incremented by every insert, removal, replacement and clear; enumerators compare it to
        /// detect changes made while they run.
        /// </summary>
        private int _version;

        /// <summary>
        /// Cached copy of NodeHasParentOverride. When false, Parent is never assigned, and
        /// predecessor, successor and enumerator positioning fall back to index lookups.
        /// </summary>
        private bool _nodeHasParent;
        /// <summary>
        /// Cached copy of NotifyChangesOverride; gates the OnItemAdded and OnItemRemoved hooks and
        /// the NotifyCollectionChanged calls.
        /// </summary>
        private bool _notifyChanges;
        /// <summary>
        /// Cached copy of TrackNodesOnItemsOverride; when true, SetNodeItemHelper reports each
        /// non-null item's node through SetItemNode.
        /// </summary>
        private bool _trackNodesOnItems;         

        #endregion // Member Vars

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        #region Constructors

        public TreeList()
        {
            // These virtual properties are read before any derived constructor body runs, so
            // overrides should return fixed values. Only the notify flag can be re-read later,
            // through RefreshNotifyChanges.
            this._nodeHasParent = this.NodeHasParentOverride;
            this._notifyChanges = this.NotifyChangesOverride;
            this._trackNodesOnItems = this.TrackNodesOnItemsOverride;

            // The root starts with no item and a count of 0, and is reused for the first insert.
            this._root = (TNode)Activator.CreateInstance(typeof(TNode));
        }

        #endregion // Constructors

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        #region Private / Internal Methods

        #region BalanceHelper

        private void BalanceHelper(TNode parent, TNode n)
        {
            // A negative direction means the right side is too heavy and calls for a left
            // rotation; zero leaves the subtree as it is.
            int rotateDir = this.CalcRotateDirection(n);
            if (rotateDir != 0)
                this.RotateHelper(parent, n, (rotateDir < 0));
        }

        #endregion // BalanceHelper

        #region BumpVersion

        private void BumpVersion()
        {
            this._version++;
        }

        #endregion // BumpVersion

        #region CalcDepth

        /// <summary>
        /// Height of the whole tree; an empty list still returns 1 because the root node always
        /// exists.
        /// </summary>
        internal int CalcDepth()
        {
            return CalcDepth(this._root);
        }

        /// <summary>
        /// Recursive height: a root with only a left child and no grandchildren gives 1 + max(1, 0)
        /// = 2.
        /// </summary>
        internal int CalcDepth(TNode n)
        {
            if (n == null) return 0;

            int leftDepth = CalcDepth(n._left);
            int rightDepth = CalcDepth(n._right);

            return 1 + Math.Max(leftDepth, rightDepth);
        }

        #endregion // CalcDepth

        #region CalcRotateDirection

        /// <summary>
        /// Rotates only when one side has more than two items and more than twice the other side,
        /// and only if the rotation would shrink the difference between the two sides. This keeps
        /// rotations from swinging the imbalance over to the other side.
        /// </summary>
        private int CalcRotateDirection(TNode n)
        {
            int leftCount = n.LeftCount;
            int rightCount = n.RightCount;

            // Example: left 0 and right 3, where the right child has 1 item on each side. A left
            // rotation would give 1 + 0 + 1 = 2 on the left and 1 on the right, a skew of 1, which
            // is less than 3, so the method returns -1.
            if (rightCount > (leftCount * 2) && rightCount > 2 && n._right != null)
            {
                // right needs to rotate one way or another
                int predictedLeftCount = 1 + leftCount + n._right.LeftCount;
                int predictedRightCount = n._right.RightCount;
                int predictedSkew = Math.Abs(predictedLeftCount - predictedRightCount);

                if (predictedSkew < rightCount - leftCount)
                    return -1;
            }
            // Mirror of the right-heavy case: predicts the counts after a right rotation, where n
            // and its right side move under the current left child.
            if (leftCount > (rightCount * 2) && leftCount > 2 && n._left != null)
            {
                // left needs to rotate one way or another
                int predictedLeftCount = n._left.LeftCount;
                int predictedRightCount = 1 + rightCount + n._left.RightCount;
                int predictedSkew = Math.Abs(predictedLeftCount - predictedRightCount);

                if (predictedSkew < leftCount - rightCount)
                    return 1;
            }

            return 0;
        }

        #endregion // CalcRotateDirection

        #region GetItem

        /// <summary>
        /// Throws ArgumentOutOfRangeException for a bad index before descending, so GetItemHelper
        /// can assume the index is in range. The cost is proportional to the tree depth.
        /// </summary>
        private TNode GetItem(int index)
        {
            this.ValidateIndex(index);

            return this.GetItemHelper(this._root, index);
        }

        #endregion // GetItem

        #region GetItemHelper

        /// <summary>
        /// With n.LeftCount = 3: index 3 returns n; index 1 goes left and stays 1; index 5 goes
        /// right as 5 - 3 - 1 = 1.
        /// </summary>
        private TNode GetItemHelper(TNode n, int index)
        {
            int leftCount = n.LeftCount;
            if (index == leftCount)
                return n;
            else if (index < leftCount)
            {
                // A valid index below the left count implies that the left subtree holds at least
                // that many items, so the child exists.
                Debug.Assert(n._left != null);
                return GetItemHelper(n._left, index);
            }
            else
            {
                Debug.Assert(n._right != null);
                return GetItemHelper(n._right, index - leftCount - 1);
            }
        }

        #endregion // GetItemHelper

        #region GetMaximum

        /// <summary>
        /// Rightmost node of the subtree, which holds its last item in list order.
        /// </summary>
        private TNode GetMaximum(TNode n)
        {
            while (n._right != null)
                n = n._right;

            return n;
        }

        #endregion // GetMaximum

        #region GetMinimum

        /// <summary>
        /// Leftmost node of the subtree, which holds its first item in list order.
        /// </summary>
        private TNode GetMinimum(TNode n)
        {
            while (n._left != null)
                n = n._left;

            return n;
        }

        #endregion // GetMinimum

        #region GetPredecessor

        /// <summary>
        /// Returns the node holding the previous item, or null when n holds the first item.
        /// </summary>
        private TNode GetPredecessor(TNode n)
        {
            if (n._left != null)
                return this.GetMaximum(n._left);
            else
            {
                if (this._nodeHasParent)
                {
                    TNode parent;
                    // Climbs until it arrives from a right child; that parent comes just before
                    // everything in its right subtree.
                    while ((parent = n.Parent) != null)
                    {
                        if (n == parent._right)
                            return parent;
                        n = parent;
                    }

                    return null;
                }
                else
                {
                    // Without parent links the position comes from IndexOf, which may search the
                    // whole tree, followed by a fresh descent from the root.
                    int index = this.IndexOf(n._item) - 1;

                    return index < 0 ? null : this.GetItem(index);
                }
            }
        }

        #endregion // GetPredecessor

        #region GetSuccessor

        /// <summary>
        /// Returns the node holding the next item, or null when n holds the last item.
        /// </summary>
        private TNode GetSuccessor(TNode n)
        {
            if (n._right != null)
                return this.GetMinimum(n._right);
            else
            {
                if (this._nodeHasParent)
                {
                    TNode parent;
                    while ((parent = n.Parent) != null)
                    {
                        if (n == parent._left)
                            return parent;
                        n = parent;
                    }

                    return null;
                }
                else
                {
                    int index = this.IndexOf(n._item);

                    // A node whose item is not found yields no successor rather than the item at
                    // index 0.
                    if (index < 0)
                        return null;

                    index++;

                    return index >= this.Count ? null : this.GetItem(index);
                }
            }
        }

        #endregion // GetSuccessor

        #region IndexOfHelper_UsingParent

        /// <summary>
        /// Builds the index bottom-up: start from the node's left count, and add the parent's left
        /// count plus 1 each time the climb comes from a right child. Example: LeftCount 1 under a
        /// root with LeftCount 3 gives 1 + 3 + 1 = 5.
        /// </summary>
        private int IndexOfHelper_UsingParent(TNode n)
        {
            int index = n.LeftCount;

            do
            {
                TNode parent = n.Parent;

                // A parent that does not list n as a child, or a parentless node that is not the
                // root, marks n as detached, and -1 is returned.
                if (parent != null)
                {
                    if (n == parent._right)
                        index += parent.LeftCount + 1;
                    else if (n != parent._left)
                        return -1;
                }
                else
                    if (this._root != n)
                        return -1;

                n = parent;
            }
            while (n != null);

            return index;
        }

        #endregion // IndexOfHelper_UsingParent

        #region IndexOfHelper

        /// <summary>
        /// Visits every node in pre-order, comparing by reference because TItem is constrained to
        /// class. The index comes back relative to the given subtree, so the cost is linear in the
        /// worst case.
        /// </summary>
        private int IndexOfHelper(TNode n, TItem item)
        {
            if (n._item == item)
                return n.LeftCount;

            if (n._left != null)
            {
                int left = this.IndexOfHelper(n._left, item);
                if (left >= 0)
                    return left;
            }

            if (n._right != null)
            {
                int right = this.IndexOfHelper(n._right, item);
                // A match inside the right subtree lies after n's left items and n itself, hence
                // the LeftCount + 1 offset.
                if (right >= 0)
                    return right + n.LeftCount + 1;
            }

            return -1;
        }

        #endregion // IndexOfHelper

        #region InsertHelper


        /// <summary>
        /// The caller validates the index; Add passes Count, which appends.
        /// </summary>
        private void InsertHelper(int index, TItem item, bool calledFromInsertRange = false)
        {
            TNode root = this._root;

            // An empty list keeps its item-less root, so the first item goes into that existing
            // node instead of a new one.
            if (root.TotalCount == 0)
                this.SetNodeItemHelper(root, item);
            else 
            {
                TNode newItemNode = (TNode)Activator.CreateInstance(typeof(TNode));

                this.SetNodeItemHelper(newItemNode, item);

                // Balancing the top with a null parent lets a rotation there replace _root.
                this.InsertHelper(root, index, newItemNode);

                this.BalanceHelper(null, root);
            }

            this.BumpVersion();

            if (this._notifyChanges)
            {
                this.OnItemAdded(item);

                // InsertRange passes true, sending the per-item hook but leaving a single combined
                // Add event to the range call.
                if (!calledFromInsertRange)
                    this.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
            }
        }


        /// <summary>
        /// Example: with n.LeftCount = 2, inserting at 2 descends left at position 2, after those
        /// two items and so just before n. Inserting at 3 descends right at position 0.
        /// </summary>
        private void InsertHelper(TNode n, int i, TNode newItemNode)
        {
            int leftCount = n.LeftCount;
            if (i <= leftCount)
            {
                if (n._left == null)
                {
                    n._left = newItemNode;
                    if (this._nodeHasParent)
                        newItemNode.Parent = n;
                }
                else
                {
                    this.InsertHelper(n._left, i, newItemNode);
                    this.BalanceHelper(n, n._left);
                }
            }
            else
            {
                i -= leftCount;
                i --;

                if (n._right == null)
                {
                    n._right = newItemNode;
                    if (this._nodeHasParent)
                        newItemNode.Parent = n;
                }
                else
                {
                    this.InsertHelper(n._right, i, newItemNode);
                    this.BalanceHelper(n, n._right);
                }
            }

            // Counts grow after the recursive call and the rebalancing, so every node on the
            // descent path ends up one larger.
            n.Aggregate_Insert(newItemNode);
            n.MarkDirty();
        }

        #endregion // InsertHelper

        #region RemoveHelper

        /// <summary>
        /// Returns a node carrying the removed item. When the target has children, that node is a
        /// different, detached node, because the target node stays in the tree holding a
        /// neighbouring item.
        /// </summary>
        private TNode RemoveHelper(TNode parent, TNode n, int i)
        {
            TNode removedNode;
            int leftCount = n.LeftCount;

            if (i == leftCount)
            {
                if (n._left == null && n._right == null)
                {
                    if (parent != null)
                    {
                        this.RemoveMin(parent, n);
                        removedNode = n;
                    }
                    else
                    {
                        // Removing the last item must keep the root object, so the item is moved
                        // to a throwaway node for the caller, and the root's item is cleared,
                        // which drops Count to 0.
                        TNode removedNodeItem = (TNode)Activator.CreateInstance(typeof(TNode));
                        removedNodeItem._item = n._item;
                        removedNode = removedNodeItem;

                        this.SetNodeItemHelper(n, null);
                    }
                }
                else
                {
                    // Takes the neighbouring item from the larger side. Example: left 2 and right
                    // 2 removes the minimum of the right subtree, which is n's successor.
                    removedNode = leftCount <= n.RightCount ? 
                        this.RemoveMin(n, n._right) : 
                        this.RemoveMax(n, n._left);

                    // swap the item with the item we just removed
                    TItem tempItem = n._item;
                    // SetItem recomputes n's count from its already shrunken children, which is
                    // why this branch does not call Aggregate_Remove on n.
                    this.SetNodeItemHelper(n, removedNode._item);
                    // The detached node loses its child links and then, through SetItem, counts
                    // only the removed item.
                    removedNode._left = null;
                    removedNode._right = null;
                    this.SetNodeItemHelper(removedNode, tempItem);
                }
            }
            else
            {
                removedNode = i < leftCount ? 
                    this.RemoveHelper(n, n._left, i):
                    this.RemoveHelper(n, n._right, i - leftCount - 1);

                // Each ancestor on the descent path loses exactly one item.
                n.Aggregate_Remove(removedNode);
                n.MarkDirty();
            }

            return removedNode;
        }

        #endregion // RemoveHelper

        #region RemoveMax

        /// <summary>
        /// Detaches and returns the rightmost node below parent, splicing its left child into its
        /// place; each level on the way back loses one count and is rebalanced.
        /// </summary>
        private TNode RemoveMax(TNode parent, TNode n)
        {
            if (n._right != null)
            {
                TNode max = this.RemoveMax(n, n._right);
                n.Aggregate_Remove(max);
                this.BalanceHelper(parent, n);
                return max;
            }
            else if (parent != null)
            {
                TNode left = n._left;

                // The rightmost node may be either child of the parent passed in: the right child
                // during deeper recursion, the left child when RemoveHelper starts from n._left.
                if (n == parent._right)
                    parent._right = left;
                else if (n == parent._left)
                    parent._left = left;

                if (left != null)
                {
                    if (this._nodeHasParent)
                        left.Parent = parent;

                    n._left = null;
                    // The detached node gives up its left subtree before it is returned.
                    n.Aggregate_Remove(left);
                }

                return n;
            }

            // A node with no parent cannot be unlinked, so null is returned.
            return null;
        }

        #endregion // RemoveMax

        #region RemoveMin

        /// <summary>
        /// Mirror of RemoveMax: detaches the leftmost node, hands its right child to the parent,
        /// and updates and rebalances each level on the way back.
        /// </summary>
        private TNode RemoveMin(TNode parent, TNode n)
        {
            if (n._left != null)
            {
                TNode min = this.RemoveMin(n, n._left);
                n.Aggregate_Remove(min);
                this.BalanceHelper(parent, n);
                return min;
            }
            else if (parent != null)
            {
                TNode right = n._right;

                if (n == parent._left)
                    parent._left = right;
                else if (n == parent._right)
                    parent._right = right;

                if (right != null)
                {
                    if (this._nodeHasParent)
                        right.Parent = parent;

                    n._right = null;
                    n.Aggregate_Remove(right);
                }

                return n;
            }

            return null;
        }

        #endregion // RemoveMin

        #region ReplaceChildNodeHelper

        /// <summary>
        /// Leaves parent unchanged if childNode is neither of its children.
        /// </summary>
        private void ReplaceChildNodeHelper(TNode parent, TNode childNode, TNode newChildNode)
        {
            if (childNode == parent._left)
                parent._left = newChildNode;
            else if (childNode == parent._right)
                parent._right = newChildNode;
        }

        #endregion // ReplaceChildNodeHelper

        #region RotateHelper

        /// <summary>
        /// A left rotation makes n's right child R the subtree root, with n as R's left child
        /// taking R's former left subtree. Example: left A = 1, RL = 1, RR = 1 gives n 3 and R 5.
        /// </summary>
        private void RotateHelper(TNode parent, TNode n, bool left)
        {
            TNode root;
            if (left)
            {
                root = n._right;
                n._right = root._left;
                root._left = n;

                if (this._nodeHasParent && n._right != null)
                    n._right.Parent = n;
            }
            else
            {
                root = n._left;
                n._left = root._right;
                root._right = n;

                if (this._nodeHasParent && n._left != null)
                    n._left.Parent = n;
            }

            // The new top takes n's old parent, and n now hangs under the new top.
            if (this._nodeHasParent)
            {
                root.Parent = parent;
                n.Parent = root;
            }

            if (parent != null)
                this.ReplaceChildNodeHelper(parent, n, root);
            else
                this._root = root;

            // n must be recounted first, because the new top's count is built from n's count.
            n.InitializeAggregateInfo();
            root.InitializeAggregateInfo();
        }

        #endregion // RotateHelper

        #region SetNodeItemHelper

        /// <summary>
        /// Every item change flows through this helper, so a node's count always reflects whether
        /// its item is null.
        /// </summary>
        private void SetNodeItemHelper(TNode n, TItem item)
        {
            n.SetItem(item);

            // Null items are not reported, since there is nothing to attach a node to.
            if (this._trackNodesOnItems && item != null)
                this.SetItemNode(item, n);
        }

        #endregion // SetNodeItemHelper

        #region ValidateIndex

        /// <summary>
        /// With Count 4, indexes 0 to 3 pass, and 4 passes only when allowCount is set for
        /// inserting at the end.
        /// </summary>
        private void ValidateIndex(int index, bool allowCount = false)
        {
            int count = this.Count;

            if (index >= 0 && index < count)
                return;

            if (allowCount && index == count)
                return;

            throw new ArgumentOutOfRangeException("index");
        }

        #endregion // ValidateIndex

        #endregion // Private / Internal Methods

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        #region Protected Methods

        protected virtual TNode GetItemNode(TItem item)
        {
            // The IndexOf fast path relies on an override returning the node previously given to
            // SetItemNode.
            return null;
        }

        /// <summary>
        /// Called once per inserted item, and with the new value on replacement, only while
        /// notifications are on.
        /// </summary>
        protected virtual void OnItemAdded(TItem item)
        {
        }

        /// <summary>
        /// Called per removed item, for each item on Clear, and with the old value on replacement.
        /// </summary>
        protected virtual void OnItemRemoved(TItem item)
        {
        }

        /// <summary>
        /// Receives Add, Remove, Replace and Reset arguments; range operations send one combined
        /// event.
        /// </summary>
        protected virtual void NotifyCollectionChanged(NotifyCollectionChangedEventArgs nccArgs)
        {
        }

        /// <summary>
        /// Guards operations that walk Parent links, which are null unless parents are enabled.
        /// </summary>
        protected void RaiseNodesRequireParentsHelper()
        {
            if (!this._nodeHasParent)
                throw new InvalidOperationException("This overload is only applicable when nodes have parents.");
        }

        /// <summary>
        /// Re-initializes _notifyChanges from the overridden value.
        /// </summary>
        /// <remarks>
        /// This can be called if the overridden value changes after construction.
        /// </remarks>
        protected void RefreshNotifyChanges()
        {
            // Updates only the notify flag; the parent and tracking flags stay as read in the
            // constructor.
            this._notifyChanges = this.NotifyChangesOverride;
        }

        /// <summary>
        /// Called with each non-null item and the node that now holds it, including detached nodes
        /// returned from removals.
        /// </summary>
        protected virtual void SetItemNode(TItem item, TNode node)
        {
        }

        #endregion // Protected Methods

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        #region Internal Methods

        internal IEnumerator<TItem> GetEnumeratorStartingAt(int index)
        {
            // Throws for an out-of-range index; the enumerator is positioned so that its first
            // MoveNext yields the item at that index.
            TNode n = this.GetItem(index);

            var enumerator = new TreeList<TNode, TItem>.Enumerator(this);
            enumerator.Reset(n);

            return enumerator;
        }

        internal IEnumerator<TItem> GetEnumeratorStartingAt(TItem item)
        {
            // An item not in the list gives -1, which the index overload rejects with
            // ArgumentOutOfRangeException.
            int index = this.IndexOf(item);

            return this.GetEnumeratorStartingAt(index);
        }

        /// <summary>
        /// Evaluated lazily; each enumeration starts again at the given node.
        /// </summary>
        internal IEnumerable<TItem> GetItems(TNode startAtNode)
        {
            IEnumerable<TItem> enumerable = new Enumerable(this, startAtNode);

            return enumerable;
        }

        internal IEnumerable<TItem> GetItems(int startAtIndex)
        {
            TNode n = this.GetItem(startAtIndex);

            IEnumerable<TItem> enumerable = this.GetItems(n);

            return enumerable;
        }

        internal IEnumerable<TItem> GetItems(TItem startAtItem)
        {
            // Finds the start item's index and then its node, so without the fast path this costs
            // a full search plus a descent.
            int index = this.IndexOf(startAtItem);

            IEnumerable<TItem> enumerable = this.GetItems(index);

            return enumerable;
        }

        #region InvalidateAggregateInfo

        /// <summary>
        /// Re-initializes the aggregate info on the specified node and all parent nodes up to the root.
        /// </summary>
        internal void InvalidateAggregateInfo(TNode node)
        {
            // Requires parent links because it climbs through Parent.
            RaiseNodesRequireParentsHelper();

            // Recounts from the given node up to the root, for use after a node's own contents
            // have changed in place.
            do
            {
                node.InitializeAggregateInfo();
            }
            while (null != (node = node.Parent));
        }

        #endregion // InvalidateAggregateInfo

        #region InvalidateAggregateInfoOnAllNodes

        internal void InvalidateAggregateInfoOnAllNodes()
        {
            ReinitializeAggregateInfoOnAllNodes_Helper(this._root);
        }

        /// <summary>
        /// Post-order, so both children are recounted before their parent reads their counts.
        /// </summary>
        private void ReinitializeAggregateInfoOnAllNodes_Helper(TNode n)
        {
            if (n._left != null)
                this.ReinitializeAggregateInfoOnAllNodes_Helper(n._left);
            if (n._right != null)
                this.ReinitializeAggregateInfoOnAllNodes_Helper(n._right);

            n.InitializeAggregateInfo();
        }

        #endregion // InvalidateAggregateInfoOnAllNodes

        #endregion // Internal Methods

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        #region Protected Properties

        /// <summary>
        /// Indicates whether the Parent property is valid on nodes.
        /// </summary>
        protected virtual bool NodeHasParentOverride { get { return false; } }

        /// <summary>
        /// Indicates whether item additions, removals and replacements are notified.
        /// </summary>
        protected virtual bool NotifyChangesOverride { get { return false; } }

        /// <summary>
        /// Indicates whether the item's node should be set on the item (via SetItemNode).
        /// </summary>
        protected virtual bool TrackNodesOnItemsOverride { get { return false; } }

        #endregion // Protected Properties

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        #region Public Properties

        #region Count

        public int Count
        {
            // The root's subtree count is the number of non-null items in the list.
            get { return this._root._totalCount; }
        }

        #endregion // Count

        #region IsReadOnly

        public bool IsReadOnly
        {
            get { return false; }
        }

        #endregion // IsReadOnly

        #region Item

        public TItem this[int index]
        {
            get { return this.GetItem(index)._item; }
            // A replacement does not move nodes, so no rebalancing is needed.
            set 
            {
                TNode n = this.GetItem(index);

                TItem oldItem = n._item;
                this.SetNodeItemHelper(n, value);

                // Removal of the old item is signalled before addition of the new one, then a
                // single Replace event follows.
                if (_notifyChanges)
                {
                    this.OnItemRemoved(oldItem);
                    this.OnItemAdded(value);
                    this.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, oldItem, index));
                }

                this.BumpVersion();
            }
        }

        #endregion // Item

        #region Version

        public int Version
        {
            get { return this._version; }
        }

        #endregion // Version

        #endregion // Public Properties

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        #region Public Methods

        #region Add

        public void Add(TItem item)
        {
            // Appending needs no validation, because Count is always a valid insertion point.
            this.InsertHelper(this.Count, item, false);
        }

        #endregion // Add

        #region Clear

        public virtual void Clear() 
        {
            TItem[] items;

            // The items are snapshotted before the tree is wiped, and only when notifying, so that
            // OnItemRemoved can still be called for each one afterwards.
            if (this._notifyChanges && this.Count > 0)
                items = this.ToArray();
            else
                items = null;

            // Dropping both subtrees and the root's item leaves the same empty state the
            // constructor creates.
            this._root._left = null;
            this._root._right = null;
            // Setting a null item recounts the root to 0.
            this.SetNodeItemHelper(this._root, null);

            this.BumpVersion();

            if (this._notifyChanges)
            {
                if (items != null)
                {
                    for (int i = 0; i < items.Length; i++)
                        this.OnItemRemoved(items[i]);
                }

                this.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        #endregion // Clear

        #region Contains

        /// <summary>
        /// Uses the same reference search as IndexOf.
        /// </summary>
        public bool Contains(TItem item)
        {
            return this.IndexOf(item) >= 0;
        }

        #endregion // Contains

        #region CopyTo

        public void CopyTo(TItem[] array, int arrayIndex)
        {

            // Copies in list order; the array needs room for Count items starting at arrayIndex.
            foreach (var item in this)
                array[arrayIndex++] = item;
        }

        #endregion // CopyTo

        #region GetEnumerator

        public IEnumerator<TItem> GetEnumerator()
        {
            // Each enumerator takes the version on its first MoveNext.
            return new Enumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion // GetEnumerator

        #region IndexOf

        public int IndexOf(TItem item)
        {
            // Fast path: the item's node comes from GetItemNode, and its index is computed by
            // climbing through parent links.
            if (this._trackNodesOnItems && this._nodeHasParent && item != null)
            {
                TNode node = this.GetItemNode(item);

                // A node that no longer holds this item means the item has left the list.
                if (node == null || node._item != item)
                    return -1;

                return this.IndexOfHelper_UsingParent(node);
            }
            else
                return this.IndexOfHelper(this._root, item);
        }

        #endregion // IndexOf

        #region Insert

        public void Insert(int index, TItem item)
        {
            // Index Count is allowed, which appends.
            this.ValidateIndex(index, allowCount: true);
            this.InsertHelper(index, item, false);
        }

        #endregion // Insert
        #region InsertRange

        /// <summary>
        /// Inserts multiple items into the list.
        /// </summary>
        /// <param name="index">The insertion index.</param>
        /// <param name="items">The items to insert.</param>
        public void InsertRange(int index, IEnumerable<TItem> items)
        {
            // Only the start index is checked; later inserts go to consecutive positions after it.
            this.ValidateIndex(index, allowCount: true);

            int firstIndex = index;

            TItem firstNewItem = null;
            IList newItems = null;

            foreach (TItem item in items)
            {
                // Inserts one at a time, rebalancing each time, with the per-item event
                // suppressed.
                this.InsertHelper(index++, item, true);

                if (firstNewItem == null)
                {
                    firstNewItem = item;
                    continue;
                }

                if (newItems == null)
                {
                    newItems = new List<TItem>();
                    newItems.Add(firstNewItem);
                }

                newItems.Add(item);
            }

            // One item gives a single-item Add event; two or more give one Add event with the full
            // list starting at firstIndex.
            if (this._notifyChanges)
            {
                if (newItems != null)
                    this.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, newItems, firstIndex));
                else
                    this.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, firstNewItem, firstIndex));
            }
        }
        #endregion// InsertRange

        #region Remove

        public bool Remove(TItem item)
        {
            // Remove finds the item first and then deletes by index, so it costs a search plus a
            // descent.
            int index = this.IndexOf(item);

            if (index >= 0)
            {
                this.RemoveAt(index);
                return true;
            }

            return false;
        }

        #endregion // Remove

        #region RemoveAt

        public void RemoveAt(int index)
        {
            this.RemoveAt_Impl(index, calledFromRemoveRange: false);
        }

        /// <summary>
        /// RemoveRange has already validated the whole span, so its calls skip the check.
        /// </summary>
        private void RemoveAt_Impl(int index, bool calledFromRemoveRange)
        {
            if (!calledFromRemoveRange)
                this.ValidateIndex(index);

            // The returned node carries the removed item even when a different node stays in the
            // tree.
            TNode removedNode = this.RemoveHelper(null, this._root, index);

            this.BumpVersion();

            if (this._notifyChanges)
            {
                // The hook always runs; the Remove event is left to RemoveRange when it is the
                // caller.
                this.OnItemRemoved(removedNode._item);

                if (!calledFromRemoveRange)
                    this.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedNode._item, index));
            }
        }

        #endregion // RemoveAt
        #region RemoveRange

        /// <summary>
        /// Removes range of items from the list.
        /// </summary>
        /// <param name="index">The starting index in the list to remove from.</param>
        /// <param name="count">The number of items to remove</param>
        public void RemoveRange(int index, int count)
        {
            // The start index must hold an item even when count is 0.
            this.ValidateIndex(index);

            if (count > 0)
            {
                // The removed items are collected only when a combined Remove event will be
                // raised.
                List<TItem> removedItems = this._notifyChanges
                    ? new List<TItem>(count)
                    : null;

                // Checking the last index up front means a bad range throws before anything is
                // removed.
                this.ValidateIndex(index + count - 1);

                // Each removal shifts later items down, so the same index is removed count times.
                // Example: index 1 with count 3 on six items removes the original items 1, 2 and
                // 3.
                for (int i = 0; i < count; i++)
                {
                    if (this._notifyChanges)
                        removedItems.Add(this[index]);

                    this.RemoveAt_Impl(index, calledFromRemoveRange: true);
                }

                if (this._notifyChanges)
                    this.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedItems, index));
            }
            else
                CoreUtilities.ValidateIsNotNegative(count, "count");
        }

        #endregion // RemoveRange

        #endregion // Public Methods

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        #region Nested Types

        #region Enumerable
        class Enumerable : IEnumerable<TItem>
        {
            private TreeList<TNode, TItem> _tree;
            private TNode _startAtNode;

            /// <summary>
            /// A null start node makes each enumeration begin at the first item.
            /// </summary>
            internal Enumerable(TreeList<TNode, TItem> tree, TNode startAtNode = null)
            {
                this._tree = tree;
                this._startAtNode = startAtNode;
            }

            /// <summary>
            /// The enumerator is built fresh on every call, so the wrapper can be enumerated again.
            /// </summary>
            public IEnumerator<TItem> GetEnumerator()
            {
                var enumerator = new TreeList<TNode, TItem>.Enumerator(this._tree);

                if (this._startAtNode != null)
                    enumerator.Reset(this._startAtNode);

                return enumerator;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
        }
        #endregion // Enumerable

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        #region Enumerator
        protected class Enumerator : IEnumerator<TItem>
        {
            // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
            #region Member Variables

            private TreeList<TNode, TItem>  _tree;
            /// <summary>
            /// Subtree where enumeration begins when no start node is set; defaults to the tree's
            /// root.
            /// </summary>
            private TNode                   _root;
            /// <summary>
            /// Nodes whose left subtree is being walked, each still waiting to be visited; the top
            /// is the next one to return after the current right side is exhausted.
            /// </summary>
            private Stack<TNode>            _ancestors;
            /// <summary>
            /// Null before the first MoveNext and after the last item.
            /// </summary>
            private TNode                   _current;
            /// <summary>
            /// Tree version taken when enumeration starts; any later mismatch throws.
            /// </summary>
            private int                     _version;

            #endregion // Member Variables

            // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
            #region Constructor

            public Enumerator(TreeList<TNode, TItem> tree, TNode root = null)
            {
                this._tree = tree;
                // With no root given, enumeration covers the whole tree.
                this._root = root ?? tree._root;
                this._ancestors = new Stack<TNode>();
            }

            #endregion // Constructor

            // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
            #region IEnumerator<T>
            public TItem Current
            {
                get { return this._current._item; }
            }
            #endregion // IEnumerator<T>

            // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
            #region IDisposable
            public void Dispose()
            {
                // Disposing only clears the position and the stack.
                this.Reset();
            }
            #endregion // IDisposable

            // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
            #region IEnumerator
            object IEnumerator.Current
            {
                get { return this.Current; }
            }

            /// <summary>
            /// Descends along left children, stacking each node passed, and returns the leftmost
            /// node, which comes first in order.
            /// </summary>
            private TNode PushLeftNodesHelper(TNode n)
            {
                while (n._left != null)
                {
                    this._ancestors.Push(n);
                    n = n._left;
                }

                return n;
            }

            /// <summary>
            /// An in-order walk with an explicit stack: each step goes to the leftmost node of the
            /// right subtree, or else up to the nearest waiting ancestor.
            /// </summary>
            public bool MoveNext()
            {
                if (this._current == null)
                {
                    // starting

                    // ignore an empty tree
                    if(this._root._totalCount == 0)
                        return false;

                    // The first item is the leftmost node; every node passed on the way down waits
                    // on the stack.
                    this._current = this.PushLeftNodesHelper(this._root);
                    this._version = this._tree._version;
                }
                else
                {
                    // Any insert, removal, replacement or clear since enumeration began stops the
                    // walk.
                    if (this._version != this._tree._version)
                        throw new InvalidOperationException("Source collection was modified while traversing enumerator.");

                    TNode n = this._current;

                    if (n._right != null)
                    {
                        this._current = this.PushLeftNodesHelper(n._right);
                    }
                    else if (this._ancestors.Count > 0)
                    {
                        TNode parent = this._ancestors.Pop();

                        // The popped ancestor is the nearest one whose left subtree holds the
                        // current node; the loop climbs past any ancestor reached from its right
                        // side.
                        while (parent != null && n == parent._right)
                        {
                            n = parent;
                            parent = this._ancestors.Count > 0 ? this._ancestors.Pop() : null;
                        }
                        this._current = parent;
                    }
                    else
                    {
                        this._current = null;
                    }
                }

                return this._current != null;
            }

            public void Reset()
            {
                this._current = null;
                this._ancestors.Clear();
            }

            /// <summary>
            /// Positions on n's predecessor with a matching stack, so the next MoveNext yields n.
            /// If n holds the first item, the position stays cleared, and MoveNext starts at the
            /// leftmost node, which is n.
            /// </summary>
            internal void Reset(TNode n)
            {
                this.Reset();

                if (n != null)
                {
                    // we have to set up the ancestors correctly.
                    if (this._tree._nodeHasParent)
                    {
                        // Example: for items a, b, c, resetting to b's node sets current to a's
                        // node, and MoveNext then moves to b.
                        n = this._tree.GetPredecessor(n);

                        if (n != null)
                            this.PushAncestorsHelper(n, false);
                    }
                    else
                    {
                        // Without parent links, the predecessor is found by index, and the stack
                        // is rebuilt on a walk down from the root.
                        int index = this._tree.IndexOf(n._item) - 1;

                        n = index < 0 ? null : this.PushAncestorsByIndexHelper(index);
                    }

                    // Taking the version here lets the next MoveNext take the advancing branch
                    // with change detection.
                    if (n != null)
                    {
                        this._current = n;
                        this._version = this._tree._version;
                    }
                }
            }

            /// <summary>
            /// Walks down from the root to the node at index, pushing the same ancestors as
            /// PushAncestorsHelper without Parent links, and returns that node.
            /// </summary>
            private TNode PushAncestorsByIndexHelper(int index)
            {
                // Only nodes left through their left child are stacked, because only those come
                // after the target in order.
                TNode n = this._tree._root;

                while (true)
                {
                    int leftCount = n.LeftCount;
                    if (index == leftCount)
                        return n;

                    if (index < leftCount)
                    {
                        this._ancestors.Push(n);
                        n = n._left;
                    }
                    else
                    {
                        index -= leftCount + 1;
                        n = n._right;
                    }
                }
            }

            /// <summary>
            /// Recurses to the root first, so the root lands at the bottom of the stack; each
            /// ancestor is pushed only if the path continues into its left child.
            /// </summary>
            private void PushAncestorsHelper(TNode n, bool includeN)
            {
                TNode parent = n.Parent;
                if (parent != null)
                {
                    this.PushAncestorsHelper(parent, n == parent._left);
                }

                if (includeN)
                    this._ancestors.Push(n);
            }
	        #endregion // IEnumerator
        }
        #endregion // Enumerator

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        #region Node
        internal class Node
        {
            #region Fields

            /// <summary>
            /// Number of non-null items in this node's subtree, this node's own item included.
            /// </summary>
            internal int    _totalCount;
            internal TItem  _item;
            internal TNode  _left,
                            _right;
            internal bool   _isDirty;

            #endregion // Fields

            #region internal TotalCount

            internal int TotalCount { get { return this._totalCount; } }
            #endregion //internal TotalCount

            #region internal LeftCount

            internal int LeftCount 
            {
                get 
                {
                    // A missing child counts as zero items.
                    return this._left != null ? this._left._totalCount : 0;
                }
            }
            #endregion // LeftCount

            #region internal RightCount

            internal int RightCount 
            {
                get 
                {
                    return this._right != null ? this._right._totalCount : 0;
                }
            }
            #endregion // RightCount

            #region InitializeAggregateInfo

            /// <summary>
            /// Recount from the children's counts plus one for a non-null item; the children must
            /// already be correct.
            /// </summary>
            internal virtual void InitializeAggregateInfo()
            {
                this._totalCount = this.LeftCount + this.RightCount;

                if (this._item != null)
                    this._totalCount++;
            }

            #endregion // InitializeAggregateInfo

            #region Aggregate_Insert

            /// <summary>
            /// Adds one per inserted item; derived nodes can override to keep extra aggregates in
            /// step.
            /// </summary>
            internal virtual void Aggregate_Insert(TNode n)
            {
                this._totalCount++;
            }

            #endregion // Aggregate_Insert

            #region Aggregate_Remove

            /// <summary>
            /// Takes away one per removed item, the counterpart of Aggregate_Insert.
            /// </summary>
            internal virtual void Aggregate_Remove(TNode n)
            {
                this._totalCount--;
            }

            #endregion // Aggregate_Remove

            #region MarkDirty

            /// <summary>
            /// Set whenever a node's item or subtree changes on an insert or removal path.
            /// </summary>
            internal void MarkDirty()
            {
                this._isDirty = true;
            }

            #endregion // MarkDirty

            #region SetItem

            /// <summary>
            /// The recount after each item change is what lets an item-less node count as empty.
            /// </summary>
            internal void SetItem(TItem item)
            {
                this._item = item;
                this.MarkDirty();

                this.InitializeAggregateInfo();
            }

            #endregion // SetItem

            #region Parent

            /// <summary>
            /// Has no storage: reading gives null and writes are ignored, so a list that enables
            /// parent links needs a node type that overrides this.
            /// </summary>
            internal virtual TNode Parent
            {
                get { return null; }
                set {}
            }

            #endregion // Parent
        }
        #endregion // Node

        #endregion // Nested Types
    }
}
