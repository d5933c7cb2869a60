/*
 * Builds and maintains a layout tree that mirrors the document's node tree, and schedules the
 * incremental work done on it. Each layout node keeps a parent link and a byte of flags. It reacts
 * to child-collection notifications from its document node by creating, reconciling or disposing
 * child layout nodes, and it bubbles settings dirtiness up to the root. SubTreeLoader builds
 * descendant layout nodes depth-first with an explicit stack that can pause on a time budget and
 * resume. The controllers walk the root's block children for layout, content-change or
 * settings-refresh passes, and PendingOperationManager drains queued loaders and controllers on a
 * dispatcher timer, in a fixed order and within a shared time slice measured by TimeKeeper.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Threading;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    internal abstract class LayoutNodeBase :
        IPropertyChangeListener,
        ITypedPropertyChangeListener<object, string>
    {
        #region Class members

        // The incremental loading pass is limited in how much work gets done at once
        // since it is run frequently.
        internal const int TreeLoaderMaxTimeSliceMS = 80;
        /// <summary>
        /// Used by PendingOperationManager.ProcessQueues as the slice when every queued entry must
        /// be drained synchronously; at over two days, the budget does not run out in practice in
        /// that mode.
        /// </summary>
        internal const int SynchrounousTimeSliceMS = 200000000;
        /// <summary>
        /// Interval in milliseconds given to the DispatcherTimer in VerifyTimerState, so a stopped
        /// timer is restarted to fire again almost at once while work is pending.
        /// </summary>
        internal const int TreeLoaderTimerInterval = 1;

        #endregion  // Class members

        #region Member variables

        /// <summary>
        /// Set only in the constructor and never reassigned in this class. Root, ParentCollection
        /// and the dirty-flag bubbling all walk upward through it. It is null only for the top
        /// node, which Root expects to be a RootLayoutNode.
        /// </summary>
        private LayoutNodeBase _parent;
        /// <summary>
        /// Packs the six InternalFlags bits; it is read and written only through GetFlag and
        /// SetFlag.
        /// </summary>
        private InternalFlags _flags;

        #endregion  // Member variables

        #region Constructor

        /// <summary>
        /// A null parent makes this node the top of its tree, and Root then returns this node only
        /// if it is a RootLayoutNode.
        /// </summary>
        protected LayoutNodeBase(LayoutNodeBase parent)
        {
            _parent = parent;
        }

        #endregion  // Constructor

        #region Abstract members
        
        /// <summary>
        /// The document node this layout node mirrors. ProcessChildNodesReset, the removal checks
        /// and SubTreeLoader match children by it, and a null value makes ProcessChildNodesReset do
        /// nothing.
        /// </summary>
        internal abstract NodeBase DocumentNode { get; }

        internal abstract LayoutNodeType NodeType { get; }

        /// <summary>
        /// Visitor dispatch comes in three shapes: no result, a result, and a result computed with
        /// an extra argument.
        /// </summary>
        internal abstract void Accept(LayoutNodeVisitor visitor);

        internal abstract TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor);

        internal abstract TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument);

        internal abstract CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context);

        /// <summary>
        /// Called by DisposeNode after the layout manager has been told of the removal.
        /// </summary>
        protected abstract void OnDisposed();

        #endregion  // Abstract members

        #region Internal AND Protected properties/methods

        /// <summary>
        /// Gets or sets a boolean flag indicating whether descendant layout styles have changed.
        /// </summary>
        internal bool AreDescendantSettingsDirty
        {
            get
            {
                return this.GetFlag(InternalFlags.AreDescendantSettingsDirty);
            }

            private set
            {
                this.SetFlag(InternalFlags.AreDescendantSettingsDirty, value);
            }
        }

        /// <summary>
        /// Gets or sets a boolean flag indicating whether the current layout styles have changed.
        /// </summary>
        internal bool AreSettingsDirty
        {
            get
            {
                return this.GetFlag(InternalFlags.AreSettingsDirty);
            }

            private set
            {
                this.SetFlag(InternalFlags.AreSettingsDirty, value);
            }
        }

        /// <summary>
        /// Gets a boolean indicating whether child nodes aggregate height of the parent node.
        /// </summary>
        internal virtual bool AggregatesChildNodeHeight
        {
            // Decides which collection type is created when children are first needed: true gives
            // AggregatingLayoutNodeCollection and false gives NonAggregatingLayoutNodeCollection,
            // both in ProcessChildNodesReset and in SubTreeLoader.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets/sets a boolean indicating whether this node is currently in the tree asynchronously 
        /// loading the descendant layout node tree asynchronously.
        /// </summary>
        internal bool IsSubTreeBeingLoaded
        {
            get
            {
                // Set by SubTreeLoader.Push and LoadSubTreeAsync and cleared by SubTreeLoader.Pop.
                // While it is set, child-collection changes only raise
                // HasCollectionChangedAfterLoadBegan instead of being applied at once.
                return this.GetFlag(InternalFlags.IsSubTreeBeingLoaded);
            }

            private set
            {
                this.SetFlag(InternalFlags.IsSubTreeBeingLoaded, value);
            }
        }

        /// <summary>
        /// Gets/sets a boolean indicating whether this node and all its descendants have been loaded.
        /// </summary>
        internal bool IsSubTreeLoaded
        {
            // Set by SubTreeLoader.Pop once every child of the node has been visited, and by
            // MarkAddedChildrenLoaded for nodes that a subclass creates itself.
            get
            {
                return this.GetFlag(InternalFlags.IsSubTreeLoaded);
            }

            set
            {
                this.SetFlag(InternalFlags.IsSubTreeLoaded, value);
            }
        }

        /// <summary>
        /// Returns the child nodes of this node in the layout tree.
        /// </summary>
        internal virtual LayoutNodeCollection ChildNodes
        {
            // The base has no children: the getter returns null and the setter throws. Code that
            // assigns a collection, such as ProcessChildNodesReset and SubTreeLoader, therefore
            // needs a subclass that overrides both.
            get
            {
                return null;
            }

            set 
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Raised by OnPropertyValueChanged when a child-collection change arrives during loading.
        /// It is cleared by Push and by ProcessDescendantNodes once that level rebuilds its
        /// children, and LoadTree checks it on every level of the current path when resuming.
        /// </summary>
        internal bool HasCollectionChangedAfterLoadBegan
        {
            get
            {
                return this.GetFlag(InternalFlags.HasCollectionChangedAfterLoadBegan);
            }
            private set
            {
                this.SetFlag(InternalFlags.HasCollectionChangedAfterLoadBegan, value);
            }
        }

        /// <summary>
        /// Gets the document associated with this node.
        /// </summary>
        internal RichTextDocument Document
        {
            get
            {
                // Resolves through Root, so a node that is not yet attached below a RootLayoutNode
                // yields null.
                RootLayoutNode root = this.Root;
                return root == null ? null : root.LayoutManager.Document;
            }
        }

        /// <summary>
        /// Returns the total height of the node including ascent and descent.
        /// </summary>
        internal virtual Extent Height
        {
            get { return default(Extent); }
        }

        /// <summary>
        /// Returns the height of the node that is used to aggregate the height of the child nodes.
        /// </summary>
        internal virtual Extent HeightToAggregate 
        { 
            get 
            {
                // By default the chain runs HeightToAggregate to InlineLayoutHeight to Height,
                // which is default(Extent) here; a subclass can override any step to break the
                // chain.
                return this.InlineLayoutHeight;
            } 
        }

        /// <summary>
        /// Returns the height of the node that is used to determine the height of the line on 
        /// which the node is rendered.
        /// </summary>
        internal virtual Extent InlineLayoutHeight
        {
            get
            {
                return this.Height;
            }
        }

        /// <summary>
        /// Returns the amount of horizontal space required to render the node.
        /// </summary>
        internal virtual Extent InlineLayoutWidth
        {
            get
            {
                return this.Width;
            }
        }        

        /// <summary>
        /// Returns true if the node is understood to be located in the document.
        /// </summary>
        /// <remarks>
        /// If a node has been removed, it will no longer be considered in the document. This can be useful
        /// when reviewing changes in change notifications.
        /// </remarks>
        internal bool IsDocumentNodeInDocumentTree
        {
            get
            {
                // The parent's list is searched rather than relying on node.Parent alone, so a
                // node its parent no longer lists counts as outside the tree. A null document node
                // or a null parent gives false.
                var node = this.DocumentNode;
                var parentNode = node == null ? null : node.Parent;
                return parentNode != null && parentNode.ChildNodes.IndexOf(node) >= 0;
            }
        }

        /// <summary>
        /// Gets or sets a boolean indicating whether this node was just added to the document per 
        /// change notifications. Rendering information for such nodes is expected to be available 
        /// at the next layout cycle.
        /// </summary>
        internal bool IsNewlyAdded
        {
            get
            {
                return this.GetFlag(InternalFlags.IsNewlyAdded);
            }
            set
            {
                this.SetFlag(InternalFlags.IsNewlyAdded, value);
            }
        }

        /// <summary>
        /// Leaf nodes are never loaded: LoadSubTree and LoadSubTreeAsync return early for them, and
        /// SubTreeLoader creates no child collection for them.
        /// </summary>
        internal virtual bool IsLeafNode
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the layout manager for this layout node tree.
        /// </summary>
        internal virtual LayoutManagerBase LayoutManager
        {
            get 
            {
                RootLayoutNode root = this.Root;
                return root == null ? null : root.LayoutManager;
            }
        }

        /// <summary>
        /// Returns the parent collection in which this node is a part of.
        /// </summary>
        internal LayoutNodeCollection ParentCollection
        {
            get
            {
                // The parent's ChildNodes, which is the list GetSiblingBlock searches; null for
                // the top node.
                LayoutNodeBase parentLayoutNode = _parent;
                return parentLayoutNode == null ? null : parentLayoutNode.ChildNodes;

            }
        }

        /// <summary>
        /// Returns the parent node in the layout tree.
        /// </summary>
        internal LayoutNodeBase ParentLayoutNode
        {
            get 
            {
                return _parent;
            }
        }

        /// <summary>
        /// Returns the tree node associated with this layout node in AggregatingLayoutNodeTreeList
        /// </summary>
        internal virtual AggregatingLayoutNodeTreeList.NodeEx ParentTreeNode
        {
            get
            {
                return null;
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets a boolean indicating whether this node subclass implements the <see cref="ProcessLayout(ref object, TimeKeeper, Extent, Extent?)"/> to 
        /// perform any custom layout processing logic.
        /// </summary>
        internal virtual bool ProcessesLayout
        {
            // ControllerBase.ProcessNodeHelper skips every block whose value is false. A subclass
            // must return true here for the controllers to ever call its ProcessLayout or
            // ProcessSettingsChanged.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the root node of this tree of layout nodes.
        /// </summary>
        internal RootLayoutNode Root
        {
            get 
            {
                // Recurses up the parent chain. The top node counts as root only if it is a
                // RootLayoutNode; otherwise null comes back, and Document and LayoutManager are
                // null too.
                return _parent != null ? _parent.Root : this as RootLayoutNode;
            }
        }

        /// <summary>
        /// Returns the total Width of the node.
        /// </summary>
        internal virtual Extent Width
        {
            get { return default(Extent); }
        }

        /// <summary>
        /// Resets the <see cref="AreDescendantSettingsDirty"/> and <see cref="AreSettingsDirty"/> flags.
        /// </summary>
        internal virtual void ClearDirtySettingsFlags()
        {
            // Clearing both flags lets the next DirtySettings or DirtyDescendentSettings call
            // bubble up again and queue a fresh refresh.
            this.AreSettingsDirty = false;
            this.AreDescendantSettingsDirty = false;
        }

        /// <summary>
        /// Marks layout styles of this node as dirty and also marks layout styles of its ancestors 
        /// as dirty by bubbling up the notification. When a root layout node is reached, queues up
        /// a settings refresh controller to refresh the layout styles of dirty nodes.
        /// </summary>
        internal void DirtySettings()
        {
            // An already dirty node returns at once, so repeated calls neither bubble again nor
            // queue duplicate refresh controllers.
            if (this.AreSettingsDirty)
                return;
            this.AreSettingsDirty = true;

            if (_parent != null)
            {
                // Ancestors get only the descendant flag. The climb stops at the first ancestor
                // already marked, because marking that ancestor earlier already bubbled upward.
                _parent.DirtyDescendentSettings();
            }
            else if (this is RootLayoutNode)
            {
                // Only the top node queues work, and only when it is a RootLayoutNode. The
                // controller then walks the root's blocks, and the flags are cleared when it
                // completes.
                this.LayoutManager.QueueSettingsRefreshController(new SettingsRefreshController(this as RootLayoutNode));
            }
        }

        /// <summary>
        /// If this node implements ILayoutNodeWithLines, returns a reference to that is contained in this node
        /// and is projected at the point passed in. Returns null if none contain the point.
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        internal virtual ILayoutNodeWithLines GetNodeWithLinesAtPoint(ref Point point)
        {
            return null;
        }

        /// <summary>
        /// Steps through the parent's children in the given direction, skipping entries that are
        /// not BlockLayoutNode and, with nonFloatingOnly, blocks whose Plane is not InText; it
        /// returns null past either end. Example: with children A (InText), B (floating) and C
        /// (InText), asking C for the previous non-floating block skips B and returns A. The node
        /// must have a parent.
        /// </summary>
        internal BlockLayoutNode GetSiblingBlock(bool next, bool nonFloatingOnly = false)
        {
            LayoutNodeCollection nodes = this.ParentLayoutNode.ChildNodes;
            // IndexOf gives -1 if this node is not in the collection, so a forward search then
            // starts at index 0.
            int indexOfNode = nodes.IndexOf(this);

            int counter = nodes.Count;
            int increment = next ? 1 : -1;

            // Optionally skip the floating blocks
            BlockLayoutNode sibling;
            do
            {
                indexOfNode += increment;
                if (next)
                {
                    if (indexOfNode >= counter)
                        return null;

                }
                else
                {
                    if (indexOfNode < 0)
                        return null;
                }                

                sibling = nodes[indexOfNode] as BlockLayoutNode;
            }
            while (sibling == null ||
                (nonFloatingOnly && sibling.Plane != Plane.InText));

            return sibling;
        }

        /// <summary>
        /// Loads the child nodes asynchronously if not already loaded and performs layout.
        /// </summary>
        internal void LoadSubTree(TimeSpan? maxTimeAllowed, bool performLayout = true, bool force = false)
        {
            // force bypasses the loaded, loading and leaf checks, so an already loaded subtree is
            // rebuilt. Once the tree finishes loading in this call, layout then runs without a
            // time limit.
            if (!force)
            {
                if (this.IsSubTreeLoaded || this.IsSubTreeBeingLoaded || this.IsLeafNode)
                    return;
            }

            // The loader is created before any timing so that, if it runs out of time, this same
            // instance can be queued and resumed with its saved stack.
            SubTreeLoader subTreeLoader = new SubTreeLoader(this);
            int startTicks = 0;
            double maxTicks = 0;
            // maxTicks records the absolute deadline in tick milliseconds, so the time left after
            // loading can be handed on to layout. Without a limit both values stay 0 and are not
            // used.
            if (maxTimeAllowed != null)
            {
                startTicks = Environment.TickCount;
                maxTicks = startTicks + maxTimeAllowed.Value.TotalMilliseconds;
            }

            bool treeLoaded = subTreeLoader.LoadTree(maxTimeAllowed);

            // With performLayout false the method returns here, and the loader is not queued even
            // when LoadTree returned false.
            if (!performLayout)
                return;

            // newlyAddedNodesOnly is false, so this is a full layout of all the root's blocks and
            // not just of this subtree.
            LayoutController controller = new LayoutController(this.Root, false);
            // An unfinished load hands both the loader and the layout controller to the pending
            // queues. ProcessQueues drains loaders before layout controllers, so the layout runs
            // after loading ends.
            if (treeLoaded == false)
            {
                LayoutManagerBase layoutManager = this.LayoutManager;
                layoutManager.QueueSubTreeLoader(subTreeLoader);
                layoutManager.QueueLayoutController(controller);
                return;
            }            

            if (force)
            {
                controller.Process(null);
                return;
            }

            // Time is re-read after loading. Example: an 80 ms budget started at tick 1000 gives
            // maxTicks 1080, and if loading ends at 1030, layout gets 50 ms. If loading used the
            // whole budget, maxTicks is not above startTicks, Process is skipped, and
            // layoutPending stays true so the controller is queued.
            startTicks = Environment.TickCount;

            bool layoutPending = true;
            // Pass the remaining time allowed into LayoutController.Process
            if (maxTimeAllowed != null)
            {
                if (maxTicks > startTicks)
                {
                    layoutPending = !controller.Process(TimeSpan.FromMilliseconds(maxTicks - startTicks));
                }
            }
            else
                layoutPending = !controller.Process(null);

            // Process returns false when it paused. The same controller is queued, so its saved
            // index and status info carry on from that point.
            if (layoutPending)
            {
                this.LayoutManager.QueueLayoutController(controller);
            }
        }

        /// <summary>
        /// Does no loading inline. It marks the node as loading, which also makes repeated calls
        /// return early, and queues a loader followed by a full layout controller for the root.
        /// </summary>
        internal void LoadSubTreeAsync()
        {            
            if (this.IsSubTreeLoaded || this.IsSubTreeBeingLoaded || this.IsLeafNode)
                return;

            SubTreeLoader subTreeLoader = new SubTreeLoader(this);
            LayoutManagerBase layoutManager = this.LayoutManager;
            this.IsSubTreeBeingLoaded = true;
            layoutManager.QueueSubTreeLoader(subTreeLoader);
            layoutManager.QueueLayoutController(new LayoutController(this.Root));
        }

        /// <summary>
        /// Queues a layout controller that processes the layout of this node asynchronously.
        /// </summary>
        internal void PerformLayoutAsync()
        {
            // The third argument asks for viewport-first processing. LayoutController turns it off
            // if the manager status is None or BuildingStructure when the controller is created.
            this.LayoutManager.QueueLayoutController(new LayoutController(this.Root, false, true));
        }

        /// <summary>
        /// Called by LayoutController for blocks whose ProcessesLayout is true. It returns true
        /// when done, or false to be called again later with the same processStatusInfo.
        /// </summary>
        internal virtual bool ProcessLayout(ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
        {
            return true;
        }

        /// <summary>
        /// Ignored when the node is not attached under a root, since LayoutManager is then null.
        /// </summary>
        protected void AddFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
        {
            LayoutManagerBase layoutMgr = this.LayoutManager;
            if (layoutMgr != null)
                layoutMgr.AddFloatingLayoutInfo(floatingInfo);
        }

        /// <summary>
        /// Uses the same bubbling as DirtySettings but sets only the descendant flag, so an
        /// ancestor is marked as having dirty settings below it while its own settings stay clean.
        /// </summary>
        private void DirtyDescendentSettings()
        {
            // If this node is already dirty, we don't need to bubble up the notification.
            if (this.AreDescendantSettingsDirty)
                return;
            this.AreDescendantSettingsDirty = true;

            // else bubble the notification to parent.
            if (_parent != null)
            {
                _parent.DirtyDescendentSettings();
            }
            else if (this is RootLayoutNode)
            {
                this.LayoutManager.QueueSettingsRefreshController(new SettingsRefreshController(this as RootLayoutNode));
            }
        }

        /// <summary>
        /// The manager is told of the removal before the subclass's OnDisposed runs. A node without
        /// a manager skips that call but is still disposed.
        /// </summary>
        protected static void DisposeNode(LayoutNodeBase node)
        {
            LayoutManagerBase layoutMgr = node.LayoutManager;
            if (layoutMgr != null)
                layoutMgr.OnNodeRemoved(node);
            node.OnDisposed();
        }

        /// <summary>
        /// Disposes depth-first, children before their parent, so every descendant reaches
        /// OnNodeRemoved and OnDisposed before the node above it. The child collection itself is
        /// not cleared here.
        /// </summary>
        internal void DisposeNodeAndDescendants()
        {
            LayoutNodeCollection children = this.ChildNodes;
            int count = children == null ? 0 : children.Count;
            for (int i = 0; i < count; i++)
            {
                children[i].DisposeNodeAndDescendants();
            }
            children = null;
            LayoutNodeBase.DisposeNode(this);
        }

        internal virtual void OnDescendantsRemoved()
        {
        }

        /// <summary>
        /// Lets a subclass mark nodes it creates itself as loaded, so LoadSubTree and
        /// LoadSubTreeAsync skip them. A null sequence is ignored.
        /// </summary>
        protected void MarkAddedChildrenLoaded(IEnumerable<LayoutNodeBase> addedNodes)
        {
            if (addedNodes != null)
            {
                foreach (LayoutNodeBase addedNode in addedNodes)
                {
                    addedNode.IsSubTreeLoaded = true;
                }
            }
        }

        protected internal virtual void OnAddedToTree(LayoutNodeBase afterNode, LayoutNodeBase beforeNode)
        {

        }

        protected virtual void OnChildrenCleared()
        {
        }

        /// <summary>
        /// Removals and additions arrive in separate calls: ProcessChildNodesReset passes one node
        /// per call, the single add and remove paths pass one-element arrays, and the range paths
        /// pass whole lists. Removal notices come while the nodes are still in the collection, and
        /// additions come after the nodes are in it.
        /// </summary>
        protected virtual void OnChildrenAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes,
            IEnumerable<LayoutNodeBase> removedNodes)
        {
        }

        /// <summary>
        /// Hands the change to the layout manager. The node must be attached, since LayoutManager
        /// is dereferenced without a null check.
        /// </summary>
        protected virtual void OnContentChanged(object changeInfo)
        {
            LayoutManager.OnNodeContentChanged(this, changeInfo);
        }

        protected virtual void OnPreDisposed()
        {
        }

        /// <summary>
        /// Receives every notification from OnPropertyValueChanged that is not a child-collection
        /// change applied or recorded there.
        /// </summary>
        protected virtual void OnPropertyChanged(object sender, string property, object extraInfo)
        {
        }

        /// <summary>
        /// Main method that subclasses should override to process content changes. These will happen
        /// in response to the any changes in the data in the document nodes.
        /// </summary>
        /// <param name="processStatusInfo">object passed in from last call to ProcessLayout. First call is null. </param>
        /// <param name="changeInfo">Passed in from OnPropertyChanged</param>
        /// <param name="timeKeeper">TimeKeeper that subclass should use to keep track of time and pause when time has elapsed</param>
        /// <param name="constraintX">Maximum width contraint for node's layout.</param>
        /// <param name="constraintY">Maximum height contraint for node's layout. Will be non-null only if node is being rendered on a floating object.</param>
        /// <returns>Boolean indicating whether the layout has completed.</returns>
        protected virtual bool ProcessContentChanged(ref object processStatusInfo, object changeInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
        {
            return true;
        }

        /// <summary>
        /// Same contract as ProcessContentChanged: true when finished, or false with
        /// processStatusInfo holding what is needed to resume. SettingsRefreshController clears the
        /// node's dirty flags when it returns true.
        /// </summary>
        internal virtual bool ProcessSettingsChanged(ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
        {
            return true;
        }

        /// <summary>
        /// Called by SettingsRefreshController.Abort with the state of a paused refresh, so the
        /// node can discard it.
        /// </summary>
        internal virtual void ProcessSettingsChangedAborted(object processStatusInfo)
        {
        }

        /// <summary>
        /// Ignored when the node has no layout manager.
        /// </summary>
        protected void RemoveFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
        {
            LayoutManagerBase layoutMgr = this.LayoutManager;
            if (layoutMgr != null)
                layoutMgr.RemoveFloatingLayoutInfo(floatingInfo);
        }

        /// <summary>
        /// Every layout node created here is registered in the manager's NodeMap under its document
        /// node, replacing any earlier entry; a null result registers nothing.
        /// ProcessChildNodesChanged consults this map to skip adds it already knows.
        /// </summary>
        protected static LayoutNodeBase Create(NodeBase node,
            LayoutManagerBase layoutManager,
            LayoutNodeBase parentLayoutNode)
        {
            LayoutNodeBase layoutNode = LayoutNodeBase.InternalCreateHelper(node, layoutManager, parentLayoutNode);
            if (layoutNode != null)
                layoutManager.NodeMap[node] = layoutNode;
            return layoutNode;
        }

        /// <summary>
        /// Picks the layout type from the document node's runtime type, testing in the order shown
        /// and returning at the first match. A DocumentBodyNode yields a RootLayoutNode built from
        /// the manager, with parentLayoutNode unused. Any other type gives null, which callers
        /// treat as a node to skip.
        /// </summary>
        private static LayoutNodeBase InternalCreateHelper(NodeBase node,
            LayoutManagerBase layoutManager,
            LayoutNodeBase parentLayoutNode)
        {
            TextNode textNode = node as TextNode;
            if (textNode != null)
                return new TextLayoutNode(parentLayoutNode, textNode);

            RunNode runNode = node as RunNode; 
            if (runNode != null)
                return new RunLayoutNode(parentLayoutNode, runNode); 

            ParagraphNode paraNode = node as ParagraphNode;
            if (paraNode != null)
                return new ParagraphLayoutNode(parentLayoutNode, paraNode);

            TableCellNode cellNode = node as TableCellNode;
            if (cellNode != null)
                return new TableCellLayoutNode(parentLayoutNode, cellNode);

            TableRowNode rowNode = node as TableRowNode;
            if (rowNode != null)
                return new TableRowLayoutNode(parentLayoutNode, rowNode);

            TableNode tableNode = node as TableNode;
            if (tableNode != null)
                return new TableLayoutNode(parentLayoutNode, tableNode);

            BreakNode breakNode = node as BreakNode;
            if (breakNode != null)
                return new BreakLayoutNode(parentLayoutNode, breakNode);

            ImageNode imageNode = node as ImageNode;
            if (imageNode != null)
                return new ImageLayoutNode(parentLayoutNode, imageNode);

            HyperlinkNode hlink = node as HyperlinkNode;
            if (hlink != null)
                return new HyperlinkLayoutNode(parentLayoutNode, hlink);

            DocumentBodyNode body = node as DocumentBodyNode;
            if (body != null)
                return new RootLayoutNode(layoutManager, body);

            return null;
        }

        #endregion  // Internal AND Protected properties/methods
        
        #region Private methods
        
        /// <summary>
        /// Each value is a distinct bit, so several states can be held in one byte at once.
        /// </summary>
        private enum InternalFlags : byte
        {
            AreSettingsDirty = 0x01,
            AreDescendantSettingsDirty = 0x02,

            HasCollectionChangedAfterLoadBegan = 0x04,

            IsSubTreeBeingLoaded = 0x08,
            IsSubTreeLoaded = 0x10,
            IsNewlyAdded = 0x20
        }

        /// <summary>
        /// Tests for equality with the mask, so a combined mask would read true only if all its
        /// bits were set; every caller passes a single bit.
        /// </summary>
        private bool GetFlag(InternalFlags flag)
        {
            return (_flags & flag) == flag;
        }

        /// <summary>
        /// Returns false when no layout type matches the document node, and the caller answers that
        /// by rebuilding the whole child list with ProcessChildNodesReset.
        /// </summary>
        private bool ProcessChildNodeAdded(int childIndex, NodeBase childDocNodeAdded)
        {
            LayoutNodeBase childLayoutNodeAdded = LayoutNodeBase.Create(childDocNodeAdded, this.LayoutManager, this);
            if (childLayoutNodeAdded != null)
            {
                this.ChildNodes.Insert(childIndex, childLayoutNodeAdded);
                this.OnChildrenAddedAndRemoved(new LayoutNodeBase[] { childLayoutNodeAdded }, null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds every layout node first, then inserts them as one range followed by one
        /// notification. A null entry, or a node without a layout type, returns false before
        /// anything is inserted, and the caller then falls back to a reset.
        /// </summary>
        private bool ProcessChildNodesAdded(int childIndex, System.Collections.IList docNodes)
        {
            if (docNodes == null)
                return false;
            List<LayoutNodeBase> layoutNodes = new List<LayoutNodeBase>(docNodes.Count);
            LayoutManagerBase layoutMgr = this.LayoutManager;
            foreach (NodeBase node in docNodes)
            {
                if (node == null)
                    return false;
                LayoutNodeBase newNode = LayoutNodeBase.Create(node, layoutMgr, this);
                if (newNode == null)
                    return false;
                layoutNodes.Add(newNode);
            }
            this.ChildNodes.InsertRange(childIndex, layoutNodes);
            this.OnChildrenAddedAndRemoved(layoutNodes, null);
            return true;
        }

        /// <summary>
        /// Applies one collection change directly to the layout children when indices and items
        /// line up, and otherwise falls back to ProcessChildNodesReset, which rebuilds by matching
        /// document nodes. Every fast path that fails also ends in a reset.
        /// </summary>
        private void ProcessChildNodesChanged(NotifyCollectionChangedEventArgs args)
        {
            LayoutNodeCollection children = this.ChildNodes;
            switch (args.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Count < NewStartingIndex still allows an insert at Count, which is an
                    // append. An index past the end, a null or empty item list, or missing
                    // children forces a reset.
                    if (children == null ||
                        children.Count < args.NewStartingIndex ||
                        args.NewItems == null || args.NewItems.Count == 0)
                    {
                        this.ProcessChildNodesReset();
                    }
                    else
                    {
                        // While the structure is not being processed, nodes that already have a
                        // layout node in the node map are not added again.
                        NodeBase node = args.NewItems[0] as NodeBase;
                        LayoutManagerBase layoutMgr = this.LayoutManager;
                        // Only the first new item is looked up. While the manager status is None,
                        // an item already mapped to a layout node is taken as known and the add is
                        // ignored; in any other status the add is applied.
                        if (layoutMgr.Status != LayoutManagerProcessStatus.None || layoutMgr.NodeMap.ContainsKey(node) == false)
                        {
                            // A single item goes through ProcessChildNodeAdded and several go
                            // through ProcessChildNodesAdded; either one failing triggers a reset.
                            if (args.NewItems.Count == 1 ?
                                !this.ProcessChildNodeAdded(args.NewStartingIndex, node) :
                                !this.ProcessChildNodesAdded(args.NewStartingIndex, args.NewItems))
                            {
                                this.ProcessChildNodesReset();
                            }
                        }
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    // Here the index must name an existing child, hence <= rather than the < used
                    // for Add.
                    if (children == null ||
                        children.Count <= args.OldStartingIndex ||
                        args.OldItems == null || args.OldItems.Count == 0)
                    {
                        this.ProcessChildNodesReset();
                    }
                    else if (args.OldItems.Count == 1 ?
                        !this.ProcessChildNodeRemoved(args.OldStartingIndex, args.OldItems[0] as NodeBase) :
                        !this.ProcessChildNodesRemoved(args.OldStartingIndex, args.OldItems))
                    {
                        this.ProcessChildNodesReset();
                    }
                    break;

                case NotifyCollectionChangedAction.Reset:
                    this.ProcessChildNodesReset();
                    break;

                case NotifyCollectionChangedAction.Replace:
                    // The fast replace path needs exactly one old and one new item, and the old
                    // item must be the document node of the layout child at NewStartingIndex;
                    // otherwise a reset rebuilds from the document. On the fast path the remove
                    // runs before the add, so the new node takes the freed slot when both indices
                    // agree.
                    if (children == null ||
                        children.Count <= args.NewStartingIndex ||
                        args.OldItems == null || args.OldItems.Count != 1 ||
                        args.NewItems == null || args.NewItems.Count != 1 ||
                        args.OldItems[0] != children[args.NewStartingIndex].DocumentNode)
                    {
                        this.ProcessChildNodesReset();                      
                    }
                    else if (!this.ProcessChildNodeRemoved(args.OldStartingIndex, args.OldItems[0] as NodeBase) ||
                        !this.ProcessChildNodeAdded(args.NewStartingIndex, args.NewItems[0] as NodeBase))
                    {
                        this.ProcessChildNodesReset();                        
                    }
                    break;

                default:
                    // Move and any other action are handled by a full reset.
                    this.ProcessChildNodesReset();
                    break;
            }
        }

        /// <summary>
        /// Removes the child at the index only if its document node is the removed one. A mismatch
        /// returns false, so the caller resets instead.
        /// </summary>
        private bool ProcessChildNodeRemoved(int oldChildIndex, NodeBase childDocNodeRemoved)
        {
            LayoutNodeCollection children = this.ChildNodes;
            if (children == null)
                return false;
            LayoutNodeBase childLayoutNodeToBeRemoved = children[oldChildIndex];
            if (childDocNodeRemoved == childLayoutNodeToBeRemoved.DocumentNode)
            {
                // The last remaining child is removed through OnChildrenCleared and Clear rather
                // than a removal notification, so subclasses see a clear and no OnPreDisposed
                // call.
                if (children.Count == 1)
                {
                    this.OnChildrenCleared();
                    children.Clear();
                }
                else 
                {
                    // Order matters: OnPreDisposed and the removal notification run while the node
                    // is still in the collection, and only then is it removed.
                    childLayoutNodeToBeRemoved.OnPreDisposed();
                    this.OnChildrenAddedAndRemoved(null, new LayoutNodeBase[] { childLayoutNodeToBeRemoved });
                    children.RemoveAt(oldChildIndex);
                }
                // Disposal follows removal in both branches. Afterwards OnDescendantsRemoved and
                // the manager's root paragraph pass run for either branch.
                childLayoutNodeToBeRemoved.DisposeNodeAndDescendants();
                this.OnDescendantsRemoved();

                LayoutManagerBase layoutManager = this.LayoutManager;
                if (layoutManager != null)
                    layoutManager.ProcessRootParagraphRemovals();

                return true;
            }

            return false;
        }

        private bool ProcessChildNodesRemoved(int oldChildIndex, System.Collections.IList docNodes)
        {
            if (docNodes == null)
                return false;
            LayoutNodeCollection children = this.ChildNodes;
            if (children == null)
                return false;
            // Removing as many items from index 0 as there are children is handled as a clear: the
            // layout children are copied, cleared and then disposed. The method then returns
            // without the notifications and manager call made by the partial path below.
            if (oldChildIndex == 0 && children.Count == docNodes.Count)
            {
                List<LayoutNodeBase> clearedLayoutNodes = new List<LayoutNodeBase>(children);
                this.OnChildrenCleared();
                children.Clear();
                foreach (LayoutNodeBase clearedLayoutNode in clearedLayoutNodes)
                    clearedLayoutNode.DisposeNodeAndDescendants();
                return true;
            }
            List<LayoutNodeBase> childLayoutNodesToBeRemoved = new List<LayoutNodeBase>(docNodes.Count);
            LayoutManagerBase layoutManager = this.LayoutManager;
            int startIndex = oldChildIndex;
            // Each removed document node must be the document node of the layout child at the
            // running index. The first null or mismatch returns false before anything is removed
            // from the collection.
            foreach (NodeBase node in docNodes)
            {
                if (node == null)
                    return false;
                LayoutNodeBase layoutNode = children[oldChildIndex++];
                if (node != layoutNode.DocumentNode)
                    return false;
                layoutNode.OnPreDisposed();
                childLayoutNodesToBeRemoved.Add(layoutNode);
            }
            this.OnChildrenAddedAndRemoved(null, childLayoutNodesToBeRemoved);
            // After one notification for the whole batch, the range is removed in one call, and
            // then each node and its descendants are disposed.
            children.RemoveRange(startIndex, childLayoutNodesToBeRemoved.Count);
            foreach (LayoutNodeBase removedLayoutNode in childLayoutNodesToBeRemoved)
                removedLayoutNode.DisposeNodeAndDescendants();
            this.OnDescendantsRemoved();

            if (layoutManager != null)
                layoutManager.ProcessRootParagraphRemovals();

            return true;
        }

        /// <summary>
        /// Reconciles the layout children with the document node's current children by identity.
        /// Kept layout nodes are those whose document node is still a child, missing ones are
        /// created, and leftovers are removed and disposed. Example: layout children for A, B and C
        /// against document children A, C and D keep A and C, dispose B, and append a new node for
        /// D, giving A, C, D.
        /// </summary>
        private void ProcessChildNodesReset()
        {
            // Nothing is done for a node without a manager or without a document node.
            if (this.LayoutManager == null)
                return;
            if (this.DocumentNode == null)
                return;

            // A node without a collection gets one matching AggregatesChildNodeHeight; the
            // assignment throws if the subclass does not override the ChildNodes setter.
            if (ChildNodes == null)
            {
                if (AggregatesChildNodeHeight)
                    this.ChildNodes = new AggregatingLayoutNodeCollection();
                else
                    this.ChildNodes = new NonAggregatingLayoutNodeCollection();
            }

            LayoutNodeCollection children = this.ChildNodes;
            // layoutNodeDocumentNodes keeps the old child order, so removals below happen in that
            // order. Layout children without a document node are left out of both structures and
            // are not removed individually.
            List<NodeBase> layoutNodeDocumentNodes = new List<NodeBase>(children.Count);
            // Only layout nodes that have a document node are mapped
            Dictionary<NodeBase, LayoutNodeBase> layoutNodeMap = new Dictionary<NodeBase, LayoutNodeBase>(children.Count);

            foreach (LayoutNodeBase layoutNode in children)
            {
                NodeBase docNode = layoutNode.DocumentNode;
                if (docNode != null)
                {
                    layoutNodeMap.Add(docNode, layoutNode);
                    layoutNodeDocumentNodes.Add(docNode);
                }
            }

            NodeCollection newDocNodes = this.DocumentNode.ChildNodes;
            int preservedNodeCount = 0;
            List<LayoutNodeBase> createdLayoutNodes = new List<LayoutNodeBase>();
            foreach (NodeBase newDocNode in newDocNodes)
            {
                LayoutNodeBase layoutNode;
                // Each kept node is taken out of the map, so whatever remains afterwards is
                // exactly the set of old children whose document node is gone.
                if (layoutNodeMap.TryGetValue(newDocNode, out layoutNode))
                {
                    layoutNodeMap.Remove(newDocNode);
                    preservedNodeCount++;
                }
                else
                {
                    // New layout nodes are created during the scan but added to the collection
                    // only at the end, after the removals. A document child without a layout type
                    // is skipped.
                    layoutNode = LayoutNodeBase.Create(newDocNode, this.LayoutManager, this);
                    if (layoutNode != null)
                        createdLayoutNodes.Add(layoutNode);
                }
            }

            List<LayoutNodeBase> removedLayoutNodes = null;
            if (layoutNodeMap.Count > 0)
            {
                removedLayoutNodes = new List<LayoutNodeBase>();
                foreach (NodeBase node in layoutNodeDocumentNodes)
                {
                    LayoutNodeBase layoutNode;
                    if (layoutNodeMap.TryGetValue(node, out layoutNode))
                    {
                        removedLayoutNodes.Add(layoutNode);
                    }
                }
            }

            // A single element list is reused for each added or removed child notification.
            List<LayoutNodeBase> childrenToChangeInChildCollection = new List<LayoutNodeBase>();
            childrenToChangeInChildCollection.Add(null);
            // When every mapped old child is gone, a single OnChildrenCleared and Clear replace
            // the per-node notifications.
            if (removedLayoutNodes != null && removedLayoutNodes.Count == layoutNodeDocumentNodes.Count)
            {
                this.OnChildrenCleared();
                children.Clear();
                foreach (LayoutNodeBase removedLayoutNode in removedLayoutNodes)
                {
                    removedLayoutNode.DisposeNodeAndDescendants();
                }
            }
            else if (removedLayoutNodes != null)
            {
                // Otherwise each leftover is announced, removed and disposed one at a time,
                // followed by one OnDescendantsRemoved call. A subclass receiving the shared
                // one-element list must not keep it, because its content changes with the next
                // notification.
                foreach (LayoutNodeBase removedLayoutNode in removedLayoutNodes)
                {
                    childrenToChangeInChildCollection[0] = removedLayoutNode;
                    removedLayoutNode.OnPreDisposed();
                    this.OnChildrenAddedAndRemoved(null, childrenToChangeInChildCollection);
                    children.Remove(removedLayoutNode);
                    removedLayoutNode.DisposeNodeAndDescendants();
                }
                this.OnDescendantsRemoved();
            }

            // Created nodes are appended with Add, with one notification each, so they land after
            // the kept nodes rather than at their document position.
            foreach (LayoutNodeBase createdLayoutNode in createdLayoutNodes)
            {
                childrenToChangeInChildCollection[0] = createdLayoutNode;
                children.Add(createdLayoutNode);
                this.OnChildrenAddedAndRemoved(childrenToChangeInChildCollection, null);
            }
        }

        /// <summary>
        /// Setting ORs the bit in; clearing masks it out through byte values, and other bits are
        /// untouched.
        /// </summary>
        private void SetFlag(InternalFlags flag, bool value)
        {
            if(value)
                _flags |= flag;
            else
                _flags = (InternalFlags)((byte)_flags & ~(byte)flag);
        }
        
        #endregion  // Private methods

        #region ITypedPropertyChangeListener<object,string> Members

        /// <summary>
        /// Child-collection changes are handled here only for nodes that are loaded or loading. For
        /// other nodes they go to OnPropertyChanged, like all other notifications.
        /// </summary>
        void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object sender, string property, object extraInfo)
        {
            if (this.IsSubTreeLoaded || this.IsSubTreeBeingLoaded)
            {
                NodeBase sourceNode = sender as NodeBase;
                NotifyCollectionChangedEventArgs notifyCollChangedArgs = null;
                if (sourceNode != null)
                {
                    // A ChildNodes property change from a document node carries no details, so it
                    // is turned into a Reset and handled by a full reconcile.
                    if (property == "ChildNodes")
                        notifyCollChangedArgs = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
                }
                else if (sender is NodeCollection)
                    notifyCollChangedArgs = extraInfo as NotifyCollectionChangedEventArgs;

                if (notifyCollChangedArgs != null)
                {
                    // During loading the change is only recorded. SubTreeLoader sees the flag when
                    // it resumes and rebuilds that level's children, reusing the layout nodes
                    // already made.
                    if (this.IsSubTreeBeingLoaded)
                        this.HasCollectionChangedAfterLoadBegan = true;
                    else
                        this.ProcessChildNodesChanged(notifyCollChangedArgs);
                    return;
                }
            }

            this.OnPropertyChanged(sender, property, extraInfo);
        }

        #endregion

        #region Nested classes

        #region ControllerBase (abstract class)

        /// <summary>
        /// Walks the root's block children and hands each one to ProcessNode. It can stop when a
        /// TimeKeeper runs out and continue from the same point on the next Process call. Progress
        /// lives in _currentIndex and _currentProcessStatusInfo, so the same instance must be
        /// reused to resume.
        /// </summary>
        internal abstract class ControllerBase
        {
            #region Member variables

            private RootLayoutNode _rootNode;
            internal readonly LayoutManagerBase _layoutManager;
            /// <summary>
            /// Taken from the root once at construction. It is passed as constraintX to every node,
            /// and QueueLayoutController compares it to detect equivalent controllers.
            /// </summary>
            internal Extent _widthConstraint;
            /// <summary>
            /// Index into the root's children for the in-order pass. It only moves forward, one
            /// step for each finished or skipped node.
            /// </summary>
            private int _currentIndex;
            /// <summary>
            /// Largest right edge, InlineLayoutWidth plus OverallOffsetX, among finished nodes. It
            /// is pushed to the root whenever it exceeds the root width at a pause, and fully at
            /// the end.
            /// </summary>
            private Extent _widthSoFar;
            /// <summary>
            /// Opaque resume state owned by the node being processed. It is passed by reference to
            /// ProcessNode, kept while the node is paused, and reset to null once the node
            /// finishes.
            /// </summary>
            internal object _currentProcessStatusInfo;

            // The nodes that appear within the viewports are processed first
            // so that the visible part of the UI is updated as soon as possible.
            private HashSet<LayoutNodeBase> _priorityNodesProcessed;
            /// <summary>
            /// The node currently being processed. Together with non-null status info, it tells
            /// ProcessViewportsFirst that a node was left part way through.
            /// </summary>
            private BlockLayoutNode _currentNode;
            private ViewportInfo _currentViewport;
            /// <summary>
            /// Index into the editor's viewport array of the next viewport to consider.
            /// </summary>
            private int _currentViewportIndex;
            /// <summary>
            /// Maps the start block of each finished viewport to its info, and is used to skip
            /// viewports already rendered down to their bottom.
            /// </summary>
            private Dictionary<BlockLayoutNode, ViewportInfo> _viewportsProcessedMap;

            #endregion  // Member variables

            #region Construction


            protected ControllerBase(RootLayoutNode rootNode)
            {
                _rootNode = rootNode;
                _widthConstraint = _rootNode.WidthConstraint;
                _layoutManager = rootNode.LayoutManager;
                _currentIndex = 0;
                _widthSoFar = default(Extent);
            }

            #endregion  // Construction

            #region Internal properties/methods

            internal BlockLayoutNode CurrentNode
            {
                get { return _currentNode; }
            } 
            
            #region Process (1 method)

            /// <summary>
            /// The viewport-first route is taken only when the subclass asks for it and the manager
            /// has an editor, since the viewports come from the editor. Otherwise all blocks run in
            /// order under one TimeKeeper. The result is true only when every block is done.
            /// </summary>
            internal virtual bool Process(TimeSpan? maxTimeAllowed)
            {
                if (this.PrioritizeViewPorts &&
                    _layoutManager.Editor != null)
                    return this.ProcessViewportsFirst(maxTimeAllowed);

                var timeKeeper = new TimeKeeper(maxTimeAllowed);

                return this.ProcessFromFirstNodeToLast(timeKeeper);
            }

            #endregion // Process

            #endregion

            #region Protected properties/methods

            #region PrioritizeViewPorts

            /// <summary>
            /// Indicates whether the nodes should be processed with a viewport preference
            /// </summary>
            protected virtual bool PrioritizeViewPorts
            {
                get { return false; }
            }

            #endregion // PrioritizeViewPorts

            #region OnProcessingComplete

            protected virtual void OnProcessingComplete()
            {

            }

            #endregion // OnProcessingComplete

            #region ProcessNode

            /// <summary>
            /// Returning true means the node is complete. Returning false means it paused, and it
            /// will be called again with the same processStatusInfo.
            /// </summary>
            protected virtual bool ProcessNode(BlockLayoutNode node, ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
            {
                return true;
            }

            #endregion // ProcessNode

            #endregion  // Protected properties/methods

            #region Private methods

            #region ViewportInfo class

            /// <summary>
            /// Describes one viewport and the block where its processing starts. When no such block
            /// is found, _firstNodeInViewport stays null and both indices stay -1.
            /// </summary>
            private class ViewportInfo
            {
                internal readonly BlockLayoutNode _firstNodeInViewport;
                internal readonly int _firstNodeIndex;
                internal readonly Rect _viewPort;

                internal int _currentIndex;

                internal ViewportInfo(ControllerBase controller, Rect viewport)
                {
                    _viewPort = viewport;

                    _firstNodeInViewport = null;
                    _firstNodeIndex = _currentIndex = -1;

                    LayoutManagerBase lm = controller._layoutManager;

                    // The offset may be null when the point is clipped.
                    int? offset = lm.GetDocumentOffsetFromLayoutPoint(new Point(_viewPort.Left, _viewPort.Top), true, true);

                    if (offset == null)
                        return;

                    // The viewport's top-left corner was mapped to a document offset, and that
                    // offset is now mapped to a document node.
                    NodeBase node = lm.Document.GetNodeAtDocumentOffset(offset.Value);

                    if (node == null)
                        return;

                    // Climbs from the found node to the ancestor that is a direct child of the
                    // body, since the controllers walk the root's direct children.
                    DocumentBodyNode body;
                    while (node.Parent != (body = lm.Document.RootNode.Body))
                        node = node.Parent;

                    BlockLayoutNode firstNode = lm.GetLayoutNode<BlockLayoutNode>(node);
                    
                    if (firstNode == null)
                        return;

                    // If we aren't inline then keep looking for the block that is in 
                    // the viewport - if nothing is found we'll fall back to the first 
                    // node.
                    if (firstNode.Plane != Plane.InText)
                    {
                        // Use non floating siblings
                        firstNode = firstNode.GetSiblingBlock(false, true);
                        // The search moves back over non-floating previous siblings until it finds
                        // one starting at or above the viewport top. Example: with a top of 300
                        // and earlier inline blocks at y 350 and 280, it stops at the block at
                        // 280.
                        while (firstNode != null &&
                            firstNode.OverallOffsetY.LogicalPixels > viewport.Top)
                        {
                            firstNode = firstNode.GetSiblingBlock(false, true);
                        }

                    }

                    LayoutNodeCollection nodes = controller._rootNode.ChildNodes;

                    // If we didn't figure determine the specific node from the viewport then just
                    // use the first block node.
                    if (firstNode == null && nodes != null && nodes.Count > 0 )
                        firstNode = nodes[0] as BlockLayoutNode;

                    if (firstNode != null)
                    {
                        _firstNodeInViewport = firstNode;
                        // Both indices start at the chosen block's position among the root's
                        // children, and _currentIndex then advances as the viewport is processed.
                        _firstNodeIndex = _currentIndex = nodes.IndexOf(firstNode);
                    }
                }
            }

            #endregion // ViewportInfo class

            #region InitializeCurrentViewportInfo

            /// <summary>
            /// Finds, from startIndex on, the first viewport whose start block still needs work,
            /// makes it current, and leaves startIndex on it. A viewport is passed over when an
            /// earlier finished viewport had the same start block and reached at least as far down.
            /// If none qualifies, _currentViewport stays null at both call sites.
            /// </summary>
            private void InitializeCurrentViewportInfo(Rect[] viewPorts, ref int startIndex)
            {
                // No viewports, or a startIndex past the last one, ends the viewport phase.
                if (viewPorts == null || viewPorts.Length < startIndex + 1)
                {
                    _currentViewport = null;
                    return;
                }

                // Both collections are created lazily, so outside viewport-first mode
                // _priorityNodesProcessed stays null and ProcessNodeHelper skips its check.
                if (_priorityNodesProcessed == null)
                {
                    _priorityNodesProcessed = new HashSet<LayoutNodeBase>();
                    _viewportsProcessedMap = new Dictionary<BlockLayoutNode, ViewportInfo>();
                }

                for (int i = startIndex; i < viewPorts.Length; i++)
                {
                    startIndex = i;
                    Rect viewport = viewPorts[i];
                    ViewportInfo vpInfo = new ViewportInfo(this, viewport);

                    if (vpInfo._firstNodeInViewport != null)
                    {
                        ViewportInfo processedViewportInfo;
                        if (_viewportsProcessedMap.TryGetValue(vpInfo._firstNodeInViewport, out processedViewportInfo))
                        {
                            // if the last node we processed in this viewport was
                            // computed to extend beyond the bottom of the viewport
                            // then skip this viewport because it is now fully 
                            // rendered. Otherwise, re-process it to make sure the rendering is
                            // complete.
                            if (processedViewportInfo._viewPort.Bottom >= viewport.Bottom)
                                continue;
                        }

                        _currentViewport = vpInfo;
                        return;
                    }
                }
            } 
            #endregion // InitializeCurrentViewportInfo

            #region ProcessFromFirstNodeToLast

            /// <summary>
            /// Processes the root's children from _currentIndex to the end. Count is read on every
            /// call, so children appended between calls are included. Returns false at a pause,
            /// with _currentIndex left where the next call resumes.
            /// </summary>
            private bool ProcessFromFirstNodeToLast(TimeKeeper timeKeeper)
            {
                LayoutNodeCollection children = _rootNode.ChildNodes;
                int count = children != null ? children.Count : 0;
                while (_currentIndex < count)
                {
                    BlockLayoutNode node = children[_currentIndex] as BlockLayoutNode;

                    // ProcessNodeHelper advances the index itself when it stops after finishing a
                    // node, so a false result must not increment again here.
                    if (!this.ProcessNodeHelper(timeKeeper, node, ref _currentIndex))
                        return false;   
                    
                    _currentIndex++;
                }

                // Once we are finished processing all nodes then set the width
                // of the root. This is deferred so that the UI isn't updated
                // each time a node is processed.
                if (_currentIndex == count)
                {
                    _rootNode.SetWidth(_widthSoFar);
                    this.OnProcessingComplete();
                }

                return _currentIndex == count;
            } 
            #endregion // ProcessFromFirstNodeToLast

            #region ProcessNodeHelper

            // The node processing logic is used both when processing the nodes in order
            // and when prioritizing viewports first.
            //
            private bool ProcessNodeHelper(TimeKeeper timeKeeper, BlockLayoutNode child, ref int currentIndex, bool oneNodeOnly = false)
            {
                // Entries that are not blocks arrive as null and count as done.
                if (child == null)
                    return true;

                // Only nodes that process layout are visited; others count as done without
                // affecting any width.
                if (child.ProcessesLayout)
                {
                    // Since we are processing nodes in viewport order we
                    // need to skip those we have already processed 
                    if (_priorityNodesProcessed != null)
                    {
                        // Blocks already handled in the viewport phase are skipped in the in-order
                        // pass.
                        if (_priorityNodesProcessed.Contains(child))
                            return true;
                    }

                    _currentNode = child;
                    // On a pause the index is not advanced, and _currentProcessStatusInfo keeps
                    // the node's state, so the next call re-enters this node. Before returning,
                    // the root width is raised to what has been measured so far.
                    if (!this.ProcessNode(child, ref _currentProcessStatusInfo, timeKeeper, _widthConstraint, null))
                    {
                        if (_widthSoFar > _rootNode.Width)
                            _rootNode.SetWidth(_widthSoFar);

                        return false;
                    }

                    // Example: an InlineLayoutWidth of 400 at an OverallOffsetX of 20 gives 420,
                    // which replaces a _widthSoFar of 380.
                    Extent calcWidth = child.InlineLayoutWidth + child.OverallOffsetX;
                   
                    if (calcWidth > _widthSoFar)
                        _widthSoFar = calcWidth;

                    // The finished node's state is dropped so the next node starts from null.
                    _currentProcessStatusInfo = null;

                    // When only one node should be processed or the time is up,
                    // advance the index and return.
                    if (oneNodeOnly || timeKeeper.IsTimedOut)
                    {
                        if (_widthSoFar > _rootNode.Width)
                            _rootNode.SetWidth(_widthSoFar);

                        // The finished node is passed over in both cases. Without oneNodeOnly the
                        // false result makes callers stop; with oneNodeOnly the result is true, so
                        // the caller goes on.
                        currentIndex++;
                        return oneNodeOnly;
                    }

                    return true;
                }

                return true;
            } 

            #endregion // ProcessNodeHelper

            #region ProcessViewportsFirst

            /// <summary>
            /// Runs the blocks of each viewport first, one viewport after another, and then falls
            /// through to the in-order pass, which skips blocks already done.
            /// </summary>
            private bool ProcessViewportsFirst(TimeSpan? maxTimeAllowed)
            {
                TimeKeeper timeKeeper = new TimeKeeper(maxTimeAllowed);

                // if we have a currentNode stored away and have a status info
                // then resume where we left off before
                // continuing with the viewports
                if (_currentNode != null && _currentProcessStatusInfo != null)
                {
                    // A node with saved state is finished first, alone, against whichever index
                    // was driving it: the current viewport's index if a viewport is active,
                    // otherwise the in-order index.
                    bool procResult;

                    if (_currentViewport != null)
                        procResult = ProcessNodeHelper(timeKeeper, _currentNode, ref _currentViewport._currentIndex, true);
                    else
                        procResult = ProcessNodeHelper(timeKeeper, _currentNode, ref _currentIndex, true);

                    if (!procResult)
                        return false;

                    if (_priorityNodesProcessed != null &&
                        !_priorityNodesProcessed.Contains(_currentNode))
                        _priorityNodesProcessed.Add(_currentNode);

                    _currentNode = null;
                }

                LayoutNodeCollection children = _rootNode.ChildNodes;
                int count = children != null ? children.Count : 0;

                // Picks a viewport to work on when none is active, which happens on the first call
                // and after the previous one finished.
                if (_currentViewport == null)
                    this.InitializeCurrentViewportInfo(_layoutManager.Editor.ViewPorts, ref _currentViewportIndex);

                // While a viewport is active, its blocks run from its current index. A pause
                // returns false with the viewport and its index kept for the next call.
                while (_currentViewport != null &&
                   _currentViewport._currentIndex < count)
                {
                    BlockLayoutNode node = children[_currentViewport._currentIndex] as BlockLayoutNode;

                    if (!this.ProcessNodeHelper(timeKeeper, node, ref _currentViewport._currentIndex, false))
                        return false;

                    if (!_priorityNodesProcessed.Contains(node))
                        _priorityNodesProcessed.Add(node);

                    _currentViewport._currentIndex++;

                    // Continue within the current viewport until an inline node extends beyond its
                    // bottom. Then mark the current viewport as processed and move on to the next one.
                    if (node.Plane != Plane.InText ||
                        (node.OverallOffsetY + node.Height).LogicalPixels <= _currentViewport._viewPort.Bottom)
                        continue;

                    // Reached when an inline block passes the viewport bottom; for a bottom of
                    // 500, a block at y 450 with height 80 reaches 530. The viewport is recorded
                    // under its start block, and the next one is selected.
                    _viewportsProcessedMap[_currentViewport._firstNodeInViewport] = _currentViewport;
                    _currentViewport = null;
                    _currentViewportIndex++;
                    this.InitializeCurrentViewportInfo(_layoutManager.Editor.ViewPorts, ref _currentViewportIndex);
                }

                // The in-order pass gets a fresh TimeKeeper, so it starts with the full budget
                // again rather than whatever the viewport phase left.
                return this.ProcessFromFirstNodeToLast(new TimeKeeper(maxTimeAllowed));
            } 
            #endregion // ProcessViewportsFirst

            #endregion  // Private methods
        } 

        #endregion // ControllerBase (abstract class)

        #region ContentChangedController Class

        /// <summary>
        /// Runs one node's ProcessContentChanged with the change info it was created with, instead
        /// of walking the root's children. The saved status info lets a paused call resume on the
        /// next Process.
        /// </summary>
        internal class ContentChangedController : ControllerBase
        {
            #region Private vars

            LayoutNodeBase          _node;
            object                  _changeInfo;

            #endregion // Private vars

            #region Constructor

            internal ContentChangedController(LayoutNodeBase node, object changeInfo)
                : base(node.Root)
            {
                _node = node;
                _changeInfo = changeInfo;
            }

            #endregion // Constructor

            internal override bool Process(TimeSpan? maxTimeAllowed)
            {
                TimeKeeper timeKeeper = new TimeKeeper(maxTimeAllowed);
                return this.Process(timeKeeper);
            }   
        
            /// <summary>
            /// Overload that uses an existing TimeKeeper instead of making one from a time span.
            /// </summary>
            internal bool Process(TimeKeeper timeKeeper)
            {
                return _node.ProcessContentChanged(
                    ref this._currentProcessStatusInfo,
                    _changeInfo,
                    timeKeeper,
                    _widthConstraint,
                    null);
            }
        }

        #endregion  // ContentChangedController Class

        #region LayoutController (class)

        /// <summary>
        /// Used in layout phase to layout a sub tree from left to right, top to bottom.
        /// </summary>
        internal class LayoutController : ControllerBase
        {
            private bool _prioritizeViewPorts;
            internal readonly BlockLayoutNode _firstNode;
            /// <summary>
            /// Largest OverallOffsetX plus Width over finished InText blocks; it becomes the layout
            /// manager's width at the end.
            /// </summary>
            private Extent _overallWidth;
            /// <summary>
            /// When true, only blocks flagged IsNewlyAdded are laid out, and the final layout width
            /// may grow but not shrink.
            /// </summary>
            internal readonly bool _newlyAddedNodeOnly;

            #region Constructor

            internal LayoutController(RootLayoutNode rootNode, bool newlyAddedNodesOnly = false, bool prioritizeViewPorts = false, BlockLayoutNode firstNode = null)
                : base(rootNode)
            {
                _newlyAddedNodeOnly = newlyAddedNodesOnly;
                _prioritizeViewPorts = prioritizeViewPorts;
                _firstNode = firstNode;

                // Viewport-first is refused when the manager status is None or BuildingStructure
                // at construction, and the decision holds for the controller's lifetime.
                if (_prioritizeViewPorts)
                {
                    LayoutManagerProcessStatus status = _layoutManager.Status;
                    if (status == LayoutManagerProcessStatus.None ||
                        status == LayoutManagerProcessStatus.BuildingStructure)
                        _prioritizeViewPorts = false;
                }
            }

            #endregion // Constructor

            #region Base overrides

            #region PrioritizeViewPorts

            protected override bool PrioritizeViewPorts
            {
                get
                {
                    return _prioritizeViewPorts;
                }
            }

            #endregion // PrioritizeViewPorts

            #region OnProcessingComplete

            protected override void OnProcessingComplete()
            {
                base.OnProcessingComplete();

                // update the root's layout width
                Extent overallWidth = _overallWidth;

                //find max width of floating node layout rectangles
                Extent floatingWidth = _layoutManager.OverallWidthOfFloatingContent;

                // Floating content can extend past the inline flow, so the wider of the two
                // measures is used.
                if (floatingWidth > overallWidth)
                    overallWidth = floatingWidth;                

                // The layout width does not shrink when only newly added nodes were processed.
                if (!_newlyAddedNodeOnly || overallWidth.LogicalPixels > _layoutManager.LayoutWidth)
                {
                    // Example: with a layout width of 600, a newly-added-only pass measuring 400
                    // leaves 600 in place, while one measuring 700 sets 700. A full pass always
                    // sets its own measure.
                    _layoutManager.SetLayoutWidth(overallWidth.LogicalPixels);
                }
            }

            #endregion // OnProcessingComplete

            #region ProcessNode

            protected override bool ProcessNode(BlockLayoutNode node, ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
            {
                // Blocks that are not newly added count as complete without layout, so such a pass
                // moves straight past existing content.
                if (_newlyAddedNodeOnly && !node.IsNewlyAdded)
                    return true;

                bool result = node.ProcessLayout(ref processStatusInfo, timeKeeper, constraintX, constraintY);
                
                // The IsNewlyAdded flag is only cleared after the processing was complete.
                if (result)
                {
                    node.IsNewlyAdded = false;

                    // only accumulate width when the node is within the normal layout flow.
                    if (node.Plane == Plane.InText)
                    {
                        // Floating blocks are not counted here; their extent reaches the final
                        // width through OverallWidthOfFloatingContent.
                        Extent tempWidth = node.OverallOffsetX + node.Width;
                        if (tempWidth > _overallWidth)
                            _overallWidth = tempWidth;
                    }
                }

                return result;
            }

            #endregion // ProcessNode

            #endregion  // Base overrides
        }

        #endregion  // LayoutController Class

        #region SettingsRefreshController Class

        /// <summary>
        /// Runs ProcessSettingsChanged over the root's blocks and clears the root's dirtiness once
        /// all are done. It remembers the node that paused, so Abort can let that node discard its
        /// partial work.
        /// </summary>
        internal class SettingsRefreshController : ControllerBase
        {
            #region Member variables

            BlockLayoutNode _lastNodeProcessed;
            object _lastNodeProcessStatusInfo;

            #endregion  // Member variables

            #region Constructor

            internal SettingsRefreshController(RootLayoutNode rootNode)
                : base(rootNode)
            { }

            #endregion  // Constructor

            #region Base class overrides

            #region OnProcessingComplete

            /// <summary>
            /// Runs only after every block has finished; resetting the root's flags lets later
            /// changes queue a new refresh.
            /// </summary>
            protected override void OnProcessingComplete()
            {
                // Clear the dirtiness on everything
                if (_layoutManager.Root != null)
                    _layoutManager.Root.ClearDirtySettingsFlags();
            } 

            #endregion // OnProcessingComplete

            #region ProcessNode

            protected override bool ProcessNode(BlockLayoutNode node, ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
            {
                bool result = node.ProcessSettingsChanged(ref processStatusInfo, timeKeeper, constraintX, constraintY);

                // If this node completed, then we don't need to store any state for this instance.
                if (result)
                {
                    // Each finished node clears its own dirty flags straight away.
                    node.ClearDirtySettingsFlags();
                    _lastNodeProcessed = null;
                    _lastNodeProcessStatusInfo = null;

                    return result;
                }

                // Otherwise store the node and the state so we can abort it later.
                _lastNodeProcessed = node;
                // The paused node's state is also held by the base as _currentProcessStatusInfo,
                // which is what resumes it.
                _lastNodeProcessStatusInfo = processStatusInfo;

                return result;
            } 

            #endregion  // ProcessNode

            #endregion  // Base class overrides

            /// <summary>
            /// Lets the paused node discard its partial work and drops the saved state, so the next
            /// Process restarts that node from null status info at the same index. Does nothing
            /// when no node is paused.
            /// </summary>
            internal void Abort()
            {
                if (_lastNodeProcessed != null)
                {
                    _lastNodeProcessed.ProcessSettingsChangedAborted(_lastNodeProcessStatusInfo);
                    _lastNodeProcessStatusInfo = null;
                    _currentProcessStatusInfo = null;
                    _lastNodeProcessed = null;
                }
            }
        }

        #endregion  // SettingsRefreshController Class

        #region TimeKeeper class

        /// <summary>
        /// Measures one time budget from construction using Environment.TickCount; a null budget
        /// never times out.
        /// </summary>
        internal class TimeKeeper
        {
            /// <summary>
            /// Shared instance without a budget, for callers that must never pause.
            /// </summary>
            internal static readonly TimeKeeper Perpetual = new TimeKeeper(null);

            #region Member vars

            private TimeSpan? _maxTimeAllowed;
            private int _startTickCount;
            private int _maxTicks;
            private bool _isTimedOut;

            #endregion // Member vars

            #region Constructor

            internal TimeKeeper(TimeSpan? maxTimeAllowed)
            {
                _maxTimeAllowed = maxTimeAllowed;

                if (_maxTimeAllowed != null)
                {
                    // The budget is truncated to whole milliseconds, so 80.9 ms becomes 80.
                    _maxTicks = (int)_maxTimeAllowed.Value.TotalMilliseconds;
                    _startTickCount = Environment.TickCount;
                }
            }

            #endregion // Constructor

            #region Internal members

            #region IsTimedOut

            internal bool IsTimedOut
            {
                get
                {
                    if (_maxTimeAllowed == null)
                        return false;

                    // Once timed out it stays timed out, so every caller checking the same
                    // instance sees the same stop.
                    if (_isTimedOut)
                        return true;

                    // Counts as timed out only when strictly more than the budget has passed: with
                    // 80 ms, 80 elapsed is still in time and 81 is not.
                    _isTimedOut = (Environment.TickCount - _startTickCount) > _maxTicks;

                    return _isTimedOut;
                }
            }

            #endregion // IsTimedOut

            #endregion // Internal members
        } 

        #endregion // TimeKeeper class

        #region SubTreeLoader class

        /// <summary>
        /// Builds the layout nodes below a start node depth-first without recursion. _levels is the
        /// stack of document and layout node pairs on the current path, with _currentLevelIndex as
        /// its top. Each level keeps its child enumerator, so LoadTree can stop when its TimeKeeper
        /// runs out and later continue from the same child. Entries above the top are kept for Push
        /// to reuse.
        /// </summary>
        internal class SubTreeLoader
        {
            #region Private vars

            LayoutNodeBase                  _startLayoutNode;
            List<LevelInfo>                 _levels;
            /// <summary>
            /// Levels cut off when loading restarted at a changed ancestor, kept by depth so that
            /// Push can put one back if it re-enters the same document node at that depth.
            /// </summary>
            LevelInfo[]                     _oldlevels;
            LevelInfo                       _currentLevel;
            int                             _currentLevelIndex;
            TimeKeeper                      _timeKeeper;

            internal readonly LayoutManagerBase _layoutManager;

            #endregion // Private vars

            #region Constructor

            internal SubTreeLoader(LayoutNodeBase layoutNode)
            {
                _startLayoutNode = layoutNode;
                _layoutManager = layoutNode.LayoutManager;

                // _levels accumulates info on current path back to 
                // root node and maintain state when this algorithm is timed out.
                _levels = new List<LevelInfo>();
            }

            #endregion // Constructor

            #region Properties

            internal bool IsTimedOut
            {
                get
                {
                    // Valid only once LoadTree has created the TimeKeeper.
                    return _timeKeeper.IsTimedOut;
                }                    
            }

            #endregion // Properties

            #region Methods

            /// <summary>
            /// Starts or resumes loading under a new TimeKeeper built from maxTimeAllowed, and
            /// returns true once the stack is empty, meaning the whole subtree is loaded.
            /// </summary>
            internal bool LoadTree(TimeSpan? maxTimeAllowed)
            {
                if (_timeKeeper != null)
                {
                    // When resuming, check to see if any nodes were 
                    // added/removed in layout nodes on the current path.
                    int dirtyLevel = -1;
                    // On resume, this finds the shallowest level on the current path whose
                    // children changed since loading began; loading restarts from that level.
                    int currentLevels = _currentLevelIndex + 1;
                    for (int i = 0; i < currentLevels; i++)
                    {
                        if (_levels[i]._layoutNode.HasCollectionChangedAfterLoadBegan)
                        {
                            dirtyLevel = i;
                            break;
                        }
                    }
                    
                    if (dirtyLevel >= 0)
                    {   
                        _currentLevelIndex = dirtyLevel;
                        _currentLevel = _levels[dirtyLevel];

                        // eliminate other levels, saving them in case the dirty state
                        // is restored to that level
                        if (dirtyLevel < currentLevels - 1)
                        {
                            // Levels below the changed one move to _oldlevels, keeping any deeper
                            // entries saved earlier, and are cut from _levels. Example: with
                            // levels 0 to 3 active and level 1 changed, the top becomes 1,
                            // _oldlevels holds null, null, L2, L3, and RemoveRange(2, 2) leaves
                            // two levels.
                            LevelInfo[] previousLevels = _oldlevels;
                            _oldlevels = new LevelInfo[Math.Max(currentLevels, previousLevels != null ? previousLevels.Length : 1)];
                            for (int i = 0; i < currentLevels; i++)
                            {
                                if (i <= dirtyLevel)
                                    _oldlevels[i] = null;
                                else
                                    _oldlevels[i] = _levels[i];
                            }

                            if (previousLevels != null && previousLevels.Length > currentLevels)
                            {
                                for (int i = currentLevels; i < previousLevels.Length; i++)
                                {
                                    _oldlevels[i] = previousLevels[i];
                                }
                            }                            

                            _levels.RemoveRange(dirtyLevel + 1, currentLevels - (1 + dirtyLevel));
                        }
                    }
                }
                else
                {
                    // start back at the root
                    _currentLevelIndex = -1;
                    // A first call pushes the start node itself, reusing its existing layout node
                    // rather than creating one.
                    this.Push(_startLayoutNode.ParentLayoutNode,
                            _startLayoutNode.DocumentNode,
                            _startLayoutNode);
                }

                _timeKeeper = new TimeKeeper(maxTimeAllowed);

                this.ProcessDescendantNodes();

                // Popping below level 0 leaves the index at -1, which marks completion; any other
                // value means the budget ran out.
                return _currentLevelIndex < 0;
            }

            #endregion // Methods

            #region Private methods

            #region ProcessDescendantNodes

            /// <summary>
            /// Each pass of the outer loop works on the top level. It enumerates that node's
            /// document children, reuses or creates their layout nodes, appends them to the layout
            /// children, and descends into each newly pushed child before moving on to the next
            /// sibling. A level whose children are all done is popped.
            /// </summary>
            private void ProcessDescendantNodes()
            {
                while (_currentLevelIndex >= 0)
                {
                    LevelInfo levelInfo = _currentLevel;

                    NodeBase node = levelInfo._node;
                    LayoutNodeBase layoutNode = levelInfo._layoutNode;

                    NodeCollection docChildren = node.ChildNodes;
                    LayoutNodeCollection layoutChildNodes = layoutNode.ChildNodes;

                    int childCount = docChildren != null ? docChildren.Count : 0;
                    // A node with no document children ends with an empty layout collection and is
                    // popped at once, which marks it loaded.
                    if (childCount == 0)
                    {
                        if (layoutChildNodes != null && layoutChildNodes.Count > 0)
                            layoutChildNodes.Clear();

                        this.Pop();
                    }
                    else
                    {
                        // If we were timed out and resumed by potentially getting a different node
                        // collection, these items dictionary will contain hints as to how much of
                        // the node and layout node trees we can reuse.
                        Dictionary<NodeBase, LayoutNodeBase> reusableNodes = levelInfo._reusableNodes;
                        NodeBase restartedDocNode = null;
                        LayoutNodeBase restartedLayoutNode = null;

                        // A non-leaf node without a collection gets one matching
                        // AggregatesChildNodeHeight; a leaf node keeps none.
                        if (layoutChildNodes == null)
                        {
                            if (layoutNode.IsLeafNode == false)
                            {

                                if (layoutNode.AggregatesChildNodeHeight)
                                    layoutChildNodes = new AggregatingLayoutNodeCollection();
                                else
                                    layoutChildNodes = new NonAggregatingLayoutNodeCollection();

                                layoutNode.ChildNodes = layoutChildNodes;
                            }
                        }
                        else if (layoutNode.HasCollectionChangedAfterLoadBegan)
                        {
                            // The document children changed during the pause. The current layout
                            // children are kept in reusableNodes by document node, the child in
                            // progress is noted for restart, and the level starts enumerating the
                            // new document children from the beginning.
                            layoutNode.HasCollectionChangedAfterLoadBegan = false;

                            if (reusableNodes == null)
                                reusableNodes = new Dictionary<NodeBase, LayoutNodeBase>();

                            foreach (LayoutNodeBase child in layoutChildNodes)
                            {
                                reusableNodes[child.DocumentNode] = child;
                            }
                            
                            if (levelInfo._childLayoutNodeBeingProcessed != null)
                            {
                                restartedLayoutNode = levelInfo._childLayoutNodeBeingProcessed;
                                restartedDocNode = restartedLayoutNode.DocumentNode;
                                levelInfo._childLayoutNodeBeingProcessed = null;
                            }

                            layoutChildNodes.Clear();
                            levelInfo._childEnumerator = null;
                            levelInfo._reusableNodes = reusableNodes;
                        }

                        if (levelInfo._childEnumerator == null)
                        {
                            levelInfo._childEnumerator = docChildren.GetEnumerator();
                        }
                        else if (levelInfo._childLayoutNodeBeingProcessed != null &&
                            levelInfo._childLayoutNodeBeingProcessed.DocumentNode ==
                            levelInfo._childEnumerator.Current)
                        {
                            // When resuming, a pending child whose document node is the
                            // enumerator's current item is added now, before the enumerator moves
                            // on.
                            layoutChildNodes.Add(levelInfo._childLayoutNodeBeingProcessed);
                            levelInfo._childLayoutNodeBeingProcessed = null;
                        }    

                        bool descended = false;
                        IEnumerator<NodeBase> childEnumerator = levelInfo._childEnumerator;
                        while (childEnumerator.MoveNext())
                        {
                            NodeBase childNode = childEnumerator.Current;
                            LayoutNodeBase childLayoutNode = null;
                            // The child that was in progress before the change is pushed again
                            // with its existing layout node instead of a new one.
                            if (restartedDocNode == childNode)
                            {
                                childLayoutNode = Push(layoutNode, childNode, restartedLayoutNode);
                                descended = childLayoutNode != null;
                            }
                            else if (reusableNodes != null)
                            {
                                // A layout node already built for this document child is reused as
                                // it is and not descended into.
                                reusableNodes.TryGetValue(childNode, out childLayoutNode);
                            }

                            if (childLayoutNode == null)
                            {
                                // Push creates the layout node and makes it the new top level. A
                                // null result means no layout type exists for this child, and the
                                // child is skipped.
                                childLayoutNode = Push(layoutNode, childNode);
                                descended = childLayoutNode != null;
                            }

                            // If childLayoutNode is null then Push ignored this node
                            // and there is nothing to keep track of.
                            levelInfo._childLayoutNodeBeingProcessed = childLayoutNode;

                            // The timeout is checked after each child. The child just reached
                            // stays in _childLayoutNodeBeingProcessed and is added to the layout
                            // children when this level resumes.
                            if (this.IsTimedOut)
                                return;

                            if (childLayoutNode != null)
                            {
                                // The child is appended right away. After a push the loop breaks
                                // so the outer loop continues at the child's level, and this
                                // level's enumerator resumes with the next sibling once the child
                                // is popped.
                                layoutChildNodes.Add(childLayoutNode);
                                levelInfo._childLayoutNodeBeingProcessed = null;
                                if (descended)
                                    break;
                            }
                        }

                        // After a descent, _currentLevel is the child's level, so this clears the
                        // child's enumerator and leaves this level's in place. When the loop ran
                        // out, it clears this level's own enumerator before the Pop.
                        _currentLevel._childEnumerator = null;

                        if(!descended)
                            Pop();
                    }
                }
            } 
            #endregion // ProcessDescendantNodes

            #region Push

            /// <summary>
            /// Moves one level deeper. If no layout node can be created for the document node, this
            /// returns null and the caller skips the node. _currentLevelIndex is moved back in
            /// that case.
            /// </summary>
            private LayoutNodeBase Push(LayoutNodeBase parentLayoutNode, NodeBase node, LayoutNodeBase layoutNode = null)
            {
                _currentLevelIndex++;

                if (_oldlevels != null)
                {
                    // A level saved in _oldlevels at this depth is restored when it belongs to the
                    // same document node, bringing back its layout node and saved state;
                    // _oldlevels is dropped once it holds nothing.
                    LevelInfo oldLevel = _oldlevels[_currentLevelIndex];
                    if (oldLevel != null && oldLevel._node == node)
                    {
                        _currentLevel = oldLevel;
                        _oldlevels[_currentLevelIndex] = null;

                        bool areAnyElementsLeft = false;
                        for (int i = 0; i < _oldlevels.Length; i++)
                        {
                            if (_oldlevels[i] != null)
                            {
                                areAnyElementsLeft = true;
                                break;
                            }
                        }

                        if(!areAnyElementsLeft)
                            _oldlevels = null;

                        if (_levels.Count > _currentLevelIndex)
                            _levels[_currentLevelIndex] = oldLevel;
                        else
                            _levels.Add(oldLevel);

                        return _currentLevel._layoutNode;
                    }
                }

                // A supplied layout node is used as it is, as for the start node or a restarted
                // child.
                if (layoutNode == null)
                    layoutNode = LayoutNodeBase.Create(node, _layoutManager, parentLayoutNode);

                if (layoutNode == null)
                {
                    _currentLevelIndex--;
                    return null;
                }

                // Marking the node as loading makes its child-collection changes set the change
                // flag instead of being applied, and that flag starts out cleared.
                layoutNode.IsSubTreeBeingLoaded = true;
                layoutNode.HasCollectionChangedAfterLoadBegan = false;

                // LevelInfo objects above the top stay in _levels and are reinitialized rather
                // than reallocated.
                if (_levels.Count <= _currentLevelIndex)
                {
                    _currentLevel = new LevelInfo(node, layoutNode);
                    _levels.Add(_currentLevel);
                }
                else
                {
                    _currentLevel = _levels[_currentLevelIndex];
                    _currentLevel.ReInitialize(node, layoutNode);
                }

                return layoutNode;
            }

            #endregion // Push

            #region Pop

            /// <summary>
            /// Marks the top node loaded, clears its per-level state and moves the top one level
            /// down. _levels itself is not shortened, so Push can reuse the entry. Returns null on
            /// an empty stack.
            /// </summary>
            private LevelInfo Pop()
            {
                if (_currentLevelIndex < 0)
                    return null;

                LevelInfo levelToReturn = _levels[_currentLevelIndex];
                levelToReturn._layoutNode.IsSubTreeBeingLoaded = false;
                levelToReturn._layoutNode.IsSubTreeLoaded = true;
                levelToReturn._childLayoutNodeBeingProcessed = null;
                levelToReturn._reusableNodes = null;
                levelToReturn._childEnumerator = null;
                _currentLevelIndex--;

                if (_currentLevelIndex >= 0)
                    _currentLevel = _levels[_currentLevelIndex];

                return levelToReturn;
            }

            #endregion // Pop

            #region Peek

            /// <summary>
            /// Returns the top level, or null when the stack is empty.
            /// </summary>
            private LevelInfo Peek()
            {
                return _currentLevelIndex >= 0 ? _levels[_currentLevelIndex] : null;
            } 

            #endregion // Peek

            #endregion // Private methods

            #region LevelInfo Class

            /// <summary>
            /// One stack entry: the document node, its layout node, the position of the child
            /// enumerator, the child whose handling is pending, and the layout nodes that may be
            /// reused after a change.
            /// </summary>
            private class LevelInfo
            {
                internal NodeBase _node;
                internal LayoutNodeBase _layoutNode;
                internal LayoutNodeBase _childLayoutNodeBeingProcessed;
                internal IEnumerator<NodeBase> _childEnumerator;
                internal Dictionary<NodeBase, LayoutNodeBase> _reusableNodes;

                internal LevelInfo(NodeBase node, LayoutNodeBase layoutNode)
                {
                    _node = node;
                    _layoutNode = layoutNode;
                }

                internal void ReInitialize(NodeBase node, LayoutNodeBase layoutNode)
                {
                    _node = node;
                    _layoutNode = layoutNode;
                    _childEnumerator = null;
                    _childLayoutNodeBeingProcessed = null;
                    _reusableNodes = null;
                }
            }

            #endregion // LevelInfo Class
        }

        #endregion //SubTreeLoader class

        #region PendingOperationManager class

        /// <summary>
        /// Holds the queued background work for one layout manager and drains it on a
        /// DispatcherTimer. Each pass runs subtree loaders, then content changes, then layout
        /// controllers, then settings refreshes, all within one shared time slice. An unfinished
        /// item stays at the head of its queue and is resumed on a later tick.
        /// </summary>
        internal class PendingOperationManager
        {
            private LayoutManagerBase _layoutManager;

            private DispatcherTimer _timer;

            private Queue<ContentChangedController> _contentChangedControllers;
            private Queue<SubTreeLoader> _subTreeLoaders;
            private Queue<LayoutController> _layoutControllers;
            private Queue<SettingsRefreshController> _settingsRefreshControllers;
            /// <summary>
            /// The settings refresh in progress, held outside the queue so it can be resumed or
            /// aborted.
            /// </summary>
            private SettingsRefreshController _currentSettingsRefreshController;

            internal PendingOperationManager(LayoutManagerBase layoutManager)
            {
                _layoutManager = layoutManager;
            }

            /// <summary>
            /// Discards all pending work when the root changes, since the queued items refer to the
            /// old tree, and stops the timer without setting the status to Complete.
            /// </summary>
            internal void OnRootNodeChanged(RootLayoutNode newRoot)
            {
                if (_contentChangedControllers != null)
                    _contentChangedControllers.Clear();

                if (_layoutControllers != null)
                    _layoutControllers.Clear();

                if (_settingsRefreshControllers != null)
                    _settingsRefreshControllers.Clear();

                if (_subTreeLoaders != null)
                    _subTreeLoaders.Clear();

                _currentSettingsRefreshController = null;

                this.VerifyTimerState(false);
            }

            internal void ProcessQueues(bool proccessAllEntriesSynchronously)
            {
                // Synchronous mode gives each item a budget of over two days and keeps looping on
                // an item until it finishes instead of returning.
                int timeSliceMs = proccessAllEntriesSynchronously ? LayoutNodeBase.SynchrounousTimeSliceMS : LayoutNodeBase.TreeLoaderMaxTimeSliceMS;

                // All queues share one deadline. Example: with 80 ms starting at tick 1000 the
                // deadline is 1080; a loader finishing at 1030 leaves the next item 50 ms, and
                // reaching the deadline ends the tick.
                int timeSliceEnd = Environment.TickCount + timeSliceMs;

                if (_subTreeLoaders != null)
                {
                    while (_subTreeLoaders.Count > 0)
                    {
                        // Status reflects the phase in progress; LayoutController reads it when
                        // deciding on viewport-first processing.
                        _layoutManager.Status = LayoutManagerProcessStatus.BuildingStructure;
                        SubTreeLoader subTreeLoader = _subTreeLoaders.Peek();

                        // Loading structure for the same manager aborts a running settings refresh
                        // and puts it at the back of its queue, so the refresh later restarts its
                        // paused node.
                        this.VerifySettingsRefresh(subTreeLoader._layoutManager);

                        // An unfinished loader stays at the head because it was only peeked, so
                        // the next tick resumes the same instance.
                        if (!subTreeLoader.LoadTree(TimeSpan.FromMilliseconds(timeSliceMs)))
                        {
                            if (!proccessAllEntriesSynchronously)
                                return;
                        }
                        else
                        {
                            // The count is checked before Dequeue in case the queue was emptied
                            // while the item ran.
                            if (_subTreeLoaders.Count > 0)
                                _subTreeLoaders.Dequeue();

                            if (!proccessAllEntriesSynchronously)
                            {
                                int now = Environment.TickCount;
                                if (now >= timeSliceEnd)
                                    return;
                                timeSliceMs = timeSliceEnd - now;
                            }
                        }
                    }                    
                }

                if (_contentChangedControllers != null)
                {
                    while (_contentChangedControllers.Count > 0)
                    {
                        _layoutManager.Status = LayoutManagerProcessStatus.BuildingStructure;
                        // Content changes run under BuildingStructure status with the same resume
                        // and dequeue rules, but without aborting a settings refresh.
                        if (!_contentChangedControllers.Peek().Process(TimeSpan.FromMilliseconds(timeSliceMs)))
                        {
                            if (!proccessAllEntriesSynchronously)
                                return;
                        }
                        else
                        {
                            if (_contentChangedControllers.Count > 0)
                                _contentChangedControllers.Dequeue();

                            if (!proccessAllEntriesSynchronously)
                            {
                                int now = Environment.TickCount;
                                if (now >= timeSliceEnd)
                                    return;
                                timeSliceMs = timeSliceEnd - now;
                            }
                        }
                    }
                }

                if (_layoutControllers != null)
                {
                    while (_layoutControllers.Count > 0)
                    {
                        _layoutManager.Status = LayoutManagerProcessStatus.ProcessingLayout;
                        LayoutController layoutController = _layoutControllers.Peek();

                        // Layout also aborts a settings refresh for the same manager first.
                        this.VerifySettingsRefresh(layoutController._layoutManager);
                        
                        if (!layoutController.Process(TimeSpan.FromMilliseconds(timeSliceMs)))
                        {
                            if (!proccessAllEntriesSynchronously)
                                return;
                        }
                        else
                        {
                            if (_layoutControllers.Count > 0)
                                _layoutControllers.Dequeue();
                            
                            if (!proccessAllEntriesSynchronously)
                            {
                                int now = Environment.TickCount;
                                if (now >= timeSliceEnd)
                                    return;
                                timeSliceMs = timeSliceEnd - now;
                            }
                        }
                    }
                }

                if (_settingsRefreshControllers != null)
                {
                    while (_currentSettingsRefreshController != null ||
                        _settingsRefreshControllers.Count > 0)
                    {
                        _layoutManager.Status = LayoutManagerProcessStatus.RefreshingSettings;

                        // A refresh is dequeued when it starts and is held in
                        // _currentSettingsRefreshController until it completes.
                        if (_currentSettingsRefreshController == null)
                            _currentSettingsRefreshController = _settingsRefreshControllers.Dequeue();

                        if (!_currentSettingsRefreshController.Process(TimeSpan.FromMilliseconds(timeSliceMs)))
                        {
                            if (!proccessAllEntriesSynchronously)
                                return;
                        }
                        else
                        {
                            _currentSettingsRefreshController = null;

                            if (!proccessAllEntriesSynchronously)
                            {
                                int now = Environment.TickCount;
                                if (now >= timeSliceEnd)
                                    return;
                                timeSliceMs = timeSliceEnd - now;
                            }
                        }
                    }
                }

                // Sets the status to Complete and drops the timer when nothing is left, or keeps
                // the timer running for work queued in the meantime.
                this.VerifyTimerState();
            }

            /// <summary>
            /// Each Queue method creates its queue lazily and then makes sure the timer runs.
            /// </summary>
            internal void QueueContentChangedController(ContentChangedController controller)
            {
                if (_contentChangedControllers == null)
                    _contentChangedControllers = new Queue<ContentChangedController>();

                _contentChangedControllers.Enqueue(controller);
                this.VerifyTimerState();
            }

            /// <summary>
            /// Collapses redundant layout work for the same manager. A new full layout is dropped
            /// when a full layout with the same width constraint is already queued. Otherwise,
            /// queued controllers for the manager are removed when the new one is full or has a
            /// different width, and the new controller goes to the front, ahead of the survivors.
            /// Example: a queued newly-added pass followed by a new full pass at the same width
            /// leaves only the full pass.
            /// </summary>
            internal void QueueLayoutController(LayoutController controller)
            {
                if (_layoutControllers == null)
                    _layoutControllers = new Queue<LayoutController>();

                #region MultipleValidLayoutControllers

                if (_layoutControllers.Count > 0)
                {
                    HashSet<LayoutController> controllersToBeRemoved = new HashSet<LayoutController>();

                    foreach (LayoutController c in _layoutControllers)
                    {
                        if (c._layoutManager == controller._layoutManager)
                        {
                            // An equivalent full layout is already queued.
                            if (c._widthConstraint == controller._widthConstraint &&
                                c._newlyAddedNodeOnly == false &&
                                controller._newlyAddedNodeOnly == false)
                            {
                                return;
                            }
                            
                            if(!controller._newlyAddedNodeOnly ||
                                c._widthConstraint != controller._widthConstraint)
                                controllersToBeRemoved.Add(c);
                        }
                    }

                    Queue<LayoutController> newQueue = new Queue<LayoutController>();
                    newQueue.Enqueue(controller);
                    while (_layoutControllers.Count > 0)
                    {
                        LayoutController c = _layoutControllers.Dequeue();
                        if (!controllersToBeRemoved.Contains(c))
                            newQueue.Enqueue(c);
                    }

                    _layoutControllers = newQueue;                    
                }
                else
                    _layoutControllers.Enqueue(controller);

                #endregion // MultipleValidLayoutControllers

                this.VerifyTimerState();
            }

            internal void QueueSettingsRefreshController(SettingsRefreshController controller)
            {
                if (_settingsRefreshControllers == null)
                    _settingsRefreshControllers = new Queue<SettingsRefreshController>();

                _settingsRefreshControllers.Enqueue(controller);
                this.VerifyTimerState();
            }

            internal void QueueSubTreeLoader(SubTreeLoader loader)
            {
                if (_subTreeLoaders == null)
                    _subTreeLoaders = new Queue<SubTreeLoader>();

                _subTreeLoaders.Enqueue(loader);

                this.VerifyTimerState();
            }

            private void OnTimerTick(object sender, EventArgs e)
            {
                // Clear any cached TimeKeeper instances before processing the queued
                // tree and layout controllers.
                _layoutManager.ClearCachedTimeKeepers();

                // Timer ticks always run in time-sliced mode and return once the 80 ms slice is
                // used, so the dispatcher regains control between slices.
                this.ProcessQueues(false);
            }

            /// <summary>
            /// Aborts the running refresh only when it belongs to the same layout manager, and
            /// requeues it at the back of its queue.
            /// </summary>
            private void VerifySettingsRefresh(LayoutManagerBase layoutMgr)
            {
                if (_currentSettingsRefreshController != null &&
                    _currentSettingsRefreshController._layoutManager == layoutMgr)
                {
                    _currentSettingsRefreshController.Abort();
                    _settingsRefreshControllers.Enqueue(_currentSettingsRefreshController);
                    _currentSettingsRefreshController = null;
                }
            }

            /// <summary>
            /// Counts all pending work; the current settings refresh counts too, although it has
            /// already left its queue.
            /// </summary>
            private void VerifyTimerState(bool updateStatus = true)
            {
                if ((_subTreeLoaders != null ? _subTreeLoaders.Count : 0) +
                    (_contentChangedControllers != null ? _contentChangedControllers.Count : 0) +
                    (_layoutControllers != null ? _layoutControllers.Count : 0) +
                    (_settingsRefreshControllers != null ? _settingsRefreshControllers.Count : 0) == 0 &&
                    _currentSettingsRefreshController == null)
                {
                    if (updateStatus)
                        _layoutManager.Status = LayoutManagerProcessStatus.Complete;

                    // If there is no pending work and we have a DispatcherTimer instance,
                    // stop the timer and free it so the UI Dispatcher no longer needs to
                    // deal with it.
                    if (_timer != null)
                    {
                        _timer.Stop();
                        _timer = null;
                    }

                    return;
                }

                // A running timer is left alone. A new or stopped timer is given the 1 ms interval
                // and started.
                if (_timer == null)
                {
                    _timer = new DispatcherTimer();
                    _timer.Tick += new EventHandler(this.OnTimerTick);
                }
                else if (_timer.IsEnabled)
                    return;

                _timer.Interval = TimeSpan.FromMilliseconds(LayoutNodeBase.TreeLoaderTimerInterval);
                _timer.Start();
            }
        }

        #endregion // PendingOperationManager class

        #endregion  // Nested classes

    }
}
