/*
 * Keeps a document's layout nodes in an ordered list backed by a tree list, and can also answer
 * height questions about those nodes. LayoutNodeCollection forwards the IList members to an
 * underlying list supplied by a subclass. After an Add, Insert or InsertRange it tells each new
 * node who its neighbours are through OnAddedToTree. In the aggregating variant each tree node
 * caches its item's height and the summed height of its subtree. That cache lets the collection
 * report the total height, a node's vertical offset and the node at a given offset by walking one
 * path of the tree instead of the whole list. Cached heights go stale when an item's
 * HeightToAggregate changes, until InvalidateAggregateInfo is called for it; the non-aggregating
 * variant reports zero for every height.
 */
using Infragistics.Collections;
using System;
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Only Add, Insert and InsertRange notify nodes of their neighbours; RemoveAt, Remove, Clear,
	/// RemoveRange and the indexer setter change the list without calling OnAddedToTree.
	/// </summary>
	internal abstract class LayoutNodeCollection : System.Collections.Generic.IList<LayoutNodeBase>, System.Collections.Generic.ICollection<LayoutNodeBase>, System.Collections.Generic.IEnumerable<LayoutNodeBase>, System.Collections.IEnumerable
	{
		internal abstract Extent Height
		{
			get;
		}
		protected abstract System.Collections.Generic.IList<LayoutNodeBase> UnderlyingList
		{
			get;
		}
		internal abstract Extent GetOffsetY(LayoutNodeBase layoutNode);
		public abstract void InsertRange(int index, System.Collections.Generic.IEnumerable<LayoutNodeBase> nodes);
		public abstract void RemoveRange(int index, int count);
		/// <summary>
		/// Returns null when item is not in the list, because IndexOf gives -1 and the index
		/// overload rejects negative indexes.
		/// </summary>
		internal LayoutNodeBase GetSibling(LayoutNodeBase item, bool next)
		{
			return this.GetSibling(this.IndexOf(item), next);
		}
		/// <summary>
		/// Returns null at either end of the list; for example, index 0 with next false steps to
		/// -1, which is out of range.
		/// </summary>
		internal LayoutNodeBase GetSibling(int index, bool next)
		{
			if (index >= 0)
			{
				index += (next ? 1 : -1);
				if (index >= 0 && index < this.Count)
				{
					return this[index];
				}
			}
			return null;
		}
		/// <summary>
		/// Runs after the nodes are already in the list at index, so neighbours are read by
		/// position. Every new node but the last gets the following new node as its next; the last
		/// gets the existing item after the range. Example: inserting A,B at index 2 gives
		/// A.OnAddedToTree(this[1], B), then B.OnAddedToTree(A, this[4]).
		/// </summary>
		protected void OnRangeInserted(int index, System.Collections.Generic.IEnumerable<LayoutNodeBase> nodes)
		{
			LayoutNodeBase layoutNodeBase = (index > 0) ? this[index - 1] : null;
			LayoutNodeBase layoutNodeBase2 = null;
			foreach (LayoutNodeBase current in nodes)
			{
				if (layoutNodeBase2 != null)
				{
					layoutNodeBase2.OnAddedToTree(layoutNodeBase, current);
					layoutNodeBase = layoutNodeBase2;
				}
				layoutNodeBase2 = current;
				index++;
			}
			// An empty nodes sequence leaves layoutNodeBase2 null, so no node is notified.
			if (layoutNodeBase2 != null)
			{
				LayoutNodeBase nextNode = (index < this.Count) ? this[index] : null;
				layoutNodeBase2.OnAddedToTree(layoutNodeBase, nextNode);
			}
		}
		public int IndexOf(LayoutNodeBase item)
		{
			return this.UnderlyingList.IndexOf(item);
		}
		/// <summary>
		/// item and its ParentLayoutNode are dereferenced, so neither may be null. Neighbours are
		/// passed only when the parent's subtree is loaded; otherwise OnAddedToTree receives two
		/// nulls.
		/// </summary>
		public void Insert(int index, LayoutNodeBase item)
		{
			this.UnderlyingList.Insert(index, item);
			LayoutNodeBase prevNode = null;
			LayoutNodeBase nextNode = null;
			if (item.ParentLayoutNode.IsSubTreeLoaded)
			{
				prevNode = ((index > 0) ? this[index - 1] : null);
				// After the insert, the item that used to be at index has shifted to index + 1.
				nextNode = ((index + 1 < this.Count) ? this[index + 1] : null);
			}
			item.OnAddedToTree(prevNode, nextNode);
		}
		public void RemoveAt(int index)
		{
			this.UnderlyingList.RemoveAt(index);
		}
		public LayoutNodeBase this[int index]
		{
			get
			{
				return this.UnderlyingList[index];
			}
			set
			{
				this.UnderlyingList[index] = value;
			}
		}
		/// <summary>
		/// The new item is last, so its predecessor sits at Count - 2 and it never has a next node.
		/// </summary>
		public void Add(LayoutNodeBase item)
		{
			this.UnderlyingList.Add(item);
			LayoutNodeBase prevNode = null;
			if (item.ParentLayoutNode.IsSubTreeLoaded)
			{
				prevNode = ((this.Count > 1) ? this[this.Count - 2] : null);
			}
			item.OnAddedToTree(prevNode, null);
		}
		public void Clear()
		{
			this.UnderlyingList.Clear();
		}
		public bool Contains(LayoutNodeBase item)
		{
			return this.UnderlyingList.Contains(item);
		}
		public void CopyTo(LayoutNodeBase[] array, int arrayIndex)
		{
			this.UnderlyingList.CopyTo(array, arrayIndex);
		}
		public int Count
		{
			get
			{
				return this.UnderlyingList.Count;
			}
		}
		public bool IsReadOnly
		{
			get
			{
				return this.UnderlyingList.IsReadOnly;
			}
		}
		public bool Remove(LayoutNodeBase item)
		{
			return this.UnderlyingList.Remove(item);
		}
		public System.Collections.Generic.IEnumerator<LayoutNodeBase> GetEnumerator()
		{
			return this.UnderlyingList.GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.UnderlyingList.GetEnumerator();
		}
	}
	/// <summary>
	/// Stores nodes in an AggregatingLayoutNodeTreeList and exposes its height queries, including
	/// through IHeightAggregatingCollection.
	/// </summary>
	internal class AggregatingLayoutNodeCollection : LayoutNodeCollection, IHeightAggregatingCollection<LayoutNodeBase>, System.Collections.Generic.IEnumerable<LayoutNodeBase>, System.Collections.IEnumerable
	{
		private AggregatingLayoutNodeTreeList _treeList;
		internal override Extent Height
		{
			get
			{
				return this._treeList.Height;
			}
		}
		protected override System.Collections.Generic.IList<LayoutNodeBase> UnderlyingList
		{
			get
			{
				return this._treeList;
			}
		}
		internal AggregatingLayoutNodeCollection()
		{
			this._treeList = new AggregatingLayoutNodeTreeList();
		}
		internal override Extent GetOffsetY(LayoutNodeBase layoutNode)
		{
			return this._treeList.GetOffsetY(layoutNode);
		}
		/// <summary>
		/// The tree insert runs first so that OnRangeInserted reads neighbours from the updated
		/// list.
		/// </summary>
		public override void InsertRange(int index, System.Collections.Generic.IEnumerable<LayoutNodeBase> nodes)
		{
			this._treeList.InsertRange(index, nodes);
			base.OnRangeInserted(index, nodes);
		}
		public override void RemoveRange(int index, int count)
		{
			this._treeList.RemoveRange(index, count);
		}
		internal LayoutNodeBase GetLayoutNodeContainingOffsetY(Extent offsetY)
		{
			return this._treeList.GetNodeContainingOffsetY(offsetY);
		}
		internal System.Collections.Generic.IEnumerable<LayoutNodeBase> GetLayoutNodes(LayoutNodeBase startNode)
		{
			return this._treeList.GetItems((startNode != null) ? startNode.ParentTreeNode : null);
		}
		/// <summary>
		/// Invalidates only when the height cached on the node differs from the item's current
		/// HeightToAggregate, and then returns true. A node with no tree node returns false.
		/// </summary>
		internal bool InvalidateAggregateInfo(LayoutNodeBase layoutNode)
		{
			AggregatingLayoutNodeTreeList.NodeEx parentTreeNode = layoutNode.ParentTreeNode;
			if (parentTreeNode != null && parentTreeNode._itemHeight != layoutNode.HeightToAggregate)
			{
				this._treeList.InvalidateAggregateInfo(parentTreeNode);
				return true;
			}
			return false;
		}
		internal void InvalidateAggregateInfoOnAllNodes()
		{
			this._treeList.InvalidateAggregateInfoOnAllNodes();
		}
		LayoutNodeBase IHeightAggregatingCollection<LayoutNodeBase>.GetItemContainingOffsetY(Extent offsetY)
		{
			return this.GetLayoutNodeContainingOffsetY(offsetY);
		}
		System.Collections.Generic.IEnumerable<LayoutNodeBase> IHeightAggregatingCollection<LayoutNodeBase>.GetItems(LayoutNodeBase startItem)
		{
			return this.GetLayoutNodes(startItem);
		}
	}
	/// <summary>
	/// Tree list whose nodes keep parent links and per-subtree height sums; each item stores its
	/// own tree node in ParentTreeNode.
	/// </summary>
	internal class AggregatingLayoutNodeTreeList : TreeList<AggregatingLayoutNodeTreeList.NodeEx, LayoutNodeBase>
	{
		internal class NodeEx : TreeList<AggregatingLayoutNodeTreeList.NodeEx, LayoutNodeBase>.Node
		{
			internal AggregatingLayoutNodeTreeList.NodeEx _parent;
			/// <summary>
			/// _itemHeight is this node's item height as last cached; _totalHeight adds the total
			/// heights of both child subtrees to it.
			/// </summary>
			internal Extent _itemHeight;
			internal Extent _totalHeight;
			internal Extent LeftHeight
			{
				get
				{
					if (this._left != null)
					{
						return this._left._totalHeight;
					}
					return new Extent(0.0, ExtentUnitType.Twips);
				}
			}
			internal Extent RightHeight
			{
				get
				{
					if (this._right != null)
					{
						return this._right._totalHeight;
					}
					return new Extent(0.0, ExtentUnitType.Twips);
				}
			}
			/// <summary>
			/// Attaching n's subtree under this node adds n's whole subtree height to this total;
			/// Aggregate_Remove subtracts it the same way.
			/// </summary>
			internal override void Aggregate_Insert(AggregatingLayoutNodeTreeList.NodeEx n)
			{
				base.Aggregate_Insert(n);
				this._totalHeight += n._totalHeight;
			}
			internal override void Aggregate_Remove(AggregatingLayoutNodeTreeList.NodeEx n)
			{
				base.Aggregate_Remove(n);
				this._totalHeight -= n._totalHeight;
			}
			internal override void InitializeAggregateInfo()
			{
				base.InitializeAggregateInfo();
				// A null item counts as zero twips. LeftHeight and RightHeight read the children's
				// cached totals, so those totals feed straight into this node's total.
				this._itemHeight = ((this._item != null) ? this._item.HeightToAggregate : new Extent(0.0, ExtentUnitType.Twips));
				this._totalHeight = this._itemHeight + this.LeftHeight + this.RightHeight;
			}
			internal override AggregatingLayoutNodeTreeList.NodeEx Parent
			{
				get
				{
					return this._parent;
				}
				set
				{
					this._parent = value;
				}
			}
		}
		protected override bool NodeHasParentOverride
		{
			get
			{
				return true;
			}
		}
		protected override bool TrackNodesOnItemsOverride
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Finds an item's node by reading it off the item, with no search of the tree.
		/// </summary>
		protected override AggregatingLayoutNodeTreeList.NodeEx GetItemNode(LayoutNodeBase item)
		{
			return item.ParentTreeNode;
		}
		protected override void SetItemNode(LayoutNodeBase item, AggregatingLayoutNodeTreeList.NodeEx node)
		{
			item.ParentTreeNode = node;
		}
		internal Extent Height
		{
			get
			{
				if (this._root == null)
				{
					return new Extent(0.0, ExtentUnitType.Twips);
				}
				return this._root._totalHeight;
			}
		}
		/// <summary>
		/// The result is the summed height of every item that comes before this one in list order.
		/// </summary>
		internal Extent GetOffsetY(LayoutNodeBase layoutNode)
		{
			AggregatingLayoutNodeTreeList.NodeEx parentTreeNode = layoutNode.ParentTreeNode;
			return this.GetOffsetYHelper(parentTreeNode);
		}
		/// <summary>
		/// Starts from n's left subtree height and climbs to the root. Whenever n is a right child,
		/// the parent's left subtree and the parent's item come before it and are added. Example:
		/// left height 50 under a root with left height 300 and item height 100 gives 450. A parent
		/// link that matches neither child, or a top node that is not _root, gives zero.
		/// </summary>
		private Extent GetOffsetYHelper(AggregatingLayoutNodeTreeList.NodeEx n)
		{
			if (n == null)
			{
				return new Extent(0.0, ExtentUnitType.Twips);
			}
			Extent extent = n.LeftHeight;
			do
			{
				AggregatingLayoutNodeTreeList.NodeEx parent = n._parent;
				if (parent != null)
				{
					if (n == parent._right)
					{
						extent += parent.LeftHeight + parent._itemHeight;
					}
					else
					{
						if (n != parent._left)
						{
							return new Extent(0.0, ExtentUnitType.Twips);
						}
					}
				}
				else
				{
					if (this._root != n)
					{
						return new Extent(0.0, ExtentUnitType.Twips);
					}
				}
				n = parent;
			}
			while (n != null);
			return extent;
		}
		/// <summary>
		/// Descends from the root, subtracting the height of each part it skips. Example: root left
		/// 300, item 100, offset 350: 350 is not below 300, leaving 50; 50 &lt; 100, so the root's
		/// item is returned. An offset at or past the total height ends with null.
		/// </summary>
		internal LayoutNodeBase GetNodeContainingOffsetY(Extent offsetY)
		{
			AggregatingLayoutNodeTreeList.NodeEx nodeEx = this._root;
			while (nodeEx != null)
			{
				Extent leftHeight = nodeEx.LeftHeight;
				// A zero-height left subtree is skipped entirely. A zero-height item can never
				// match, because offsetY < 0 fails.
				if (leftHeight.Twips > 0.0)
				{
					if (offsetY < leftHeight)
					{
						nodeEx = nodeEx._left;
						continue;
					}
					offsetY -= leftHeight;
				}
				if (offsetY < nodeEx._itemHeight)
				{
					return nodeEx._item;
				}
				offsetY -= nodeEx._itemHeight;
				// The search moves right only while the remaining offset fits within the right
				// subtree; otherwise it stops and returns null.
				if (!(offsetY <= nodeEx.RightHeight))
				{
					break;
				}
				nodeEx = nodeEx._right;
			}
			return null;
		}
	}
	/// <summary>
	/// Keeps the same list and neighbour notifications with no height tracking; Height and
	/// GetOffsetY always return zero twips.
	/// </summary>
	internal class NonAggregatingLayoutNodeCollection : LayoutNodeCollection
	{
		private NonAggregatingLayoutNodeTreeList _treeList;
		internal override Extent Height
		{
			get
			{
				return new Extent(0.0, ExtentUnitType.Twips);
			}
		}
		protected override System.Collections.Generic.IList<LayoutNodeBase> UnderlyingList
		{
			get
			{
				return this._treeList;
			}
		}
		internal NonAggregatingLayoutNodeCollection()
		{
			this._treeList = new NonAggregatingLayoutNodeTreeList();
		}
		internal override Extent GetOffsetY(LayoutNodeBase layoutNode)
		{
			return new Extent(0.0, ExtentUnitType.Twips);
		}
		public override void InsertRange(int index, System.Collections.Generic.IEnumerable<LayoutNodeBase> nodes)
		{
			this._treeList.InsertRange(index, nodes);
			base.OnRangeInserted(index, nodes);
		}
		public override void RemoveRange(int index, int count)
		{
			this._treeList.RemoveRange(index, count);
		}
	}
	/// <summary>
	/// Tree list whose nodes carry only a parent link and no height aggregates.
	/// </summary>
	internal class NonAggregatingLayoutNodeTreeList : TreeList<NonAggregatingLayoutNodeTreeList.NodeEx, LayoutNodeBase>
	{
		internal class NodeEx : TreeList<NonAggregatingLayoutNodeTreeList.NodeEx, LayoutNodeBase>.Node
		{
			internal NonAggregatingLayoutNodeTreeList.NodeEx _parent;
			internal override NonAggregatingLayoutNodeTreeList.NodeEx Parent
			{
				get
				{
					return this._parent;
				}
				set
				{
					this._parent = value;
				}
			}
		}
		protected override bool NodeHasParentOverride
		{
			get
			{
				return true;
			}
		}
	}
}
