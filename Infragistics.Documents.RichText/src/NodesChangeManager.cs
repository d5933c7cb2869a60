/*
 * Turns edits to a document's node tree into undo records and passes each one to the base change
 * manager, together with a description of the document range it affects. Collection add, remove,
 * replace and reset notifications and single property changes become NodeChangeBase records that
 * store the inverse step: an insert is undone by removing, and a removal by reinserting a NodeData
 * snapshot of the removed nodes. Each record finds its node by aggregate index rather than by
 * reference. That index is set through InitializeNodeAggregateIndex before processing and resolved
 * again when the record is performed. Inserts that extend each other, and removals at the same
 * index, merge under one parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Collections;
using System.Collections.Specialized;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// There is one manager per document; the static GetChangeManager overloads reach it through
	/// the document and return null when there is no document, and the callers here then record
	/// nothing.
	/// </summary>
	internal class NodesChangeManager : ChangeManagerBase
	{
		#region Constructors

		internal NodesChangeManager(RichTextDocument doc) : base(doc) { }

		#endregion Constructors

		#region Methods

		#region Private Methods

		/// <summary>
		/// Builds the document change while the node is at hand and hands it, with the record, to
		/// ProcessChangeHelper; every caller sets the record's aggregate index first.
		/// </summary>
		private void ProcessChange(NodeBase node, NodeChangeBase change)
		{
			this.ProcessChangeHelper(change, change.CreateDocumentChange(_doc, node));
		}

		#endregion Private Methods

		#region Internal Methods

		internal static NodesChangeManager GetChangeManager(NodeBase n)
		{
			RichTextDocument doc = n != null ? n.Document : null;
			return doc != null ? doc.NodesChangeManager : null;
		}

		internal static NodesChangeManager GetChangeManager(RichTextDocument doc)
		{
			return doc != null ? doc.NodesChangeManager : null;
		}

		/// <summary>
		/// Maps a collection changed event on parent's children to one undo record; Move and Reset
		/// actions produce no record here, and a reset is recorded through OnChildCollectionReset
		/// with explicit old items.
		/// </summary>
		internal static void OnChildCollection_AddRemoveReplaceHelper(NodeBase parent, NotifyCollectionChangedEventArgs arg)
		{
			NotifyCollectionChangedAction action = arg.Action;
			if (action == NotifyCollectionChangedAction.Add
				|| action == NotifyCollectionChangedAction.Remove
				|| action == NotifyCollectionChangedAction.Replace)
			{
				NodesChangeManager changeManager = NodesChangeManager.GetChangeManager(parent);
				if (changeManager != null)
				{
					NodeData parentNode = parent != null ? parent._data : null;
					// The record stores the parent's aggregate index, not the parent object; a
					// negative value skips recording entirely.
					int n = parent.GetAggregateIndex();
					if (n >= 0)
					{
						NodeChangeBase change = null;
						switch (action)
						{
							case NotifyCollectionChangedAction.Add:
								{
									int index = arg.NewStartingIndex;
									IList items = arg.NewItems;
									// A single item gets the one-node record; pasting three nodes
									// at index 2 gives Nodes_InsertMulti(2, 3), whose undo removes
									// the range of three starting at 2.
									if (1 == items.Count)
										change = new Nodes_Insert(index, parentNode);
									else
										change = new Nodes_InsertMulti(index, items.Count, parentNode);
								}
								break;

							case NotifyCollectionChangedAction.Remove:
								{
									int index = arg.OldStartingIndex;
									IList items = arg.OldItems;
									// The removed nodes are captured now, turned into NodeData
									// snapshots by the record constructors, because they are out
									// of the tree by the time the undo runs.
									if (1 == items.Count)
										change = new Nodes_Remove(index, (NodeBase)items[0], parentNode);
									else
										change = new Nodes_RemoveMulti(index, items.Cast<NodeBase>(), parentNode);
								}
								break;

							case NotifyCollectionChangedAction.Replace:
								{
									// Keeps the old items, anchored at the new starting index, so
									// that undo can write them back into the same slots.
									int index = arg.NewStartingIndex;
									IList items = arg.OldItems;
									if (1 == items.Count)
										change = new Nodes_Replace(index, (NodeBase)items[0]);
									else
										change = new Nodes_ReplaceMulti(index, items.Cast<NodeBase>());
								}
								break;
						}

						if (change != null)
						{
							// Must come before ProcessChange: Perform later finds the parent only
							// through this index.
							change.InitializeNodeAggregateIndex(n);
							changeManager.ProcessChange(parent, change);
						}
					}
				}
			}
		}

		/// <summary>
		/// Records a wholesale replacement of parent's children, snapshotting oldItems so that undo
		/// can put them all back at once.
		/// </summary>
		internal void OnChildCollectionReset(NodeBase parent, IEnumerable<NodeBase> oldItems)
		{
			int n = parent.GetAggregateIndex();
			if (n >= 0)
			{
				Nodes_Reset change = new Nodes_Reset(oldItems);
				change.InitializeNodeAggregateIndex(n);
				this.ProcessChange(parent, change);
			}
		}

		/// <summary>
		/// Records the value a property had before it changed; prop is the id that
		/// NodeBase.ApplyUndo gets back on undo, together with that old value.
		/// </summary>
		internal static void OnNodePropertyChanged<TValue>(NodeBase n, int prop, TValue oldValue)
		{
			NodesChangeManager changeManager = NodesChangeManager.GetChangeManager(n);
			if (changeManager != null)
			{
				int i = n.GetAggregateIndex();
				if (i >= 0)
				{
					// An unsealed RichTextObjectBase is stored as its Clone instead of the live
					// object; a sealed one is kept as it is.
					RichTextObjectBase rtobj = oldValue as RichTextObjectBase;
					if (rtobj != null && rtobj.IsSealed == false)
						oldValue = (TValue)(object)rtobj.Clone();

					PropertyChange<TValue> change = new PropertyChange<TValue>(prop, oldValue);
					change.InitializeNodeAggregateIndex(i);
					changeManager.ProcessChange(n, change);
				}
			}
		}

		#endregion Internal Methods

		#endregion Methods

		#region NodeChangeBase Class

		/// <summary>
		/// Base for every node undo record: it holds the aggregate index of the node it applies to,
		/// and subclasses supply the undo step and the range report.
		/// </summary>
		internal abstract class NodeChangeBase : ChangeBase
		{
			#region Fields
			private int _nodeAggregateIndex;
			#endregion Fields

			#region Constructors

			protected NodeChangeBase() { }

			#endregion Constructors
			
			#region Properties

			#region Internal Properties

			internal int NodeAggregateIndex { get { return _nodeAggregateIndex; } }

			#endregion Internal Properties

			#endregion Properties

			#region Methods

			#region Internal Methods

			internal abstract void PerformOverride(RichTextDocument doc, NodeBase n);

			/// <summary>
			/// Negative input goes to ValidateIsNotNegative; the callers in this class test the
			/// index for n &gt;= 0 before calling.
			/// </summary>
			internal void InitializeNodeAggregateIndex(int nodeAggregateIndex)
			{
				CoreUtilities.ValidateIsNotNegative(nodeAggregateIndex);
				_nodeAggregateIndex = nodeAggregateIndex;
			}

			/// <summary>
			/// Resolves the stored index against the document's current tree, so the result is
			/// whichever node sits at that index when the record runs.
			/// </summary>
			internal NodeBase GetNode(RichTextDocument doc)
			{
				DocumentRootNode rootNode = doc.RootNode;
				return doc.GetNodeAtAggregateIndex(_nodeAggregateIndex);
			}

			/// <summary>
			/// Returns false when no node is found at the stored index or when PerformOverride
			/// throws; the exception is swallowed, so a failed step shows only as the false result.
			/// </summary>
			internal override bool Perform(ChangeManagerBase changeManager)
			{
				RichTextDocument doc = changeManager._doc;
				NodeBase n = this.GetNode(doc);
				if (n != null)
				{
					try
					{
						this.PerformOverride(doc, n);
						return true;
					}
					catch { }
				}
				return false;
			}

			/// <summary>
			/// Called while recording, after the edit, so the node's ChildNodes already reflect it;
			/// the result is a start offset plus the range size before and after.
			/// </summary>
			internal abstract RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n);

			#endregion Internal Methods

			#endregion Methods
		}

		#endregion NodeChangeBase Class

		#region PropertyChange<TValue> Class

		/// <summary>
		/// Undo record for one property: _value holds the old value, and PerformOverride hands it
		/// back through ApplyUndo.
		/// </summary>
		internal class PropertyChange<TValue> : NodeChangeBase
		{
			#region Fields

			internal readonly int _property;
			internal readonly TValue _value;

			#endregion Fields

			#region Constructors

			internal PropertyChange(int property, TValue oldValue)
			{
				_property = property;
				_value = oldValue;
			}

			#endregion Constructors

			#region Methods

			#region Internal Methods

			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				n.ApplyUndo(this._property, this._value);
			}

			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				// For property id 1 the stored value is cast to NodeCollection. The change covers
				// the child range, sized by the stored collection before and by the current
				// children after.
				if (1 == _property)
				{
					NodeCollection value = (NodeCollection)(object)_value;
					return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesCollectionChanged,
						n.GetChildNodesDocumentOffset(), Utilities.GetOffsetCount(value), Utilities.GetOffsetCount(n.ChildNodesIfAllocated));
				}
				else if (3 == _property && n is TextNode)
				{
					// For id 3 on a TextNode the old value is a string, and a null string counts
					// as 0. If "abc" became five offsets, the change at the node's offset reads
					// old 3, new 5.
					string s = (string)(object)_value;
					return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodeContentChanged,
						n.GetDocumentOffset(), s != null ? s.Length : 0, n.AggregateOffsetCount);
				}
				else
				{
					// Any other property is reported as a settings change with no range.
					return new RichTextDocumentChange(RichTextDocumentChange.RichTextDocumentChangeType.Settings, null);
				}
			}

			#endregion Internal Methods

			#endregion Methods
		}

		#endregion PropertyChange<TValue> Class

		#region Node Insert, Remove Classes

		#region Base Classes

		/// <summary>
		/// Shared base for insert and remove records; it keeps the parent's NodeData so that
		/// merging can require both records to share a parent.
		/// </summary>
		internal abstract class Nodes_Insert_Remove_Base : NodeChangeBase
		{
			#region Fields
			internal readonly NodeData _parentNodeData;
			#endregion Fields

			#region Constructors

			protected Nodes_Insert_Remove_Base(NodeData parentNode) { _parentNodeData = parentNode; }

			#endregion Constructors

			#region Properties

			#region Internal Properties

			internal abstract int StartIndex { get; }
			internal abstract int NodeCount { get; }

			internal abstract bool IsInsert { get; }

			#endregion Internal Properties

			#endregion Properties

			#region Methods

			#region Internal Methods

			/// <summary>
			/// Two records can merge only if both are inserts or both are removals and they share
			/// the same parent NodeData; the subclasses add an index rule on top.
			/// </summary>
			internal override bool CanMerge(ChangeBase newChange)
			{
				Nodes_Insert_Remove_Base other = newChange as Nodes_Insert_Remove_Base;
				if (other == null)
					return false;

				if (other._parentNodeData != _parentNodeData)
					return false;

				if (other.IsInsert != this.IsInsert)
					return false;

				return true;
			}

			#endregion Internal Methods

			#endregion Methods
		}

		internal abstract class Nodes_Insert_Base : Nodes_Insert_Remove_Base
		{
			#region Constructors

			protected Nodes_Insert_Base(NodeData parentNodeData) : base(parentNodeData) { }

			#endregion Constructors
			
			#region Properties

			#region Internal Properties

			internal override bool IsInsert { get { return true; } }

			#endregion Internal Properties

			#endregion Properties

			#region Methods

			#region Internal Methods

			internal override bool CanMerge(ChangeBase newChange)
			{
				if (false == base.CanMerge(newChange))
					return false;

				Nodes_Insert_Base other = newChange as Nodes_Insert_Base;
				if (other == null)
					return false;

				// Only a contiguous follow-on insert merges: after a one-node insert at 4, an
				// insert at 5 (4 + 1) qualifies and one at 7 does not.
				if (other.StartIndex != this.StartIndex + NodeCount)
					return false;

				return true;
			}

			#endregion Internal Methods

			#endregion Methods
		}

		internal abstract class Nodes_Remove_Base : Nodes_Insert_Remove_Base
		{
			#region Constructors

			protected Nodes_Remove_Base(NodeData parentNode) : base(parentNode) { }

			#endregion Constructors
			
			#region Properties

			#region Internal Properties

			internal override bool IsInsert { get { return false; } }

			#endregion Internal Properties

			#endregion Properties

			#region Methods

			#region Internal Methods

			internal override bool CanMerge(ChangeBase newChange)
			{
				if (false == base.CanMerge(newChange))
					return false;

				Nodes_Remove_Base other = newChange as Nodes_Remove_Base;
				if (other == null)
					return false;

				// Removals merge only at the same start index, as with repeated deletes at one
				// position. Removing A at 4, then B, which has moved to 4, gives one record; its
				// undo reinserts A and B at 4.
				if (other.StartIndex != this.StartIndex)
					return false;

				return true;
			}

			#endregion Internal Methods

			#endregion Methods
		}

		#endregion Base Classes

		#region Nodes_Insert Class

		/// <summary>
		/// Undo of a single-node insert: the node at _index is removed again.
		/// </summary>
		internal class Nodes_Insert : Nodes_Insert_Base
		{
			#region Fields
			private int _index;
			#endregion Fields

			#region Constructors

			public Nodes_Insert(int index, NodeData parentNodeData) : base(parentNodeData) { _index = index; }

			#endregion Constructors

			#region Properties

			#region Internal Properties

			internal override int NodeCount { get { return 1; } }

			internal override int StartIndex { get { return _index; } }

			#endregion Internal Properties

			#endregion Properties

			#region Methods

			#region Internal Methods

			/// <summary>
			/// Folds this record and the new one into a fresh Nodes_InsertMulti that keeps this
			/// record's index and aggregate index; the cast is unchecked, so newChange must be an
			/// insert record.
			/// </summary>
			internal override ChangeBase Merge(ChangeBase newChange)
			{
				Nodes_Insert_Base other = newChange as Nodes_Insert_Base;
				Nodes_InsertMulti multi = new Nodes_InsertMulti(_index, 1 + other.NodeCount, _parentNodeData);
				multi.InitializeNodeAggregateIndex(this.NodeAggregateIndex);
				return multi;
			}

			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				n.ChildNodes.RemoveAt(_index);
			}

			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				// The inserted node's span is measured in the current children, and the range is
				// reported as growing from 0 to that span's length.
				DocumentSpan ds = n.ChildNodes.GetDocumentSpan(_index, 1);
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesAdded,
					ds.Start, 0, ds.Length);
			}

			#endregion Internal Methods

			#endregion Methods
		}
		
		#endregion Nodes_Insert Class

		#region Nodes_InsertMulti Class

		/// <summary>
		/// Undo of a run of inserted nodes; _count grows as later inserts are merged in.
		/// </summary>
		internal class Nodes_InsertMulti : Nodes_Insert_Base
		{
			#region Fields

			private int _index;
			private int _count;

			#endregion Fields

			#region Constructors

			public Nodes_InsertMulti(int index, int count, NodeData parentNodeData) : base(parentNodeData) { _index = index; _count = count; }

			#endregion Constructors

			#region Properties

			#region Internal Properties

			internal override int NodeCount { get { return _count; } }

			internal override int StartIndex { get { return _index; } }

			#endregion Internal Properties

			#endregion Properties

			#region Methods

			#region Internal Methods

			internal override ChangeBase Merge(ChangeBase newChange)
			{
				Nodes_Insert_Base other = newChange as Nodes_Insert_Base;
				// Merges in place and returns itself: a 2-node record at 3 that absorbs a 1-node
				// insert at 5 becomes 3 nodes at 3.
				_count += other.NodeCount;
				return this;
			}

			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				n.ChildNodes.RemoveRange(_index, _count);
			}

			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				DocumentSpan ds = n.ChildNodes.GetDocumentSpan(_index, _count);
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesAdded,
					ds.Start, 0, ds.Length);
			}

			#endregion Internal Methods

			#endregion Methods
		}

		#endregion Nodes_InsertMulti Class

		#region Nodes_Remove Class

		/// <summary>
		/// Undo of a single removal: rebuilds a node tree from the stored snapshot with
		/// NodeUtils.ToNodeTree and inserts it at _index.
		/// </summary>
		internal class Nodes_Remove : Nodes_Remove_Base
		{
			#region Fields

			private int _index;
			internal readonly NodeData _removedNode;

			#endregion Fields
			
			#region Constructors

			public Nodes_Remove(int index, NodeBase removedNode, NodeData parentNodeData) : base(parentNodeData) { _index = index; _removedNode = NodeUtils.ToNodeDataTree(removedNode); }

			#endregion Constructors

			#region Properties

			#region Internal Properties

			internal override int NodeCount { get { return 1; } }

			internal override int StartIndex { get { return _index; } }

			#endregion Internal Properties

			#endregion Properties

			#region Methods

			#region Internal Methods

			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				NodeBase removed = NodeUtils.ToNodeTree(_removedNode);
				n.ChildNodes.Insert(_index, removed);
			}

			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				// Finds where the removed node used to start: the offset of the node now at _index
				// or, for a removal at the end, the end of the parent's children.
				int docOffset = _index < n.ChildNodes.Count ? n.ChildNodes[_index].GetDocumentOffset()
					: n.GetChildNodesDocumentOffset() + Utilities.GetOffsetCount(n.ChildNodes);
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesRemoved,
					docOffset, _removedNode.AggregateOffsetCount, 0);
			}

			/// <summary>
			/// Builds a new Nodes_RemoveMulti with this node first and the other record's nodes
			/// after it, which keeps the order for reinsertion; anything that is not a Nodes_Remove
			/// is taken to be a Nodes_RemoveMulti.
			/// </summary>
			internal override ChangeBase Merge(ChangeBase newChange)
			{
				List<NodeData> l = new List<NodeData>();
				l.Add(_removedNode);

				Nodes_Remove other = newChange as Nodes_Remove;
				if (other != null)
				{
					l.Add(other._removedNode);
				}
				else
				{
					Nodes_RemoveMulti multi = newChange as Nodes_RemoveMulti;
					l.AddRange(multi.RemovedNodes);
				}

				Nodes_RemoveMulti change = new Nodes_RemoveMulti(_index, l, _parentNodeData);
				change.InitializeNodeAggregateIndex(this.NodeAggregateIndex);
				return change;
			}
			#endregion Internal Methods

			#endregion Methods
		}
		
		#endregion Nodes_Remove Class

		#region Nodes_RemoveMulti Class

		/// <summary>
		/// Undo of several nodes removed at one index. One constructor snapshots live nodes; the
		/// other takes NodeData that is already snapshotted, as Nodes_Remove.Merge supplies.
		/// </summary>
		internal class Nodes_RemoveMulti : Nodes_Remove_Base
		{
			#region Fields

			internal readonly int _index;
			private NodeData[] _removedNodes;

			#endregion Fields

			#region Constructors

			public Nodes_RemoveMulti(int index, IEnumerable<NodeBase> removedNodes, NodeData parentNodeData)
				: base(parentNodeData)
				{ _index = index; _removedNodes = removedNodes.Select(NodeUtils.ToNodeDataTree).ToArray(); }

			public Nodes_RemoveMulti(int index, IEnumerable<NodeData> removedNodes, NodeData parentNodeData)
				: base(parentNodeData)
				{ _index = index; _removedNodes = removedNodes.ToArray(); }

			#endregion Constructors

			#region Properties

			#region Internal Properties

			internal NodeData[] RemovedNodes { get { return _removedNodes; } }

			#endregion Internal Properties

			#region Internal Properties

			internal override int NodeCount { get { return _removedNodes.Length; } }

			internal override int StartIndex { get { return _index; } }

			#endregion Internal Properties

			#endregion Properties

			#region Methods

			#region Internal Methods

			/// <summary>
			/// Appends the other record's nodes into a new array, so when [A, B] absorbs C, undo
			/// reinserts A, B, C in that order at _index.
			/// </summary>
			internal override ChangeBase Merge(ChangeBase newChange)
			{
				Nodes_Remove_Base other = newChange as Nodes_Remove_Base;
				
				NodeData[] rn = new NodeData[_removedNodes.Length + other.NodeCount];
				_removedNodes.CopyTo(rn, 0);
				Nodes_Remove otherRemove = other as Nodes_Remove;
				if (otherRemove != null)
					rn[_removedNodes.Length] = otherRemove._removedNode;
				else
					(newChange as Nodes_RemoveMulti)._removedNodes.CopyTo(rn, _removedNodes.Length);
				_removedNodes = rn;
				return this;
			}

			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				// Rebuilds every snapshot and inserts them as one range, which keeps their
				// original order.
				IEnumerable<NodeBase> restoredItems = _removedNodes.Select(NodeUtils.ToNodeTree);
				n.ChildNodes.InsertRange(_index, restoredItems);
			}

			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				int docOffset = _index < n.ChildNodes.Count ? n.ChildNodes[_index].GetDocumentOffset()
					: n.GetChildNodesDocumentOffset() + Utilities.GetOffsetCount(n.ChildNodes);
				// The size before is the sum of the snapshots' AggregateOffsetCount, e.g. 4 + 7 =
				// 11 for two nodes; the size after is 0.
				int offsetCount = _removedNodes.Aggregate(0, (c, i) => c + i.AggregateOffsetCount);
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesRemoved,
					docOffset, offsetCount, 0);
			}

			#endregion Internal Methods

			#endregion Methods
		}
		
		#endregion Nodes_RemoveMulti Class

		#endregion Node Insert, Remove Classes

		#region Node Replace Classes

		/// <summary>
		/// Undo of a single replace: rebuilds the old node from its snapshot and writes it back
		/// into slot _index.
		/// </summary>
		internal class Nodes_Replace : NodeChangeBase
		{
			#region Fields

			private int _index;
			private NodeData _replacedNode;

			#endregion Fields
			
			#region Constructors

			public Nodes_Replace(int index, NodeBase replacedNode) { _index = index; _replacedNode = NodeUtils.ToNodeDataTree(replacedNode); }

			#endregion Constructors

			#region Methods

			#region Internal Methods

			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				n.ChildNodes[_index] = NodeUtils.ToNodeTree(_replacedNode);
			}

			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				DocumentSpan ds = n.ChildNodes.GetDocumentSpan(_index, 1);
				// Reported with the NodesRemoved type: the old node's offset count is the size
				// before, and the current node's span is the size after.
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesRemoved,
					ds.Start, _replacedNode.AggregateOffsetCount, ds.Length);
			}

			#endregion Internal Methods

			#endregion Methods
		}
		
		internal class Nodes_ReplaceMulti : NodeChangeBase
		{
			#region Fields

			private int _index;
			private NodeData[] _replacedNodes;

			#endregion Fields
			
			#region Constructors

			public Nodes_ReplaceMulti(int index, IEnumerable<NodeBase> replacedNodes) { _index = index; _replacedNodes = replacedNodes.Select(NodeUtils.ToNodeDataTree).ToArray(); }

			#endregion Constructors

			#region Methods

			#region Internal Methods

			/// <summary>
			/// Writes each old node back one at a time, into consecutive slots starting at _index.
			/// </summary>
			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				for (int i = 0; i < _replacedNodes.Length; i++)
				{
					n.ChildNodes[_index + i] = NodeUtils.ToNodeTree(_replacedNodes[i]);
				}
			}

			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				DocumentSpan ds = n.ChildNodes.GetDocumentSpan(_index, _replacedNodes.Length);
				int offsetCount = _replacedNodes.Aggregate(0, (c, i) => c + i.AggregateOffsetCount);
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesRemoved,
					ds.Start, offsetCount, ds.Length);
			}

			#endregion Internal Methods

			#endregion Methods
		}
		
		#endregion Node Replace Classes

		#region Node Reset Class

		/// <summary>
		/// Undo of a reset: snapshots every former child and restores them all with a single
		/// ReplaceContents call.
		/// </summary>
		internal class Nodes_Reset : NodeChangeBase
		{
			#region Fields

			private NodeData[] _items;

			#endregion Fields
			
			#region Constructors

			public Nodes_Reset(IEnumerable<NodeBase> oldItems) { _items = oldItems.Select(NodeUtils.ToNodeDataTree).ToArray(); }

			#endregion Constructors

			#region Methods

			#region Internal Methods

			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				IEnumerable<NodeBase> items = _items.Select( ii => NodeUtils.ToNodeTree(ii) );
				n.ChildNodes.ReplaceContents(items);
			}

			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				// Covers the whole child range: the size before is the sum of the snapshots, and
				// the size after is the current children's offset count.
				int offsetCount = _items.Aggregate(0, (c, i) => c + i.AggregateOffsetCount);
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesCollectionChanged,
					n.GetChildNodesDocumentOffset(), offsetCount, Utilities.GetOffsetCount(n.ChildNodesIfAllocated));
			}

			#endregion Internal Methods

			#endregion Methods
		}
		
		#endregion Node Reset Class
	}
}
