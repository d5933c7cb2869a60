/*
 * Represents a hyperlink inside a paragraph's layout tree. It holds run layout nodes as children
 * and presents the leaves of those runs as its own. Leaf queries (count, first, last, visible
 * first and last, relative) walk the child runs, pass over any child that is not a RunLayoutNode,
 * and hand off to the run's own leaf members. When runs are added, removed or cleared, the leaves
 * beneath them are gathered and reported to the parent ParagraphLayoutNode through
 * OnLeavesAddedAndRemoved. The node listens to its HyperlinkNode only when that node is not
 * sealed, and OnDisposed repeats that test before it unregisters.
 */
namespace Infragistics.Documents.RichText
{
    #region Using directives

    using Infragistics.Documents.RichText.Layout;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Text;

    #endregion // Using directives

    /// <summary>
    /// Children are expected to be RunLayoutNode instances; every member below that inspects
    /// children ignores any child of another type.
    /// </summary>
    internal class HyperlinkLayoutNode : ParagraphChildLayoutNodeBase, IRunLayoutNodeContainer
    {
        #region Member variables

        /// <summary>
        /// The document node behind this layout node. It is assigned through the listener helper
        /// when unsealed and directly when sealed, and is returned as DocumentNode.
        /// </summary>
        private HyperlinkNode _hyperlinkNode;
        #endregion // Member variables

        #region Constructor

        internal HyperlinkLayoutNode(LayoutNodeBase parent, HyperlinkNode hyperlinkNode):
            base(parent)
        {
            Debug.Assert(hyperlinkNode != null);

            // A sealed node gets no listener here; OnDisposed checks IsSealed the same way, so
            // registering and unregistering stay paired.
            if (!hyperlinkNode.IsSealed)
            {
                // The field is passed by reference, so the helper assigns it here; OnDisposed
                // makes the matching call with null.
                PropertyChangeListenerList.ManageListenerHelper<HyperlinkNode>(
                    ref _hyperlinkNode, hyperlinkNode, this, false);
            }
            else
            {
                _hyperlinkNode = hyperlinkNode;
            }
        }

        #endregion // Constructor

        #region Base class overrides

        #region DescendantLeafCount

        /// <summary>
        /// Counts the direct children of each RunLayoutNode child, ignoring non-run children and
        /// runs whose collection is null. Example: runs holding 3 and 2 leaves plus one non-run
        /// child give 5.
        /// </summary>
        internal override int DescendantLeafCount
        {
            get
            {
                int result = 0;
                LayoutNodeCollection children = this.ChildNodes;
                for (int i = 0, count = children.Count; i < count; i++)
                {
                    RunLayoutNode run = children[i] as RunLayoutNode;
                    if (run != null)
                    {
                        LayoutNodeCollection runChildren = run.ChildNodes;
                        if (runChildren != null)
                        {
                            result += runChildren.Count;
                        }
                    }
                }

                return result;
            }
        }

        #endregion //DescendantLeafCount

        #region DocumentNode

        internal override NodeBase DocumentNode { get { return _hyperlinkNode; } }

        #endregion //DocumentNode

        #region FirstLeafNode

        /// <summary>
        /// Scans the runs front to back and returns the first leaf any run reports, so a leading
        /// empty run is passed over. Returns null when there are no children or no run yields a
        /// leaf.
        /// </summary>
        internal override LeafLayoutNode FirstLeafNode
        {
            get
            {
                LayoutNodeCollection children = this.ChildNodes;
                if (children == null)
                    return null;

                for (int i = 0, count = children.Count; i < count; i++)
                {
                    RunLayoutNode run = children[i] as RunLayoutNode;
                    if (run != null)
                    {
                        LeafLayoutNode leaf = run.FirstLeafNode;

                        if (leaf != null)
                            return leaf;
                    }
                }

                return null;
            }
        }

        #endregion //FirstLeafNode

        #region FirstVisibleLeafNode

        /// <summary>
        /// Same scan as FirstLeafNode, but runs reporting IsVisible false are skipped and each
        /// visible run is asked for its first visible leaf rather than its first leaf.
        /// </summary>
        public override LeafLayoutNode FirstVisibleLeafNode
        {
            get
            {
                LayoutNodeCollection children = this.ChildNodes;
                if (children == null)
                    return null;

                for (int i = 0, count = children.Count; i < count; i++)
                {
                    RunLayoutNode run = children[i] as RunLayoutNode;
                    if (run != null && run.IsVisible)
                    {
                        LeafLayoutNode leaf = run.FirstVisibleLeafNode;

                        if (leaf != null)
                            return leaf;
                    }
                }

                return null;
            }
        }

        #endregion //FirstVisibleLeafNode

        #region IsVisible

        /// <summary>
        /// True as soon as one run child is visible; a hyperlink whose runs are all hidden, or that
        /// has no runs, reports itself as invisible.
        /// </summary>
        internal override bool IsVisible
        {
            get
            {
                LayoutNodeCollection children = this.ChildNodes;

                for(int i = 0, count = children.Count; i < count; i++)
                {
                    RunLayoutNode child = children[i] as RunLayoutNode;
                    if (child != null && child.IsVisible)
                        return true;
                }

                return false;
            }
        }

        #endregion // IsVisible

        #region LastLeafNode

        /// <summary>
        /// Mirror of FirstLeafNode: scans from the last child back to the first and returns the
        /// first leaf a run reports as its last.
        /// </summary>
        internal override LeafLayoutNode LastLeafNode
        {
            get
            {
                LayoutNodeCollection children = this.ChildNodes;
                if (children == null)
                    return null;

                for (int i = children.Count - 1; i >= 0; i--)
                {
                    RunLayoutNode run = children[i] as RunLayoutNode;
                    if (run != null)
                    {
                        LeafLayoutNode leaf = run.LastLeafNode;

                        if (leaf != null)
                            return leaf;
                    }
                }

                return null;
            }
        }

        #endregion //LastLeafNode

        #region LastVisibleLeafNode

        /// <summary>
        /// Mirror of FirstVisibleLeafNode, scanning from the last child backwards and skipping runs
        /// that are not visible.
        /// </summary>
        public override LeafLayoutNode LastVisibleLeafNode
        {
            get
            {
                LayoutNodeCollection children = this.ChildNodes;
                if (children == null)
                    return null;

                for (int i = children.Count - 1; i >= 0; i--)
                {
                    RunLayoutNode run = children[i] as RunLayoutNode;
                    if (run != null && run.IsVisible )
                    {
                        LeafLayoutNode leaf = run.LastVisibleLeafNode;

                        if (leaf != null)
                            return leaf;
                    }
                }

                return null;
            }
        }

        #endregion //LastVisibleLeafNode

        #region NodeType

        internal override LayoutNodeType NodeType
        {
            get { return LayoutNodeType.Hyperlink; }
        }

        #endregion // NodeType

        #region ParentParagraph

        /// <summary>
        /// Null whenever the parent is not a ParagraphLayoutNode.
        /// </summary>
        internal override ParagraphLayoutNode ParentParagraph
        {
            get { return this.ParentLayoutNode as ParagraphLayoutNode; }
        }

        #endregion //ParentParagraph

        #region Accept
        /// <summary>
        /// Each Accept overload dispatches to the hyperlink-specific method of the visitor, so
        /// visitors handle this node type without type tests.
        /// </summary>
        internal override void Accept(LayoutNodeVisitor visitor)
        {
            visitor.VisitHyperlinkLayoutNode(this);
        }

        internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
        {
            return visitor.VisitHyperlinkLayoutNode(this);
        }

        internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitHyperlinkLayoutNode(this, argument);
        }
        #endregion //Accept

        #region GetRelativeVisibleLeafNode

        /// <summary>
        /// Returns the next or previous visible leaf node.
        /// </summary>
        /// <param name="next">True to get the next leaf node; false to get the previous leaf node.</param>
        /// <param name="leafNode">The leafNode that will be used to find the relative node. If specified, the function will figure out the relative node based on that node; if not specified, it will get the first or last node, based on the next parameter's value.</param>
        /// <returns>The next or previous visible leaf node. Null if the leafNode parameter was not specified, and there are no visible leaf nodes for this hyperlink. Null if the leafNode parameter was specified, but there is no next or previous visible leaf node.</returns>
        /// <seealso cref="LeafLayoutNode.GetRelativeLeafNode"/>
        /// <seealso cref="LeafLayoutNode.GetRelativeVisibleLeafNode"/>
        public override LeafLayoutNode GetRelativeVisibleLeafNode(bool next, LeafLayoutNode leafNode = null)
        {
            RunLayoutNode runNode = null;

            // With no starting leaf the answer is simply the first visible leaf (next) or last
            // visible leaf (previous) of the whole hyperlink.
            if (leafNode == null)
            {
                return next ? this.FirstVisibleLeafNode : this.LastVisibleLeafNode;
            }

            // The starting leaf's parent run is where the scan begins; the leaf is expected to
            // belong to one of this hyperlink's runs.
            runNode = leafNode.ParentLayoutNode as RunLayoutNode;

            // IndexOf returns -1 if the node was not found
            int runIndex = runNode.ChildNodes != null
                ? runNode.ChildNodes.IndexOf(leafNode)
                : -1;

            // we expect to find the child since we queried the parent to get its reference
            if (runIndex < 0)
                return null;

            // The index is moved one step past the starting leaf in the chosen direction before
            // the loop, so the starting leaf itself is never returned.
            int increment = next ? 1 : -1;

            runIndex += increment;

            LeafLayoutNode leaf = null;

            // Each pass either moves to the adjacent visible run when the index has left the
            // current run's range or the run is hidden, or tests the child at the index. Example:
            // runs [a, b] and [c], next from b: index 2 is out of range, the next run is taken at
            // index 0, and c is returned.
            while (runNode != null)
            {
                if ((next 
                    ? runNode.ChildNodes == null || runIndex >= runNode.ChildNodes.Count
                    : runIndex < 0) 
                    || !runNode.IsVisible)
                {
                    // Uses the default includeHiddenRuns of false, so hidden runs are not entered;
                    // the scan ends with null once no run remains in that direction.
                    runNode = this.GetRelativeRunNode(next, runNode);
                    if (runNode == null)
                        break;

                    // Going backwards, a run with no child collection gets index -1, which is out
                    // of range and moves the scan on to the run before it.
                    runIndex = next ? 0 : (runNode.ChildNodes != null ? runNode.ChildNodes.Count - 1 : -1);
                    continue;
                }

                // A child at the index that is not a LeafLayoutNode leaves leaf null, so the index
                // steps on and the next child is tried.
                if (leaf == null)
                {
                    leaf = runNode.ChildNodes[runIndex] as LeafLayoutNode;
                }
                else
                {
                    leaf = runNode.GetRelativeVisibleLeafNode(next, leaf);
                }

                if (leaf != null)
                {
                    return leaf;
                }

                runIndex += increment;
            }

            return null;
        }
        #endregion //GetRelativeVisibleLeafNode

        #region GetRelativeRunNode

        /// <summary>
        /// Returns the next or previous run node.
        /// </summary>
        /// <param name="next">Indicates if the relative next node should be returned; other the prev is returned.</param>
        /// <param name="runNode">The starting node; if null, either the first or last node will be returned depending on the next parameter</param>
        /// <param name="includeHiddenRuns">Specifies if hidden text runs (generally used for change tracking) should be considered.</param>
        /// <returns>The relative run or null if there is none in the specified direction.</returns>
        public RunLayoutNode GetRelativeRunNode(bool next, RunLayoutNode runNode = null, bool includeHiddenRuns = false)
        {
            // Delegates to a shared helper parameterized with this container and RunLayoutNode as
            // the child type; hidden runs are skipped unless includeHiddenRuns is true.
            return Utilities.GetRelativeVisibleParaChildNode<HyperlinkLayoutNode, RunLayoutNode>(this, next, runNode, includeHiddenRuns: includeHiddenRuns );
        }
        #endregion //GetRelativeRunNode

        #region OnChildrenCleared

        /// <summary>
        /// Reports every non-null leaf under the current run children to the paragraph as removed,
        /// with nothing added. Only runs still present in ChildNodes when this runs are included.
        /// </summary>
        protected override void OnChildrenCleared()
        {
            ParagraphLayoutNode para = this.ParentLayoutNode as ParagraphLayoutNode;
            if (para != null)
            {
                List<LayoutNodeBase> removedChildren = new List<LayoutNodeBase>();
                var children = this.ChildNodes;

                if (children != null)
                {
                    for (int i = 0, count = children.Count; i < count; i++)
                    {
                        RunLayoutNode child = children[i] as RunLayoutNode;

                        if (child != null)
                        {
                            LayoutNodeCollection runChildren = child.ChildNodes;

                            // A run with no child collection contributes no leaves.
                            int sc = 0, sz = runChildren != null ? runChildren.Count : 0;
                            
                            for (; sc < sz; sc++)
                            {
                                LayoutNodeBase node = runChildren[sc];
                                
                                if (node != null)
                                    removedChildren.Add(node);
                            }
                        }
                    }

                    // Called whenever the child collection exists, even if the gathered list is
                    // empty; the paragraph receives null for added leaves.
                    para.OnLeavesAddedAndRemoved(null, removedChildren);
                }
            }
        }

        #endregion //OnChildrenCleared

        #region OnChildrenAddedAndRemoved

        /// <summary>
        /// Turns run-level changes into leaf-level ones for the parent paragraph; nothing is
        /// reported when the parent is not a paragraph.
        /// </summary>
        protected override void OnChildrenAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
        {
            ParagraphLayoutNode para = this.ParentLayoutNode as ParagraphLayoutNode;
            if (para != null)
            {
                List<LayoutNodeBase> leavesAdded = null;
                List<LayoutNodeBase> leavesRemoved = null;

                if (addedNodes != null)
                {
                    leavesAdded = new List<LayoutNodeBase>();
                    LayoutManagerBase layoutManager = this.LayoutManager;

                    foreach (LayoutNodeBase node in addedNodes)
                    {
                        // Only added runs are processed; their subtree is built first, so leaves
                        // created by CreateAddedSubTreeForRun are included in what is reported.
                        if (node is RunLayoutNode)
                        {
                            // we need to register the events with the leaves added
                            ParagraphLayoutNode.CreateAddedSubTreeForRun(layoutManager, null, node as RunLayoutNode);

                            if (node.ChildNodes != null && node.ChildNodes.Count > 0)
                                leavesAdded.AddRange(node.ChildNodes);
                        }
                    }

                    // Empty lists are turned into null so the paragraph can tell "no leaves on
                    // this side" from a list to process.
                    if (leavesAdded.Count == 0)
                        leavesAdded = null;
                }

                if (removedNodes != null)
                {
                    leavesRemoved = new List<LayoutNodeBase>();
                    // Removed nodes are not type-checked; any removed node with children
                    // contributes those children as removed leaves.
                    foreach (LayoutNodeBase node in removedNodes)
                    {
                        // we should be dealing with the runs
                        if (node != null && node.ChildNodes != null)
                            leavesRemoved.AddRange(node.ChildNodes);
                    }

                    if (leavesRemoved.Count == 0)
                        leavesRemoved = null;
                }

                // The paragraph is told only when at least one side actually has leaves.
                if (leavesAdded != null || leavesRemoved != null)
                    para.OnLeavesAddedAndRemoved(leavesAdded, leavesRemoved);
            }
        }

        #endregion //OnChildrenAddedAndRemoved

        #region OnDisposed

        protected override void OnDisposed()
        {
            // if the node is sealed we're never listening so don't try to 
            // unregister the event
            if (_hyperlinkNode != null && !_hyperlinkNode.IsSealed)
            {
                PropertyChangeListenerList.ManageListenerHelper<HyperlinkNode>(
                    ref _hyperlinkNode, null, this, false);
            }
        }
        #endregion // OnDisposed

        #region ToString

        /// <summary>
        /// Appends each child's own ToString and stops once the text passes 50 characters, cutting
        /// it to 50 and adding "...". Example: after a child brings the text to 60 characters, the
        /// first 50 plus "..." are returned and the remaining children are not read.
        /// </summary>
        public override string ToString()
        {
            // Since this may be called from the debugger, we'll build
            // a minimal string.
            //
            StringBuilder sb = new StringBuilder();
            sb.Append("Hyperlink: ");

            if (this.ChildNodes != null)
            {
                foreach (LayoutNodeBase node in this.ChildNodes)
                {
                    sb.Append(node);

                    if (sb.Length > 50)
                        return sb.ToString().Substring(0, 50) + "...";
                }
            }

            return sb.ToString();
        }
        #endregion //ToString

        #endregion //Base class overrides

    }
}
