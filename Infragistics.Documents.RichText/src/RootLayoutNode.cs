/*
 * Sits at the top of the layout tree for a document body. It owns the block children, tracks the
 * overall width and height, and answers caret, hit-test and point-to-offset queries by handing
 * them to the child block at a given Y or to floating blocks held by the layout manager. Width
 * changes, height changes and descendant removals go through SynchronousUpdateManager instances.
 * These run the callback directly for a burst of notifications, then defer it through the current
 * dispatcher, where a Send-priority callback resets the count. Hit testing checks foreground
 * floating blocks first, then the main text flow, then background floating blocks. While the body
 * node is not sealed, the root listens for its property changes and stops listening when disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using Infragistics.Collections;

namespace Infragistics.Documents.RichText
{
	internal class RootLayoutNode : LayoutNodeBase
	{
		private LayoutManagerBase _layoutManager;
		private DocumentBodyNode _bodyNode;

		/// <summary>
		/// _height changes only in InvalidateHeight and _width only in SetWidth, and each real
		/// change is passed to its update manager.
		/// </summary>
		private Extent _height;
		private Extent _width;
		private Extent _widthConstraint;

		private LayoutNodeCollection _children;
		private AggregatingLayoutNodeTreeList.NodeEx _parentTreeNode;

		#region SynchronousUpdateManager Helper Class

		/// <summary>
		/// Throttles a callback. Notifications below the limit run the callback at once, the
		/// notification that reaches the limit queues one deferred run, and any later ones are
		/// dropped until the queued reset sets the count back to zero.
		/// </summary>
		private class SynchronousUpdateManager<T>
		{
			private readonly Action<T> _callback;
			private readonly T _paramValue;
			/// <summary>
			/// The notification number at which the callback switches from running immediately to
			/// being deferred.
			/// </summary>
			private readonly int _synchronusUpdateLimit;

			/// <summary>
			/// Counts notifications since the last reset.
			/// </summary>
			private int _synchronusUpdateCount;

			internal SynchronousUpdateManager(Action<T> callback, T paramValue, int synchronusUpdateLimit)
			{
				this._callback = callback;
				this._paramValue = paramValue;
				this._synchronusUpdateLimit = synchronusUpdateLimit;
			}

			internal void OnUpdateNotification()
			{
				this._synchronusUpdateCount++;

				// Only the first notification after a reset queues ResetUpdateCount, so at most
				// one reset is pending at a time.
				if (this._synchronusUpdateCount == 1)
				{
					Dispatcher.CurrentDispatcher.BeginInvoke(
						new Action(this.ResetUpdateCount), DispatcherPriority.Send);
				}

				// With a limit of 200, calls 1 to 199 run synchronously, call 200 queues a single
				// run, and calls 201 and later do nothing. With a limit of 1, the first call is
				// already equal to the limit, so the callback is always deferred.
				if (this._synchronusUpdateCount < this._synchronusUpdateLimit)
				{
					this.PerformAction();
				}
				else if (this._synchronusUpdateCount == this._synchronusUpdateLimit)
				{
					Dispatcher.CurrentDispatcher.BeginInvoke(
						new Action(this.PerformAction), DispatcherPriority.Send);
				}
			}

			/// <summary>
			/// FlushPendingOperations also calls this directly, which bypasses the count.
			/// </summary>
			internal void PerformAction()
			{
				this._callback.Invoke(this._paramValue);
			}

			private void ResetUpdateCount()
			{
				this._synchronusUpdateCount = 0;
			}
		}

		#endregion // SynchronousUpdateManager Helper Class

		/// <summary>
		/// Descendant removals use a limit of 200. The width and height managers use a limit of 1,
		/// so their notifications always reach the layout manager through the dispatcher, at most
		/// once per burst.
		/// </summary>
		private SynchronousUpdateManager<bool> _descendantsRemovedManager;
		private SynchronousUpdateManager<bool> _layoutWidthChangedManager;
		private SynchronousUpdateManager<bool> _layoutHeightChangedManager;

		internal RootLayoutNode(LayoutManagerBase layout, DocumentBodyNode bodyNode)
			: base(null)
		{
			this._layoutManager = layout;

			// We need to get notifications from the descendants removed handler occasionally instead of immediately, because we need to make sure 
			// the callback is not made while we are in the middle of gathering valid rects. We handle this by waiting a while, then if there are still 
			// callbacks coming in, we make the call after we gather valid rects. We need to wait a while because we need to keep the UI responsive, 
			// but we don't want the rect gathering routines to take too long.
			this._descendantsRemovedManager = new SynchronousUpdateManager<bool>(
				this.ProcessDescendantsRemoved, false, 200);
			// Both extent managers share one callback, and the bool argument selects width (true)
			// or height (false).
			this._layoutWidthChangedManager = new SynchronousUpdateManager<bool>(
				this.NotifyLayoutMangerOnExtentChange, true, 1);
			this._layoutHeightChangedManager = new SynchronousUpdateManager<bool>(
				this.NotifyLayoutMangerOnExtentChange, false, 1);

			// This node could be in a sealed document body in which case we don't need to subscribe
			// as property change listener and we can just save the reference.
			//
			if (!bodyNode.IsSealed)
			{
				// Subscribes this node to the unsealed body's property changes through the shared
				// helper, which receives the field by ref.
				PropertyChangeListenerList.ManageListenerHelper(ref this._bodyNode, bodyNode, this, false);
			}
			else
			{
				this._bodyNode = bodyNode;
			}
		}

		#region ChildNodes

		internal override LayoutNodeCollection ChildNodes
		{
			get { return this._children; }
			set { this._children = value; }
		}

		#endregion // ChildNodes

		#region DocumentNode

		internal override NodeBase DocumentNode
		{
			get { return this._bodyNode; }
		}

		#endregion // DocumentNode

		internal override void Accept(LayoutNodeVisitor visitor)
		{
			visitor.VisitRootNode(this);
		}

		internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
		{
			return visitor.VisitRootNode(this);
		}

		internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
		{
			return visitor.VisitRootNode(this, argument);
		}

		internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset,
			CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
		{
			// Offsets past the body's aggregate length are logged and clamped to the end. For
			// example, offset 120 in a body of length 100 is treated as 100.
			int documentLength = this._bodyNode.AggregateOffsetCount;

			if (documentOffset > documentLength)
			{
				Utilities.LogDebuggerError("GetCaretLayoutFromDocumentOffset, document offset: "
					+ documentOffset + " > length: "
					+ documentLength, 40, "Global");

				documentOffset = documentLength;
			}

			// At the end of a selection, the node is looked up one position earlier, so the caret
			// attaches to the content before it. For offset 10, the lookup uses 9, but the layout
			// node found still receives 10.
			bool wouldRequireAdjustment = documentOffset > 0
				&& context == LayoutManagerBase.CaretContext.EndOfSelection;
			int navigateOffset = documentOffset;
			if (wouldRequireAdjustment)
				navigateOffset--;

			NodeBase node = this._bodyNode.GetNodeAtOffset(ref navigateOffset, true);
			if (node != null)
			{
				LayoutNodeBase layoutNode = null;
				bool hasToValidateLayout = true;
				// Tries the node map at most twice: once as it is, and once more after
				// EnsureStatusIsComplete has finished the pending layout.
				while (layoutNode == null)
				{
					if (this._layoutManager.NodeMap.TryGetValue(node, out layoutNode))
						return layoutNode.GetCaretLayoutFromDocumentOffset(documentOffset, settingsOverride, context);

					if (!hasToValidateLayout)
						break;

					hasToValidateLayout = false;

					// If the caret is placed before the layout is complete, the LayoutManager.NodeMap would not
					// contain the node in which case GetCaretLayoutFromDocumentOffset would return null and
					// the caret would disappear.
					// 
					this._layoutManager.EnsureStatusIsComplete();
				}
			}

			// Reached when no document node exists at the offset, or when it is still unmapped
			// after layout completes.
			Utilities.LogDebuggerError("GetCaretLayoutFromDocumentOffset, document offset: "
				+ documentOffset + " not found", 40, "Global");
			return null;
		}

		internal override ILayoutNodeWithLines GetNodeWithLinesAtPoint(ref Point point)
		{
			// Removes the fixed layout padding, then clamps Y into [0, Height - 1] so points above
			// or below the document land on the first or last block. With a height of 500, Y = -20
			// becomes 0 and Y = 800 becomes 499. Because the point is passed by ref, the caller
			// sees the adjusted value.
			point.X -= Extent.LayoutPaddingX.LogicalPixels;
			point.Y -= Extent.LayoutPaddingY.LogicalPixels;

			point.Y = Math.Min(Math.Max(point.Y, 0), this.Height.LogicalPixels - 1);

			// Only an aggregating collection can locate a child by its Y offset.
			if (!(this.ChildNodes is AggregatingLayoutNodeCollection))
				return null;

			BlockLayoutNode node = ((AggregatingLayoutNodeCollection)this.ChildNodes).GetLayoutNodeContainingOffsetY(new Extent(point.Y, ExtentUnitType.Logical)) as BlockLayoutNode;

			if (node != null)
			{
				return node.GetNodeWithLinesAtPoint(ref point);
			}

			return null;
		}

		protected override void OnChildrenCleared()
		{
			// Does nothing until the subtree is loaded. Each child's layout subtree is disposed
			// before the collection is cleared, and the height is recomputed afterwards.
			if (this.IsSubTreeLoaded)
			{
				if (this.ChildNodes is AggregatingLayoutNodeCollection)
				{
					foreach (LayoutNodeBase node in (AggregatingLayoutNodeCollection)this.ChildNodes)
					{
						node.DisposeNodeAndDescendants();
					}

					// call clear
					((AggregatingLayoutNodeCollection)this.ChildNodes).Clear();

					// invalidate all aggregations on the child nodes.
					//
					((AggregatingLayoutNodeCollection)(this.ChildNodes)).InvalidateAggregateInfoOnAllNodes();
				}

				// should clear our global height and width extents.
				this.InvalidateHeight();
			}
		}

		protected override void OnChildrenAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
		{
			if (this.IsSubTreeLoaded)
			{
				if (null != addedNodes)
				{
					int cnt = 0;
					BlockLayoutNode firstNewNode = null;
					foreach (LayoutNodeBase block in addedNodes)
					{
						// Each added block is flagged as new and has its subtree loaded before any
						// layout is queued.
						block.IsNewlyAdded = true;

						block.LoadSubTree(null, false, true);

						// Only the first added block is kept, and it is passed to the
						// LayoutController along with the root.
						if (0 == cnt)
							firstNewNode = block as BlockLayoutNode;

						cnt++;
					}

					// Invalidate the layout if something has been added or removed.
					//
					if (cnt > 0)
					{
						// The controller is queued on the layout manager when there is one;
						// otherwise it is processed immediately with a null time span.
						LayoutNodeBase.LayoutController controller = new LayoutNodeBase.LayoutController(
							this.Root, true, false, firstNewNode);

						LayoutManagerBase lm = this.LayoutManager;
						if (null != lm)
						{
							lm.QueueLayoutController(controller);
						}
						else
							controller.Process(default(TimeSpan?));
					}
				}

				if (null != removedNodes)
				{
					// Removed nodes are disposed with their descendants. Removals alone do not
					// queue a layout, because only added nodes are counted.
					foreach (LayoutNodeBase layoutNode in removedNodes)
						layoutNode.DisposeNodeAndDescendants();
				}
			}
		}

		internal override void OnDescendantsRemoved()
		{
			// Goes through the throttle, so once a burst passes 199 notifications, aggregate
			// invalidation runs only one more time, after the dispatcher gets control.
			this._descendantsRemovedManager.OnUpdateNotification();
		}
		/// <summary>
		/// Invalidates the aggregates on every child and recomputes the height, which may in turn
		/// notify the height manager.
		/// </summary>
		private void ProcessDescendantsRemoved(bool dummy)
		{
			// invalidate all aggregations on the child nodes.
			//
			if (this.ChildNodes is AggregatingLayoutNodeCollection)
				((AggregatingLayoutNodeCollection)(this.ChildNodes)).InvalidateAggregateInfoOnAllNodes();

			this.InvalidateHeight();
		}

		protected override void OnDisposed()
		{
			// Unsubscribes only when the body is unsealed, because a sealed body was only
			// referenced and never subscribed to.
			if ( null != this._bodyNode && !this._bodyNode.IsSealed )
			{
				PropertyChangeListenerList.ManageListenerHelper( ref this._bodyNode, null, this, false );
			}
		}

		#region BodyNode

		internal DocumentBodyNode BodyNode
		{
			get
			{
				return this._bodyNode;
			}
		}

		#endregion // BodyNode

		#region Height

		internal override Extent Height
		{
			get
			{
				return this._height;
			}
		}

		#endregion //Height

		#region LayoutManager

		internal override LayoutManagerBase LayoutManager
		{
			get
			{
				return this._layoutManager;
			}
		}

		#endregion //LayoutManager

		#region NodeType

		internal override LayoutNodeType NodeType
		{
			get
			{
				return LayoutNodeType.Root;
			}
		}

		#endregion // NodeType

		#region ParentTreeNode

		internal override AggregatingLayoutNodeTreeList.NodeEx ParentTreeNode
		{
			get { return this._parentTreeNode; }
			set { this._parentTreeNode = value; }
		}

		#endregion // ParentTreeNode

		#region Width

		internal override Extent Width
		{
			get
			{
				return this._width;
			}
		}

		#endregion //Width

		#region WidthConstraint

		internal Extent WidthConstraint
		{
			get
			{
				return this._widthConstraint;
			}
			set
			{
				// Only a real change of the constraint starts an asynchronous relayout.
				if (value != this._widthConstraint)
				{
					this._widthConstraint = value;
					this.PerformLayoutAsync();
				}
			}
		}

		#endregion // WidthConstraint

		internal void FlushPendingOperations()
		{
			// Runs all three callbacks now, whatever their counts. Removals go first so that the
			// height reported afterwards is the recomputed one.
			this._descendantsRemovedManager.PerformAction();
			this._layoutHeightChangedManager.PerformAction();
			this._layoutWidthChangedManager.PerformAction();
		}

		internal int? GetDocumentOffsetFromLayoutPoint( Point layoutPoint, bool includeListNumbers, bool includeParagraphMarks )
		{
			// An empty root returns null. The lookup order is: foreground floating blocks, the
			// main-flow block under the point, background floating blocks, then fallbacks for
			// points above the first block or below the last.
			int count = null != this.ChildNodes ? this.ChildNodes.Count : 0;

			if ( 0 == count )
				return null;

			#region Hit testing floating

			if ( this._layoutManager.HasFloatingBlocks )
			{
				int? retVal = this.GetDocumentOffsetFromFloatingLayoutPoint( layoutPoint, includeListNumbers, includeParagraphMarks, LayoutPlane.Foreground );
				if ( retVal != null )
					return retVal;
			}

			#endregion // Hit testing floating

			// A copy is passed because GetNodeWithLinesAtPoint shifts and clamps its argument. The
			// unadjusted point is still needed for the background floating check and the
			// fallbacks.
			Point localPoint = layoutPoint;

			ILayoutNodeWithLines nodeWithLines = this.GetNodeWithLinesAtPoint(ref localPoint);
			if (null != nodeWithLines)
				return nodeWithLines.GetDocumentOffsetFromLayoutPoint(localPoint, includeListNumbers, includeParagraphMarks); ;


			#region Hit testing floating

			if ( this._layoutManager.HasFloatingBlocks )
			{
				int? retVal = this.GetDocumentOffsetFromFloatingLayoutPoint( layoutPoint, includeListNumbers, includeParagraphMarks, LayoutPlane.Background );
				if ( retVal != null )
					return retVal;
			}

			#endregion // Hit testing floating

			BlockLayoutNode firstBlock = this.ChildNodes[0] as BlockLayoutNode;

			// Points at or above the content top of the first block map to the start of the
			// document.
			if ( layoutPoint.Y <= firstBlock.ContentOverallOffsetY.LogicalPixels )
				return 0;

			BlockLayoutNode lastMainTextBlock = this.ChildNodes[count - 1] as BlockLayoutNode;

			System.Nullable<Rect> columnWidthRect = lastMainTextBlock.ContentRect;

			// Below the last block, or when it has no content rect, the result is the end of that
			// block: its start plus its aggregate count, minus one when paragraph marks are
			// excluded. For example, start 90 and count 10 give 100, or 99.
			if ( columnWidthRect == null || layoutPoint.Y >= columnWidthRect.Value.Bottom )
			{
				int textLength = lastMainTextBlock.DocumentNode.GetDocumentOffset( ) + lastMainTextBlock.DocumentNode.AggregateOffsetCount;

				if ( !includeParagraphMarks )
					textLength--;

				return textLength;
			}

			// Points that no block or fallback claimed yield null.
			return null;
		}

		internal ParagraphLayoutNode GetParagraphNodeAtDocumentOffset( int documentOffset )
		{
			int documentLength = this._bodyNode.AggregateOffsetCount;

			if ( documentOffset > documentLength )
			{
				Utilities.LogDebuggerError( "GetCaretLayoutFromDocumentOffset, document offset: "
					+ documentOffset + " > length: "
					+ documentLength, 40, "Global" );

				documentOffset = documentLength;
			}

			int navigateOffset = documentOffset;
			NodeBase node = this._bodyNode.GetNodeAtOffset( ref navigateOffset, true );

			ParagraphNode paraNode = node as ParagraphNode;
			// Walks up the parents from the node at the offset until a paragraph is found, so an
			// offset inside a paragraph's descendants resolves to that paragraph.
			while ( null == paraNode && null != node )
			{
				node = node.Parent;
				paraNode = node as ParagraphNode;
			}

			if ( null == paraNode )
				return null;

			LayoutNodeBase layoutNode;
			// Null when the paragraph has no layout node in the map.
			return this._layoutManager.NodeMap.TryGetValue( paraNode, out layoutNode ) ? layoutNode as ParagraphLayoutNode : null;
		}

		internal Infragistics.Documents.RichText.RichTextHitTestResult[] HitTest( Point layoutPoint, bool includeAllOverlappingHits )
		{
			int count = null != this.ChildNodes ? this.ChildNodes.Count : 0;

			if ( 0 == count )
				return null;

			List<RichTextHitTestResult> hitsList = new List<RichTextHitTestResult>( );

			Nullable<RichTextHitTestResultArea> borderResult = null;
			// A point left of the padding only records a pending left-padding result, so a table
			// block there still gets hit tested. A point above the top padding returns the
			// top-padding result at once.
			if ( layoutPoint.X < Extent.LayoutPaddingX.LogicalPixels )
				borderResult = RichTextHitTestResultArea.DocumentPaddingAreaLeft;
			else if ( layoutPoint.Y < Extent.LayoutPaddingY.LogicalPixels )
				return new RichTextHitTestResult[] 
				{ 
					new RichTextHitTestResult( RichTextHitTestResultArea.DocumentPaddingAreaTop, null, null, null ) 
				};

			if ( this._layoutManager.HasFloatingBlocks )
			{
				this.HitTestFloating( layoutPoint, LayoutPlane.Foreground, hitsList, includeAllOverlappingHits );
				// Unless all overlapping hits are wanted, the first foreground floating hit wins.
				if ( 0 < hitsList.Count && !includeAllOverlappingHits )
					return hitsList.ToArray( );
			}

			AggregatingLayoutNodeCollection aggregatingCollection = this.ChildNodes as AggregatingLayoutNodeCollection;
			if ( null != aggregatingCollection )
			{
                // The Y is shifted by the top padding before the main-flow block is located,
                // matching the coordinates the collection uses.
                BlockLayoutNode textBlock = aggregatingCollection.GetLayoutNodeContainingOffsetY(new Extent(layoutPoint.Y, ExtentUnitType.Logical) - Extent.LayoutPaddingY)
					as BlockLayoutNode;

				// In the left padding, the padding result is returned unless the block there is a
				// table. A table is hit tested first, and the padding result is returned only if
				// the table misses.
				if ( null != borderResult && !(textBlock is TableLayoutNode ) )
				{
					return new RichTextHitTestResult[] 
					{ 
						new RichTextHitTestResult( borderResult.Value, null, null, null ) 
					}; 
				}

				if ( null != textBlock )
				{
					RichTextHitTestResult? blockHit = textBlock.HitTest( layoutPoint );
					if ( blockHit.HasValue )
					{
						hitsList.Add( blockHit.Value );
						if ( !includeAllOverlappingHits )
							return hitsList.ToArray( );
					}
					else if ( borderResult.HasValue )
					{
						return new RichTextHitTestResult[] 
						{ 
							new RichTextHitTestResult( borderResult.Value, null, null, null ) 
						}; 
					}
				}
			}

			// Background floating blocks are reached only when nothing earlier hit, or when all
			// overlapping hits are wanted.
			if ( this._layoutManager.HasFloatingBlocks )
			{
				this.HitTestFloating( layoutPoint, LayoutPlane.Background, hitsList, includeAllOverlappingHits );
			}

			// An empty result is returned as null rather than as an empty array.
			if ( 0 < hitsList.Count )
				return hitsList.ToArray( );
			else
				return null;
		}

		private int? GetDocumentOffsetFromFloatingLayoutPoint( Point layoutPoint, bool includeListNumbers, bool includeParagraphMarks, LayoutPlane plane )
		{
			// A 1x1 rect at the point selects the floating blocks on the given plane that overlap
			// it, and the first block that yields an offset wins.
			Rect viewPort = new Rect( layoutPoint.X, layoutPoint.Y, 1, 1 );
			List<FloatingBlockInfoBase> floatingBlocks = this._layoutManager.GetFloatingBlockInfosInViewPort( viewPort, plane );

			foreach ( FloatingBlockInfoBase floatingBlockInfo in floatingBlocks )
			{
				int? retVal = this.GetDocumentOffsetFromFloatingBlockHelper( floatingBlockInfo.Block, viewPort, layoutPoint, includeListNumbers, includeParagraphMarks );
				if ( retVal != null )
					return retVal;
			}

			return null;
		}

		private int? GetDocumentOffsetFromFloatingBlockHelper( ILayoutBlock block, Rect viewport, Point layoutPoint, bool includeListNumbers, bool includeParagraphMarks )
		{

			// A paragraph converts the point into its own coordinates by subtracting its overall
			// offset before resolving it.
			ParagraphLayoutNode paraLayout = block as ParagraphLayoutNode;
			if ( null != paraLayout )
			{

				layoutPoint.X -= paraLayout.OverallOffsetX.LogicalPixels;
				layoutPoint.Y -= paraLayout.OverallOffsetY.LogicalPixels;
				return paraLayout.GetDocumentOffsetFromLayoutPoint( layoutPoint, includeListNumbers, includeParagraphMarks );
			}

			int? ret;
            System.Nullable<Rect> nullableRect = block.OverallRect;
			if ( nullableRect == null )
				return null;

			// We need to go to the descendants first and get the hits there if any. The containing block
			// should be last.
			// 
            Rect rect = nullableRect.Value;
            // Shrinking the width by one excludes the last logical pixel at the right edge, so a
            // point on that boundary misses this block.
            Rect rectContent = new Rect(rect.Left, rect.Top, rect.Width - 1, rect.Height);

			if ( !rectContent.Contains( layoutPoint ) )
				return null;

			// Children are searched depth first before the block itself, so the innermost block
			// under the point answers.
			foreach ( ILayoutBlock ab in block.GetChildBlocksInViewPort( viewport ) )
			{
				ret = this.GetDocumentOffsetFromFloatingBlockHelper( ab, viewport, layoutPoint, includeListNumbers, includeParagraphMarks );
				if ( ret != null )
					return ret;
			}

			// When none of a cell's children produced an offset, the cell falls back to its first
			// child, provided that child is a paragraph.
			TableCellLayoutNode cellLayout = block as TableCellLayoutNode;
			if ( null != cellLayout && cellLayout.ChildNodes.Count > 0 )
			{
				paraLayout = cellLayout.ChildNodes[0] as ParagraphLayoutNode;
				
				if ( null != paraLayout )
				{
					// Return document offset of the first actual text character in the paragraph instead of the
					// hidden paragraph.
					// 
					return paraLayout.DocumentNode.GetDocumentOffset( ) + paraLayout.DocumentNode.PrefixOffsetCount;
				}
			}

			return null;
		}

		private void HitTestFloating( Point layoutPoint, LayoutPlane plane, List<RichTextHitTestResult> hitsList, bool includeAllOverlappingHits )
		{
			// Appends to the caller's list, so hits already found are kept. It stops at the first
			// hit unless all overlapping hits are wanted.
			Rect viewPort = new Rect( layoutPoint.X, layoutPoint.Y, 1, 1 );
			List<FloatingBlockInfoBase> floatingBlocks = this._layoutManager.GetFloatingBlockInfosInViewPort( viewPort, plane );

			foreach ( FloatingBlockInfoBase floatingBlockInfo in floatingBlocks )
			{
				RichTextHitTestResult? blockHitResult = floatingBlockInfo.Block.HitTest( layoutPoint );
				if ( blockHitResult.HasValue )
				{
					hitsList.Add( blockHitResult.Value );
					if ( !includeAllOverlappingHits )
						return;
				}
			}
		}

		internal void InvalidateHeight()
		{
			LayoutNodeCollection childNodes = this.ChildNodes;

			if (childNodes == null)
				return;

			// final height
			Extent newHeight = childNodes == null ? new Extent(0.0, ExtentUnitType.Em) : childNodes.Height;

			// establish the down margin beyond the very bottom most block in the main text flow.
			//
			for (int i = childNodes.Count - 1; i >= 0; i--)
			{
				BlockLayoutNode block = childNodes[i] as BlockLayoutNode;
				if (null != block && block.Plane == LayoutPlane.Foreground)
				{
					if (null == block.Margins)
						break;

					newHeight += block.Margins.Value.Bottom;
					break;
				}
			}

			// Floating content that reaches lower than the main flow extends the height down to
			// its bottom.
			Extent extentForLowestFloatingContent = this._layoutManager.BottomOfLowestFloatingContent;
			if (newHeight < extentForLowestFloatingContent)
				newHeight = extentForLowestFloatingContent;

			// The height manager is notified only on a real change.
			if (this._height != newHeight)
			{
				this._height = newHeight;
				this._layoutHeightChangedManager.OnUpdateNotification();
			}
		}

		internal void SetWidth(Extent newWidth)
		{
			// As with height, the manager is notified only on a real change, and the layout
			// manager hears of it through the dispatcher.
			if (this._width != newWidth)
			{
				this._width = newWidth;
				this._layoutWidthChangedManager.OnUpdateNotification();
			}
		}

		private void NotifyLayoutMangerOnExtentChange(bool width)
		{
			// Reports values in logical pixels: the width as the layout width, and the height as
			// the height through which layout is validated.
			if (null != this._layoutManager)
			{
				if (width)
					this._layoutManager.SetLayoutWidth(this._width.LogicalPixels);
				else
					this._layoutManager.SetLayoutValidatedThroughHeight(this._height.LogicalPixels);
			}
		}
	}
}
