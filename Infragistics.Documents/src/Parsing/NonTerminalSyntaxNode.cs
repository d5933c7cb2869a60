/*
 * Builds immutable nonterminal parse-tree nodes and picks their storage by child count. The Create
 * factories return the grammar's empty node for zero children, fixed-field classes for one to
 * three, a flat array for four to nineteen, and tiered containers from twenty up. Edits such as
 * ReplaceNodes build a new node from the surviving children plus the inserted ones, recompute the
 * ContainsAnnotations and ContainsDiagnostics bits, and call Create again, so an edit can change
 * the node's class. The hierarchical form edits its root container directly and rebalances it
 * against LOAD_FACTOR, but below twenty children it uses the base rebuild. Text output,
 * first-terminal lookup and offset search all reach children through ChildCount and GetChild.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics.Documents.Lexing;
using Infragistics.Documents.Undo;
using Infragistics.Documents.Undo.Interfaces;


namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Base for all nonterminal storage forms; subclasses only have to supply ChildCount, GetChild
	/// and Length, and every other member here is built on those three.
	/// </summary>
	internal abstract class NonTerminalSyntaxNode : SyntaxNodeInternal
	{
		/// <summary>
		/// Passed to the hierarchical array as its LoadFactor and to RequiresRebalancing when
		/// deciding whether the container tree must be rebuilt after an insertion.
		/// </summary>
		private const int LOAD_FACTOR = 10;

		/// <summary>
		/// Returned as SymbolId and carried into every node that Create rebuilds; it is not
		/// readonly because Initialize can set it again.
		/// </summary>
		private ushort _nonTerminalSymbolId;



		protected NonTerminalSyntaxNode(ushort nonTerminalSymbolId, SyntaxNodeFlags flags)
			: base(flags)
		{
			_nonTerminalSymbolId = nonTerminalSymbolId;
		}

		protected NonTerminalSyntaxNode(ushort nonTerminalSymbolId, SyntaxNodeFlags flags, Diagnostic[] diagnostics, SyntaxAnnotation[] annotations)
			: base(flags, diagnostics, annotations)
		{
			_nonTerminalSymbolId = nonTerminalSymbolId;
		}



		/// <summary>
		/// Concatenates the children's text in order, sharing one skipNextIgnoredContent flag
		/// across them. A skip requested before this node therefore applies to the first
		/// TerminalWithLeadingIgnoredContent reached, however deep it is.
		/// </summary>
		public sealed override void AppendText(StringBuilder builder, ref bool skipNextIgnoredContent)
		{
			for (int i = 0, count = this.ChildCount; i < count; ++i)
				this.GetChild(i).AppendText(builder, ref skipNextIgnoredContent);
		}

		/// <summary>
		/// Rebuilds the node with the same children, length and flags, changing only the
		/// annotations. Because the child count is unchanged, Create picks the same storage form.
		/// </summary>
		public override SyntaxNodeInternal AttachAnnotations(Grammar grammar, SyntaxAnnotation[] annotations)
		{
			return Create(grammar, this.GetChildren().ToArray(), _nonTerminalSymbolId, this.Length, this.Flags, this.GetDiagnostics(), annotations);
		}

		/// <summary>
		/// Same rebuild as AttachAnnotations, but here the diagnostics are replaced and the
		/// existing annotations are kept.
		/// </summary>
		public override SyntaxNodeInternal AttachDiagnostics(Grammar grammar, Diagnostic[] errors)
		{
			return Create(grammar, this.GetChildren().ToArray(), _nonTerminalSymbolId, this.Length, this.Flags, errors, this.GetAnnotations());
		}

		/// <summary>
		/// Searches depth-first and left to right. A child whose subtree has no terminal (for
		/// example an empty node) returns null and the search moves on; if no child has one, the
		/// result is null.
		/// </summary>
		public override TerminalSyntaxNode GetFirstTerminalNode()
		{
			for (int i = 0, count = this.ChildCount; i < count; ++i)
			{
				TerminalSyntaxNode node = this.GetChild(i).GetFirstTerminalNode();
				if (node != null)
					return node;
			}

			return null;
		}

		/// <summary>
		/// Splices this node's direct children, but not the node itself, into list at index, which
		/// flattens the tree by one level.
		/// </summary>
		public override void InsertChildrenInList(List<SyntaxNodeInternal> list, int index)
		{
			list.InsertRange(index, this.GetChildren());
		}

		/// <summary>
		/// Debug text such as "ArrayBased (Id = 7)": the concrete class name followed by the symbol
		/// id.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} (Id = {1})", this.GetType().Name, _nonTerminalSymbolId);
		}



		/// <summary>
		/// Uses the same dispatch as the IList overload below but cannot carry diagnostics or
		/// annotations. Example: 5 children gives ArrayBased; 20 gives HierarchicalArrayBased,
		/// which ignores lengthOfChildren and gets its Length from its container.
		/// </summary>
		public static NonTerminalSyntaxNode Create(Grammar grammar, ExpandableNodeArray children, ushort nonTerminalSymbolId, int lengthOfChildren, SyntaxNodeFlags flags = SyntaxNodeFlags.None)
		{
			int childrenCount = children.Count;

			switch (childrenCount)
			{
				case 0:
					// The grammar supplies the empty node, and its Length is always zero whatever
					// lengthOfChildren says.
					return grammar.GetEmptyNode(nonTerminalSymbolId, flags, null, null);

				case 1:
					return new NodeWith1Child(children[0], nonTerminalSymbolId, lengthOfChildren, flags);

				case 2:
					return new NodeWith2Children(children, nonTerminalSymbolId, lengthOfChildren, flags, null, null);

				case 3:
					return new NodeWith3Children(children, nonTerminalSymbolId, lengthOfChildren, flags, null, null);

				default:
					// Nineteen children is the largest count stored flat; from twenty up the
					// tiered form is used.
					return childrenCount < 20
						? (NonTerminalSyntaxNode)new ArrayBased(children, nonTerminalSymbolId, lengthOfChildren, flags, null, null)
						: new HierarchicalArrayBased(children, nonTerminalSymbolId, flags, null, null);
			}
		}

		/// <summary>
		/// This overload also passes diagnostics and annotations through, and it is the one the
		/// rebuild paths in this class call.
		/// </summary>
		public static NonTerminalSyntaxNode Create(
			Grammar grammar, 
			IList<SyntaxNodeInternal> children, 
			ushort nonTerminalSymbolId, 
			int lengthOfChildren, 
			SyntaxNodeFlags flags = SyntaxNodeFlags.None,
			Diagnostic[] diagnostics = null, SyntaxAnnotation[] annotations = null)
		{
			int childrenCount = children.Count;

			switch (childrenCount)
			{
				case 0:
					return grammar.GetEmptyNode(nonTerminalSymbolId, flags, diagnostics, annotations);

				case 1:
					return new NodeWith1Child(children, nonTerminalSymbolId, lengthOfChildren, flags, diagnostics, annotations);

				case 2:
					return new NodeWith2Children(children, nonTerminalSymbolId, lengthOfChildren, flags, diagnostics, annotations);

				case 3:
					return new NodeWith3Children(children, nonTerminalSymbolId, lengthOfChildren, flags, diagnostics, annotations);

				default:
					return childrenCount < 20
						? (NonTerminalSyntaxNode)new ArrayBased(children, nonTerminalSymbolId, lengthOfChildren, flags, diagnostics, annotations)
						: new HierarchicalArrayBased(children, nonTerminalSymbolId, flags, diagnostics, annotations);
			}
		}



		/// <summary>
		/// Default lazy enumeration through GetChild. ArrayBased overrides it to return its backing
		/// array directly.
		/// </summary>
		public virtual IEnumerable<SyntaxNodeInternal> GetChildren()
		{
			for (int i = 0, count = this.ChildCount; i < count; ++i)
				yield return this.GetChild(i);
		}

		/// <summary>
		/// Maps an offset to the child that covers it, with an offset at a child's end belonging to
		/// that child. Example with child lengths 3, 0, 4: offset 3 gives 0 because 0+3 &gt;= 3;
		/// offset 4 skips child 0 (3 &lt; 4) and the empty child 1, then returns 2 because 3+4
		/// &gt;= 4.
		/// </summary>
		public virtual int GetIndexOfRelativeOffset(int relativeOffset)
		{
			int count = this.ChildCount;
			// With no children no index can match, so the result is -1.
			if (count == 0)
				return -1;

			// Offsets of zero or below always map to the first child.
			if (relativeOffset < 1)
				return 0;

			// Find the end offset of each child, and return the index of the first child whose offset is 
			// equal to or past the specified relative offset.
			int totalLength = 0;
			for (int i = 0; i < count; ++i)
			{
				int len = this.GetChild(i).Length;
				if (totalLength + len >= relativeOffset)
					return i;

				totalLength += len;
			}

			// Invalid rel offset.
			return -1;
		}

		/// <summary>
		/// Returns true if this node is a terminal node.
		/// </summary>
		public sealed override bool IsTerminal
		{
			get { return false; }
		}

		/// <summary>
		/// Removes nodesToRemove children starting at nodeIndex, puts newNodes at the same index,
		/// and rebuilds through Create. This node's own diagnostics and annotations are carried
		/// over unchanged.
		/// </summary>
		public override SyntaxNodeInternal ReplaceNodes(Grammar grammar, int nodeIndex, int nodesToRemove, SyntaxNodeInternal[] newNodes)
		{
			bool containsAnnotations, containsErrors;

			if (nodesToRemove == 0)
			{
				// We know we're adding some stuff, so we can just look up whether we have errors or annotations.		
				containsAnnotations = this.ContainsAnnotations;
				containsErrors = this.ContainsDiagnostics;
			}
			else
			{
				// We need to check whether we should be removing errors or annotations. We can't just copy them from this node because they might be in a node that's being removed.
				containsAnnotations = this.HasAnnotationsAttached;
				containsErrors = this.HasDiagnosticsAttached;
			}

			// First copy the child nodes, but skip the removed nodes.
			List<SyntaxNodeInternal> newChildren = this.GetChildrenWithRangeRemoved(nodeIndex, nodesToRemove, ref containsAnnotations, ref containsErrors);
			NonTerminalSyntaxNode.InsertNewChildNodes(newChildren, newNodes, nodeIndex, ref containsAnnotations, ref containsErrors);

			// Every other flag bit is copied unchanged; only the two Contains bits are recomputed.
			SyntaxNodeFlags newFlags = this.Flags;
			SetFlag(ref newFlags, SyntaxNodeFlags.ContainsAnnotations, containsAnnotations);
			SetFlag(ref newFlags, SyntaxNodeFlags.ContainsDiagnostics, containsErrors);

			// The new child count decides the class. For example, four children with two removed
			// and none added becomes NodeWith2Children.
			return Create(grammar, newChildren, _nonTerminalSymbolId, this.Length, newFlags,
				this.GetDiagnostics(), this.GetAnnotations());
		}



		/// <summary>
		/// Sets the symbol id and then lets the base reset the flags.
		/// </summary>
		protected void Initialize(ushort nonTerminalSymbolId, SyntaxNodeFlags flags)
		{
			_nonTerminalSymbolId = nonTerminalSymbolId;
			base.Initialize(flags);
		}

		/// <summary>
		/// Skips the inclusive range from firstRemovedNodeIndex to
		/// firstRemovedNodeIndex+nodesToRemove-1. Example: with 5 children, first index 1 and 2
		/// removed, children 0, 3 and 4 are kept. When nodesToRemove is 0 the range is empty and
		/// all children are kept. The ref flags are only ever raised to true here, never cleared.
		/// </summary>
		private List<SyntaxNodeInternal> GetChildrenWithRangeRemoved(int firstRemovedNodeIndex, int nodesToRemove, ref bool containsAnnotations, ref bool containsErrors)
		{
			int count = this.ChildCount;
			List<SyntaxNodeInternal> newChildren = new List<SyntaxNodeInternal>(count);

			// We need to check whether we should be removing annotations and errors. We can't just copy them from this node because they might be in a node that's being removed.
			int lastRemovedNodeIndex = firstRemovedNodeIndex + nodesToRemove - 1;
			for (int i = 0; i < count; ++i)
			{
				if (i >= firstRemovedNodeIndex && i <= lastRemovedNodeIndex)
					continue; // Skip nodes that are to be removed

				SyntaxNodeInternal child = this.GetChild(i);
				newChildren.Add(child);

				if (!containsAnnotations && child.ContainsAnnotations)
					containsAnnotations = true;
				if (!containsErrors && child.ContainsDiagnostics)
					containsErrors = true;
			}

			return newChildren;
		}

		/// <summary>
		/// Inserts at the index where the removed range began, so the new nodes take the removed
		/// ones' place. The scan stops early once both flags are already true.
		/// </summary>
		private static void InsertNewChildNodes(List<SyntaxNodeInternal> newChildren, SyntaxNodeInternal[] newNodes, int insertionIndex, ref bool containsAnnotations, ref bool containsErrors)
		{
			newChildren.InsertRange(insertionIndex, newNodes);

			// We need to manually check for annotations and errors, because the new nodes may have them attached but the parent may not.
			for (int i = 0; i < newNodes.Length; i++)
			{
				if (containsAnnotations && containsErrors)
					break;

				SyntaxNodeInternal newChild = newNodes[i];
				if (!containsAnnotations && newChild.ContainsAnnotations)
					containsAnnotations = true;
				if (!containsErrors && newChild.ContainsDiagnostics)
					containsErrors = true;
			}
		}



		/// <summary>
		/// Sealed so that every nonterminal reports the id it was built with.
		/// </summary>
		public sealed override ushort SymbolId
		{
			get { return _nonTerminalSymbolId; }
		}



		/// <summary>
		/// Has no children and a Length of zero, but it can still carry its own diagnostics and
		/// annotations.
		/// </summary>
		public class EmptyNode : NonTerminalSyntaxNode
		{
			public EmptyNode(ushort nonTerminalSymbolId, SyntaxNodeFlags flags, Diagnostic[] errors, SyntaxAnnotation[] annotations)
				: base(nonTerminalSymbolId, flags, errors, annotations)
			{ }

			public override int ChildCount
			{
				get { return 0; }
			}

			public override SyntaxNodeInternal GetChild(int index)
			{
				// An empty node has no valid index, so every call throws.
				throw new ArgumentOutOfRangeException("index");
			}

			public override int Length
			{
				get { return 0; }
			}
		}



		#region NodeWith1Child

		/// <summary>
		/// Keeps its single child in a field. Length is the value the caller supplied and is not
		/// summed from the child, so callers must pass the right total.
		/// </summary>
		private class NodeWith1Child : NonTerminalSyntaxNode
		{
			private readonly SyntaxNodeInternal _child0;
			private readonly int _length;

			public NodeWith1Child(SyntaxNodeInternal child, ushort nonTerminalSymbolId, int lengthOfChildren, SyntaxNodeFlags flags)
				: base(nonTerminalSymbolId, flags)
			{
				_child0 = child;
				_length = lengthOfChildren;
			}

			/// <summary>
			/// Only children[0] is read; the caller's list is not kept.
			/// </summary>
			public NodeWith1Child(IList<SyntaxNodeInternal> children, ushort nonTerminalSymbolId, int lengthOfChildren, SyntaxNodeFlags flags, Diagnostic[] diagnostics, SyntaxAnnotation[] annotations)
				: base(nonTerminalSymbolId, flags, diagnostics, annotations)
			{
				_child0 = children[0];
				_length = lengthOfChildren;
			}

			public override int ChildCount
			{
				get { return 1; }
			}

			public override SyntaxNodeInternal GetChild(int index)
			{
				if (index == 0)
					return _child0;

				throw new ArgumentOutOfRangeException("index");
			}

			public override int Length
			{
				get { return _length; }
			}
		}

		#endregion NodeWith1Child



		#region NodeWith2Children

		/// <summary>
		/// Holds two children in fields, with no array; GetChild picks the field by index.
		/// </summary>
		private class NodeWith2Children : NonTerminalSyntaxNode
		{
			private readonly SyntaxNodeInternal _child0, _child1;
			private readonly int _length;

			public NodeWith2Children(IList<SyntaxNodeInternal> children, ushort nonTerminalSymbolId, int lengthOfChildren, SyntaxNodeFlags flags, Diagnostic[] diagnostics, SyntaxAnnotation[] annotations)
				: base(nonTerminalSymbolId, flags, diagnostics, annotations)
			{
				_child0 = children[0];
				_child1 = children[1];
				_length = lengthOfChildren;
			}

			public override int ChildCount
			{
				get { return 2; }
			}

			public override SyntaxNodeInternal GetChild(int index)
			{
				switch (index)
				{
					case 0: return _child0;
					case 1: return _child1;

					default:
						throw new ArgumentOutOfRangeException("index");
				}
			}

			public override int Length
			{
				get { return _length; }
			}
		}

		#endregion NodeWith2Children



		#region NodeWith3Children

		/// <summary>
		/// Holds three children in fields, with no array; GetChild picks the field by index.
		/// </summary>
		private class NodeWith3Children : NonTerminalSyntaxNode
		{
			private readonly SyntaxNodeInternal _child0, _child1, _child2;
			private readonly int _length;

			public NodeWith3Children(IList<SyntaxNodeInternal> children, ushort nonTerminalSymbolId, int lengthOfChildren, SyntaxNodeFlags flags, Diagnostic[] diagnostics, SyntaxAnnotation[] annotations)
				: base(nonTerminalSymbolId, flags, diagnostics, annotations)
			{
				_child0 = children[0];
				_child1 = children[1];
				_child2 = children[2];
				_length = lengthOfChildren;
			}

			public override int ChildCount
			{
				get { return 3; }
			}

			public override SyntaxNodeInternal GetChild(int index)
			{
				switch (index)
				{
					case 0: return _child0;
					case 1: return _child1;
					case 2: return _child2;

					default:
						throw new ArgumentOutOfRangeException("index");
				}
			}

			public override int Length
			{
				get { return _length; }
			}
		}

		#endregion //NodeWith3Children



		#region ArrayBased

		/// <summary>
		/// Stores the children in one array; as with the other fixed forms, Length is whatever the
		/// caller supplied.
		/// </summary>
		private class ArrayBased : NonTerminalSyntaxNode
		{
			private readonly SyntaxNodeInternal[] _children;
			private readonly int _length;

			public ArrayBased(IList<SyntaxNodeInternal> children, ushort nonTerminalSymbolId, int lengthOfChildren, SyntaxNodeFlags flags, Diagnostic[] diagnostics, SyntaxAnnotation[] annotations)
				: base(nonTerminalSymbolId, flags, diagnostics, annotations)
			{
				// If children is already an array it is kept by reference, not copied, so later
				// writes to that array show through this node.
				_children = children as SyntaxNodeInternal[];

				if (_children == null)
				{
					_children = new SyntaxNodeInternal[children.Count];
					children.CopyTo(_children, 0);
				}

				_length = lengthOfChildren;
			}

			public override int ChildCount
			{
				get { return _children.Length; }
			}

			public override SyntaxNodeInternal GetChild(int index)
			{
				return _children[index];
			}

			/// <summary>
			/// Returns the backing array itself, which avoids the iterator that the base method
			/// would create.
			/// </summary>
			public override IEnumerable<SyntaxNodeInternal> GetChildren()
			{
				return _children;
			}

			public override int Length
			{
				get { return _length; }
			}
		}

		#endregion arrayBased

		#region HierarchicalArrayBased

		/// <summary>
		/// The hierarchical node.
		/// </summary>
#pragma warning disable 0184
		private class HierarchicalArrayBased : NonTerminalSyntaxNode, IHierarchicalArray<ISyntaxNode, HierarchicalArrayBased.SyntaxNodeInternalWrapper, SyntaxNodeFlags>
        {
            /// <summary>
            /// Holds the children in tiers of containers. ChildCount, GetChild, Length and offset
            /// lookups all delegate to it.
            /// </summary>
            private readonly NodeContainer _rootContainer;

            /// <summary>
            /// Groups children into container tiers, calling through the interface because those
            /// members are implemented explicitly. The top tier is then wrapped in a root
            /// NodeContainer that carries this node's flags. lengthOfChildren is not taken, because
            /// Length comes from the container, and the depth reported back is not used.
            /// </summary>
            public HierarchicalArrayBased(IList<SyntaxNodeInternal> children, ushort nonTerminalSymbolId, SyntaxNodeFlags flags, Diagnostic[] diagnostics, SyntaxAnnotation[] annotations)
                : base(nonTerminalSymbolId, flags, diagnostics, annotations)
            {
                int maxDepthCreated = 0;
                IList<ISyntaxNode> containers = ((IHierarchicalArray<ISyntaxNode, SyntaxNodeInternalWrapper, SyntaxNodeFlags>)this).CreateItemContainerTiers(children.ToList<ISyntaxNode>(), ref maxDepthCreated);

                _rootContainer = new NodeContainer(containers, flags);
            }

            /// <summary>
            /// Takes an existing root container as it is, so the Attach overrides below can swap
            /// diagnostics or annotations while sharing the whole child structure instead of
            /// rebuilding it.
            /// </summary>
            private HierarchicalArrayBased(ushort nonTerminalSymbolId, NodeContainer newRootContainer, SyntaxNodeFlags flags, Diagnostic[] diagnostics, SyntaxAnnotation[] annotations)
                : base(nonTerminalSymbolId, flags, diagnostics, annotations)
            {
                _rootContainer = newRootContainer;
            }

            /// <summary>
            /// Shares the current root container and changes only the annotations.
            /// </summary>
            public override SyntaxNodeInternal AttachAnnotations(Grammar grammar, SyntaxAnnotation[] annotation)
            {
                return new HierarchicalArrayBased(_nonTerminalSymbolId, _rootContainer, this.Flags, this.GetDiagnostics(), annotation);
            }

            /// <summary>
            /// Shares the current root container and changes only the diagnostics.
            /// </summary>
            public override SyntaxNodeInternal AttachDiagnostics(Grammar grammar, Diagnostic[] errors)
            {
                return new HierarchicalArrayBased(_nonTerminalSymbolId, _rootContainer, this.Flags, errors, this.GetAnnotations());
            }

            /// <summary>
            /// The count comes straight from the root container rather than from a stored field.
            /// </summary>
            public override int ChildCount => _rootContainer.ItemCount;

            /// <summary>
            /// Lets the container resolve the offset instead of using the base class's linear walk
            /// over children.
            /// </summary>
            public override int GetIndexOfRelativeOffset(int relativeOffset)
            {
                return _rootContainer.GetIndexOfOffset(relativeOffset);
            }

            /// <summary>
            /// The container returns items as ISyntaxNode, so the cast back to SyntaxNodeInternal
            /// is needed here.
            /// </summary>
            public override SyntaxNodeInternal GetChild(int index)
            {
                return (SyntaxNodeInternal)_rootContainer.GetItemAtIndex(index);
            }

            /// <summary>
            /// Asks the container for the item's starting offset.
            /// </summary>
            public override int GetRelativeOffsetOfNode(int itemIndex)
            {
                return _rootContainer.GetOffsetOfItem(itemIndex);
            }

            /// <summary>
            /// The container advances index as it writes, so children end up in order however
            /// deeply they are nested.
            /// </summary>
            public override void InsertChildrenInList(List<SyntaxNodeInternal> list, int index)
            {
                _rootContainer.InsertChildrenInList(list, ref index);
            }

            /// <summary>
            /// The container insert returns a new root and reports through insertionTierDepth how
            /// deep the insert reached. That depth, together with the new item count and
            /// LOAD_FACTOR, decides whether to rebuild a balanced root. The Contains flags are ORed
            /// with this node's current ones, so an insertion can set them but never clear them.
            /// </summary>
            public override SyntaxNodeInternal InsertNodes(Grammar grammar, int nodeIndex, SyntaxNodeInternal[] newNodes)
            {
                int insertionTierDepth = 0;

                var newRootContainer = _rootContainer.InsertItems(this, nodeIndex, newNodes, ref insertionTierDepth) as NodeContainer;

                // Rebalance if needed.
                if (insertionTierDepth.RequiresRebalancing(newRootContainer.ItemCount, LOAD_FACTOR))
                    newRootContainer = newRootContainer.CreateRebalancedRoot(this) as NodeContainer;

                var rootFlags = newRootContainer.Flags;
                var nodeFlags = this.Flags;
                SetFlag(ref nodeFlags, SyntaxNodeFlags.ContainsAnnotations, this.ContainsAnnotations || GetFlag(rootFlags, SyntaxNodeFlags.ContainsAnnotations));
                SetFlag(ref nodeFlags, SyntaxNodeFlags.ContainsDiagnostics, this.ContainsDiagnostics || GetFlag(rootFlags, SyntaxNodeFlags.ContainsDiagnostics));

                return new HierarchicalArrayBased(_nonTerminalSymbolId, newRootContainer, nodeFlags, this.GetDiagnostics(), this.GetAnnotations());
            }

            public override int Length => _rootContainer.Length;

            /// <summary>
            /// Uses the same threshold of twenty as Create. Example: 25 children with 6 removed
            /// leaves 19, so the base implementation handles it; removing 5 leaves 20, so the
            /// container removes them itself.
            /// </summary>
            public override SyntaxNodeInternal RemoveNodes(Grammar grammar, int nodeIndex, int nodesToRemove)
            {
                if ((_rootContainer.ItemCount - nodesToRemove) < 20)
                    return base.RemoveNodes(grammar, nodeIndex, nodesToRemove);

                var newRootContainer = _rootContainer.RemoveItems(this, nodeIndex, nodesToRemove) as NodeContainer;

                return new HierarchicalArrayBased(_nonTerminalSymbolId, newRootContainer, this.Flags, this.GetDiagnostics(), this.GetAnnotations());
            }

            /// <summary>
            /// Computes the resulting count first. Example: 22 children, 5 removed and 2 added
            /// gives 19, so the base rebuild produces an ArrayBased node. Otherwise there are three
            /// container paths: remove only, a one-for-one ReplaceItem, or remove then insert. Only
            /// the last path changes insertionTierDepth; the other two reach RequiresRebalancing
            /// with it still at zero.
            /// </summary>
            public override SyntaxNodeInternal ReplaceNodes(Grammar grammar, int nodeIndex, int nodesToRemove, SyntaxNodeInternal[] newNodes)
            {
                int count = _rootContainer.ItemCount;
                int newNodesCount = newNodes != null ? newNodes.Length : 0;
                int newCount = count + newNodesCount - nodesToRemove;

                if (newCount < 20)
                    return base.ReplaceNodes(grammar, nodeIndex, nodesToRemove, newNodes);

                int insertionTierDepth = 0;
                NodeContainer newRootContainer;

                // If we aren't adding anything, we simply remove the passed in items.
                if (0 == newNodesCount)
                    newRootContainer = _rootContainer.RemoveItems(this, nodeIndex, nodesToRemove) as NodeContainer;

                // If we are adding/removing a single item, we handle it higher performance via a ReplaceItem.
                else if (1 == newNodesCount && 1 == nodesToRemove)
                    newRootContainer = _rootContainer.ReplaceItem(this, nodeIndex, newNodes[0]) as NodeContainer;

                // In the remaining replace case we have to remove.
                else
				{
                    // Remove the items we need to remove.
					newRootContainer = _rootContainer.RemoveItems(this, nodeIndex, nodesToRemove) as NodeContainer;

                    // Then insert the new items.
                    newRootContainer = newRootContainer.InsertItems(this, nodeIndex, newNodes, ref insertionTierDepth) as NodeContainer;
                }

                // Rebalance if needed.
                if (insertionTierDepth.RequiresRebalancing(newRootContainer.ItemCount, LOAD_FACTOR))
				    newRootContainer = newRootContainer.CreateRebalancedRoot(this) as NodeContainer;

                // Unlike InsertNodes, the Contains bits are taken only from the new root, so
                // removing the last annotated or erroneous child clears them.
                var rootFlags = newRootContainer.Flags;

                // Update the Node flags.
			    bool containsAnnotations = GetFlag(rootFlags, SyntaxNodeFlags.ContainsAnnotations);
			    bool containsDiagnostics = GetFlag(rootFlags, SyntaxNodeFlags.ContainsDiagnostics);

                var nodeFlags = this.Flags;
                SetFlag(ref nodeFlags, SyntaxNodeFlags.ContainsAnnotations, containsAnnotations);
                SetFlag(ref nodeFlags, SyntaxNodeFlags.ContainsDiagnostics, containsDiagnostics);

                return new HierarchicalArrayBased(_nonTerminalSymbolId, newRootContainer, nodeFlags, this.GetDiagnostics(), this.GetAnnotations());
            }



            #region IHierarchicalArray Members

            /// <summary>
            /// ORs together each child's InheritedFlags bits, so a container reports, for example,
            /// ContainsDiagnostics if any item below it does; all other bits are masked out.
            /// </summary>
            ISyntaxNode IHierarchicalArray<ISyntaxNode, SyntaxNodeInternalWrapper, SyntaxNodeFlags>.CreateItemContainer(IList<ISyntaxNode> children)
            {
                var flags = SyntaxNodeFlags.None;

                for (int i = 0; i < children.Count; i++)
                    flags |= children[i].Flags & SyntaxNodeFlags.InheritedFlags;

                return new NodeContainer(children, flags);
            }

			IList<ISyntaxNode> IHierarchicalArray<ISyntaxNode, SyntaxNodeInternalWrapper, SyntaxNodeFlags>.CreateItemContainerTiers(IList<ISyntaxNode> source, ref int depthCreated)
			{
				return this.CreateItemContainerTiers(source, ref depthCreated);
			}

            /// <summary>
            /// Wraps node.ItemToUse; the overall offset and index are not used.
            /// </summary>
            SyntaxNodeInternalWrapper IHierarchicalArray<ISyntaxNode, SyntaxNodeInternalWrapper, SyntaxNodeFlags>.CreateItemWrapper(ISyntaxNode node, int overallOffset, int overallIndex)
            {
                return new SyntaxNodeInternalWrapper(node.ItemToUse);
            }

            /// <summary>
            /// Exposes the same LOAD_FACTOR that InsertNodes and ReplaceNodes pass to
            /// RequiresRebalancing.
            /// </summary>
            int IHierarchicalArray<ISyntaxNode, SyntaxNodeInternalWrapper, SyntaxNodeFlags>.LoadFactor => LOAD_FACTOR;

            /// <summary>
            /// Gives the interface's shared algorithms the current root to work on.
            /// </summary>
            IHierarchicalArrayItemContainer<ISyntaxNode, SyntaxNodeInternalWrapper, SyntaxNodeFlags> IHierarchicalArray<ISyntaxNode, SyntaxNodeInternalWrapper, SyntaxNodeFlags>.RootContainer => _rootContainer;

            #endregion IHierarchicalArray Members



            #region NodeContainer

            /// <summary>
            /// A container is itself an ISyntaxNode and an IHierarchicalArrayItem, so containers
            /// can be stored as items in the tier above them.
            /// </summary>
            private class NodeContainer : HierarchicalArrayItemContainer<ISyntaxNode, SyntaxNodeInternalWrapper, SyntaxNodeFlags>, ISyntaxNode, IHierarchicalArrayItem<ISyntaxNode>
            {
                internal NodeContainer(IList<ISyntaxNode> children, SyntaxNodeFlags flags) : base(children, flags)
                {
                }
            }

            #endregion // NodeContainer

            #region SyntaxNodeInternalWrapper

            /// <summary>
            /// Holds one ISyntaxNode; CreateItemWrapper produces these from each item's ItemToUse.
            /// </summary>
            private struct SyntaxNodeInternalWrapper
            {
                private readonly ISyntaxNode Node;

                public SyntaxNodeInternalWrapper(ISyntaxNode node)
                {
                    this.Node = node;
                }
            }

            #endregion // SyntaxNodeInternalWrapper

        }
#pragma warning restore 0184


        #endregion //HierarchicalArrayBased
    }
}
