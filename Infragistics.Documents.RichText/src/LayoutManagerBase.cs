/*
 * Provides the shared base for laying out a rich text document. It keeps a map from document nodes
 * to layout nodes, tracks which paragraph holds the caret, and answers offset, navigation and
 * hit-test queries. Those queries are passed to the root layout node once CanMapOffsets allows it.
 * The constructor subscribes to the document and builds a RootLayoutNode for the document body,
 * and it rebuilds that node whenever the root node or its body changes. Content changes are either
 * processed at once or queued in a pending-operation manager. When a body paragraph finishes
 * layout, its overlaps with floating content are recorded, and the following paragraphs whose
 * overlaps changed are laid out again. The nested FloatingBlockManager keeps floating blocks
 * sorted by their cached offsets and binary-searches that list to find the blocks within a
 * viewport.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Subclasses supply the storage and viewport queries for floating blocks through the abstract
	/// members at the end of the class, while this class decides when floating content forces other
	/// blocks to be laid out again.
	/// </summary>
	internal abstract class LayoutManagerBase : PropertyChangeNotifier, IPropertyChangeListener, ITypedPropertyChangeListener<object, string>
	{
		#region Sub-classes

		/// <summary>
		/// Passed through unchanged to the paragraph's GetRangeOfContentAtDocumentOffset to choose
		/// which content around an offset forms the range.
		/// </summary>
		internal enum RelativeContentPosition
		{
			Previous,
			Current,
			Next
		}

		/// <summary>
		/// Passed to the root node when mapping an offset to a caret layout; callers that omit it
		/// get NoSelection.
		/// </summary>
		internal enum CaretContext
		{
			NoSelection,
			StartOfLine,
			StartOfSelection,
			EndOfSelection,
			EndOfLine
		}

        /// <summary>
        /// Static and writable, so any assignment affects every layout manager in the process.
        /// </summary>
        internal static int MaxContentItemsPerGroup = 200;

		#endregion //Sub-classes

		#region Sub-Structures

		#region FloatingBlockManager
		/// <summary>
		/// Holds floating blocks in a list and lazily computes aggregate metrics and the sorted
		/// order; any add, remove, clear or explicit invalidation marks that data stale until the
		/// next query or OverallWidth read revalidates it.
		/// </summary>
		protected class FloatingBlockManager
		{
			#region Member Variables

			/// <summary>
			/// False after Add, Remove, Clear or InvalidateBlockInfo; ValidateBlockInfo recomputes
			/// the aggregates and re-sorts the list only while this is false.
			/// </summary>
			private bool _isBlockInfoValid;
			private List<FloatingBlockInfoBase> _floatingBlocks = new List<FloatingBlockInfoBase>();

            /// <summary>
            /// Tallest block found by the last validation; the viewport searches subtract it from
            /// the viewport top, because a block that starts above the viewport can still reach
            /// down into it.
            /// </summary>
            private Extent _largestHeight;
			private Extent _overallWidth;
			/// <summary>
			/// Largest bottom edge (offset plus height) among anchored blocks at the last
			/// validation.
			/// </summary>
			private Extent _bottomOfLowestFloatingContent;

			#endregion // Member Variables

			#region Constructor
			internal FloatingBlockManager()
			{
			}
			#endregion // Constructor

			#region IO

			#region GetBlocksInViewPort

			/// <summary>
			/// Lazily yields visible blocks in drawing order: background floating blocks, then body
			/// blocks from the inline collection, then foreground floating blocks. The viewport is
			/// in device units, and an infinite Right or Bottom leaves that side unbounded. A Body
			/// plane filter yields only inline blocks, a Background or Foreground filter yields
			/// only that floating plane, and null yields all three groups.
			/// </summary>
			internal IEnumerable<ILayoutBlock> GetBlocksInViewPort(IHeightAggregatingCollection<LayoutNodeBase> inlineCollection, Rect viewport, LayoutPlane? plane = null)
			{
				Extent minY = new Extent(viewport.Top, ExtentUnitType.Devices);
                Extent minX = new Extent(viewport.Left, ExtentUnitType.Devices);
				Extent? maxX = double.IsPositiveInfinity( viewport.Right ) ? null : (Extent?)new Extent(viewport.Right, ExtentUnitType.Devices);
				Extent? maxY = double.IsPositiveInfinity( viewport.Bottom ) ? null : (Extent?)new Extent(viewport.Bottom, ExtentUnitType.Devices);

				// Sorting and _largestHeight must be current before the binary search below relies
				// on them.
				ValidateBlockInfo();

				int startIndex = 0;
				int count = _floatingBlocks.Count;

				// detect if the viewport is within the floating bounds of a floating image 
				// and extend the viewport back a bit if it is.
				if (count > 6)
				{
					// minOverallOffsetY - _largestHeight <= overallOffsetY <= minY
					Extent minOverallOffsetY = minY - _largestHeight;

					// Only searches when the earliest start that can still reach the viewport lies
					// below the document top. Example: viewport top 500 and largest height 200
					// give 300, so blocks whose cached offset is under 300 end before the
					// viewport; otherwise everything from index 0 is scanned.
					if (minOverallOffsetY.Emus > 0)
					{
						startIndex = count / 2;

						// Halving search toward the first block whose cached Y offset is at least
						// minOverallOffsetY. With 8 blocks it probes index 4, moves by 2 to index
						// 2 or 6, then moves by 1, and finally checks once more at step 1; index
						// bounds are clamped after each move.
						for (int step = (int)Math.Ceiling(count / 2.0); step > 0; )
						{
							FloatingBlockInfoBase floatingInfo = _floatingBlocks[startIndex];

							if (step == 1)
							{
								// The probe that ends the search may still sit at or past the
								// boundary, so step back one and clamp to zero; the filters in the
								// loop below reject any extra block that is scanned.
								if (floatingInfo.CachedOverallOffsetY >= minOverallOffsetY)
									startIndex--;

								if (startIndex < 0)
									startIndex = 0;

								break;
							}
							else
							{
								// if value we're looking for is lesser than the item at the half-way point, 
								// step to the left, else step to the right
								step = (int)Math.Ceiling(step / 2.0);
								// Compares the cached offsets, which are the same values the sort
								// used, so the order and the search agree.
								if (floatingInfo.CachedOverallOffsetY < minOverallOffsetY)
								{
									startIndex += step;
									startIndex = Math.Min(startIndex, count - 1);
								}
								else
								{
									startIndex -= step;
									startIndex = Math.Max(startIndex, 0);
								}
							}
						}
					}
				}

				// the first pass returns the background floating content followed by the 
				// body blocks of the inline collection and the second pass returns the 
				// foreground floating content
				for (int pass = 0; pass < 2; pass++)
				{
					// The floating section is skipped entirely when only body blocks are
					// requested.
					if (plane == null || plane.Value != LayoutPlane.Body)
					{
						// The method is an iterator and resumes only as the caller enumerates, so
						// validation is repeated at the start of each pass.
						ValidateBlockInfo();

						for ( int i = startIndex; i < count; i++ )
						{
							FloatingBlockInfoBase floatingInfo = _floatingBlocks[i];
							
							Extent blockOverallOffsetY = floatingInfo.OverallOffsetY;

							// The list is ordered by Y offset, so once a block starts below the
							// viewport bottom the later ones do as well, and the scan can stop.
							if (maxY != null && blockOverallOffsetY > maxY)
								break;

							if (plane != null && floatingInfo.Plane != plane)
								continue;

							// Pass 0 takes only Background blocks and pass 1 only Foreground
							// blocks, so floating blocks in any other plane are never yielded
							// here.
							if (floatingInfo.Plane != (pass == 0 ? LayoutPlane.Background : LayoutPlane.Foreground))
								continue;

							Extent blockHeight = floatingInfo.Height;

							// skip zero sized blocks
							if (blockHeight.LogicalPixels < Extent.LogicalToDevicePixelFactor)
								continue;

							// A block that ends above the viewport is skipped rather than ending
							// the scan, because a later, taller block may still reach into view.
							if (blockOverallOffsetY + blockHeight < minY)
								continue;

							Extent blockOverallOffsetX = floatingInfo.OverallOffsetX;

							// X offsets are not ordered, so blocks to the right of the viewport
							// are skipped one at a time.
							if (maxX != null && blockOverallOffsetX > maxX)
								continue;
							
							Extent blockWidth = floatingInfo.Width;

							// skip zero sized blocks
							if (blockWidth.LogicalPixels < Extent.LogicalToDevicePixelFactor)
								continue;

							if (blockOverallOffsetX + blockWidth < minX)
								continue;

							// skip floating elements that are not yet anchored to the display
							if (floatingInfo.IsAnchorNodePending)
								continue;

							yield return floatingInfo.Block;
						}
					}

					// Body blocks are emitted only during pass 0, which places them between the
					// background and foreground floating blocks, and only when the plane filter
					// allows Body.
					if (pass == 0 && inlineCollection != null && (plane == null || plane == LayoutPlane.Body) && inlineCollection.Count > 0)
					{
						IEnumerable<LayoutNodeBase> inlines = null;

						// When the viewport starts below the document top, enumeration begins at
						// the item containing that Y offset instead of the first item; if GetItems
						// returns null, the whole collection is walked.
						if (viewport.Top > 0)
						{
							LayoutNodeBase inItem = inlineCollection.GetItemContainingOffsetY(new Extent(viewport.Top, ExtentUnitType.Devices));
							inlines = inlineCollection.GetItems(inItem);
						}

						if (inlines == null)
							inlines = inlineCollection;

						foreach (LayoutNodeBase item in inlines)
						{
							ILayoutBlock block = item as ILayoutBlock;

							// Only body-plane blocks come from the inline collection; floating
							// content is handled by the passes above.
							if (block == null || block.Plane != LayoutPlane.Body)
								continue;

							Extent blockOverallOffsetY = block.OverallOffsetY;

							// Inline items are walked in layout order, so the first item that
							// starts below the viewport ends the walk.
							if (maxY != null && blockOverallOffsetY > maxY)
								break;

							Extent blockHeight = block.Height;

							// skip zero sized blocks
							if (blockHeight.LogicalPixels < Extent.LogicalToDevicePixelFactor)
								continue;

							if (blockOverallOffsetY + blockHeight < minY)
								continue;

							Extent blockOverallOffsetX = block.OverallOffsetX;

							if (maxX != null && blockOverallOffsetX > maxX)
								continue;

							Extent blockWidth = block.Width;

							// skip zero sized blocks
							if (blockWidth.LogicalPixels < Extent.LogicalToDevicePixelFactor)
								continue;

							if (blockOverallOffsetX + blockWidth < minX)
								continue;

							yield return block;
						}
					}
				}
			}

			#endregion // GetBlocksInViewPort		

			#region GetFloatingBlockInfosInViewPort
			
			/// <summary>
			/// Works like GetBlocksInViewPort but makes one pass over the floating blocks of every
			/// plane, or of only the requested plane, and yields the info objects themselves.
			/// Unlike that method, it does not skip blocks whose anchor node is still pending.
			/// </summary>
			internal IEnumerable<FloatingBlockInfoBase> GetFloatingBlockInfosInViewPort(Rect viewport, LayoutPlane? plane = null)
			{
				Extent minY = new Extent(viewport.Top, ExtentUnitType.Devices);
                Extent minX = new Extent(viewport.Left, ExtentUnitType.Devices);
				Extent? maxX = viewport.Right == double.PositiveInfinity ? null : (Extent?)new Extent(viewport.Right, ExtentUnitType.Devices);
				Extent? maxY = viewport.Bottom == double.PositiveInfinity ? null : (Extent?)new Extent(viewport.Bottom, ExtentUnitType.Devices);

				ValidateBlockInfo();

				// detect if the viewport is within the floating bounds of a floating image 
				// and extend the viewport back a bit if it is.
				int index = 0;

				if (_floatingBlocks.Count > 6)
				{
					// minOverallOffsetY - _largestHeight <= overallOffsetY <= minY
					Extent minOverallOffsetY = minY - _largestHeight;

					if (minOverallOffsetY.Emus > 0)
					{
						index = _floatingBlocks.Count / 2;

						for (int step = (int)Math.Ceiling(_floatingBlocks.Count / 2.0); step > 0; )
						{
							FloatingBlockInfoBase floatingInfo = _floatingBlocks[index];

							if (step == 1)
							{
								if (floatingInfo.CachedOverallOffsetY >= minOverallOffsetY)
									index--;

								if (index < 0)
									index = 0;

								break;
							}
							else
							{
								// if value we're looking for is lesser than the item at the half-way point, 
								// step to the left, else step to the right
								step = (int)Math.Ceiling(step / 2.0);
								if (floatingInfo.CachedOverallOffsetY < minOverallOffsetY)
								{
									index += step;
									index = Math.Min(index, _floatingBlocks.Count - 1);
								}
								else
								{
									index -= step;
									index = Math.Max(index, 0);
								}
							}
						}
					}
				}

				int count = _floatingBlocks.Count;
				for (;index < count; index++)
				{
					FloatingBlockInfoBase floatingInfo       = _floatingBlocks[index];

					// The plane filter runs before the Y test, so a block from another plane never
					// ends the scan early.
					if (plane != null && floatingInfo.Plane != plane)
						continue;

					Extent blockOverallOffsetY = floatingInfo.OverallOffsetY;

					if (maxY != null && blockOverallOffsetY > maxY)
						break;

					Extent blockHeight = floatingInfo.Height;

					// skip zero sized blocks
					if (blockHeight.LogicalPixels < Extent.LogicalToDevicePixelFactor)
						continue;

					// block is above the viewport
					if (blockOverallOffsetY + blockHeight < minY)
						continue;
					
					Extent blockOverallOffsetX = floatingInfo.OverallOffsetX;

					if (maxX != null && blockOverallOffsetX > maxX)
						continue;
                    
					Extent blockWidth = floatingInfo.Width;

					// skip zero sized blocks
					if (blockWidth.LogicalPixels < Extent.LogicalToDevicePixelFactor)
						continue;

					// block is to the left of the viewport
					if (blockOverallOffsetX + blockWidth < minX)
						continue;

					yield return floatingInfo;
				}
			}

			#endregion // GetFloatingBlockInfosInViewPort

			#endregion // IO

			#region Properties

			#region BottomOfLowestFloatingContent
			/// <summary>
			/// Unlike OverallWidth, this does not validate first, so it reports the value computed
			/// by the most recent validation.
			/// </summary>
			internal Extent BottomOfLowestFloatingContent
			{
				get { return _bottomOfLowestFloatingContent; }
			}
			#endregion // BottomOfLowestFloatingContent

			#region FloatingBlockCount

			internal int FloatingBlockCount
			{
				get	{ return _floatingBlocks.Count; }
			}
			#endregion // FloatingBlockCount

			#region OverallWidth

			/// <summary>
			/// Validates first, so the right-most edge reflects every add or remove made so far.
			/// </summary>
			internal Extent OverallWidth
			{
				get
				{
					ValidateBlockInfo();
					return _overallWidth;
				}
			}
			#endregion // OverallWidth

			#endregion // Properties

			#region Methods

			#region AddFloatingLayoutInfo

			/// <summary>
			/// Appends without sorting; the invalidation makes sure the list is re-sorted before
			/// the next search.
			/// </summary>
			internal void AddFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
			{
				_floatingBlocks.Add(floatingInfo);
				InvalidateBlockInfo();
			}
			#endregion // AddFloatingLayoutInfo
			
			#region Clear

			internal void Clear()
			{
				_floatingBlocks.Clear();
				InvalidateBlockInfo();
			}
			#endregion // Clear

			#region InvalidateBlockInfo

			internal void InvalidateBlockInfo()
			{
				_isBlockInfoValid = false;
			}
			#endregion // InvalidateBlockInfo

			#region RemoveFloatingLayoutInfo

			/// <summary>
			/// Invalidates even when the info was not in the list.
			/// </summary>
			internal void RemoveFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
			{
				_floatingBlocks.Remove(floatingInfo);
				InvalidateBlockInfo();
			}
			#endregion // RemoveFloatingLayoutInfo

			#region ValidateBlockInfo
			/// <summary>
			/// Resets the three aggregates and rebuilds them from every block whose anchor is
			/// already laid out. It refreshes each block's cached offsets, then sorts the list by
			/// those cached offsets so the viewport searches can halve it.
			/// </summary>
			private void ValidateBlockInfo()
			{
				if (_isBlockInfoValid)
					return;

				_overallWidth = new Extent();
				_largestHeight = new Extent();
				_bottomOfLowestFloatingContent = new Extent();

				int count = _floatingBlocks.Count;
				for (int i = 0; i < count; i++)
				{
					FloatingBlockInfoBase floatingInfo = _floatingBlocks[i];

                    // skip any item where the floating anchor block has not been
                    // loaded and laid out yet
                    if (floatingInfo.IsAnchorNodePending)
                        continue;
                        
                    // The comparer and the binary searches read only the cached offsets, so they
                    // must be refreshed before sorting; blocks with a pending anchor keep the
                    // values they already had.
                    floatingInfo.CacheOverallOffsets();

					Extent height = floatingInfo.Block.Height;

					if (height > _largestHeight)
						_largestHeight = height;

					// Example: a block 50 high at offset 100 has its bottom at 150.
					Extent bottordom = height + floatingInfo.OverallOffsetY;

					if (bottordom > _bottomOfLowestFloatingContent)
						_bottomOfLowestFloatingContent = bottordom;

					Extent right = floatingInfo.OverallOffsetX + floatingInfo.Width;

					if (right > _overallWidth)
						_overallWidth = right;
				}

				// sort the blocks by distance to the start of the document so that we can easily locate
				// floating elements that may be near one another when searching
				if (_floatingBlocks.Count > 1)
					_floatingBlocks.Sort(LayoutBlockComparer.Instance);

				_isBlockInfoValid = true;
			}
			#endregion // ValidateBlockInfo
			#endregion // Methods
		
			#region LayoutBlockComparer
			/// <summary>
			/// Orders by cached Y offset, then cached X offset, then the document offset of each
			/// block's first node; entries with no block, or with no first node, sort after those
			/// that have one.
			/// </summary>
			private class LayoutBlockComparer : IComparer<FloatingBlockInfoBase>
			{
				public static LayoutBlockComparer Instance = new LayoutBlockComparer();

				public int Compare(FloatingBlockInfoBase x, FloatingBlockInfoBase y)
				{
					// The same instance, or two nulls, compare equal without reading any offsets.
					if (x == y)
						return 0;

					ILayoutBlock xItem = x == null ? null : x.Block;
					ILayoutBlock yItem = y == null ? null : y.Block;

					// Example: a null x block against a non-null y block returns 1, placing x
					// after y.
					if(xItem == null)
						return yItem == null ? 0 : 1;

					if (yItem == null)
						return -1;

					Extent xYOffset = x.CachedOverallOffsetY;
					Extent yYOffset = y.CachedOverallOffsetY;

					if (xYOffset != yYOffset)
						return xYOffset.CompareTo(yYOffset);

					Extent xXOffset = x.CachedOverallOffsetX;
					Extent yXOffset = y.CachedOverallOffsetX;

					if (xXOffset != yXOffset)
						return xXOffset.CompareTo(yXOffset);

					BlockLayoutNode xNode = xItem.FirstBlockNode;
					BlockLayoutNode yNode = yItem.FirstBlockNode;

					if (xNode == null)
						return yNode == null ? 0 : 1;

					if (yNode == null)
						return -1;

					// Blocks at the same cached position are ordered by where their content starts
					// in the document.
					int xOffset = xNode.DocumentNode.GetDocumentOffset();
					int yOffset = yNode.DocumentNode.GetDocumentOffset();

					return xOffset.CompareTo(yOffset);
				}
			}
			#endregion // LayoutBlockComparer
		}
		#endregion // FloatingBlockManager

		#endregion // Sub-Structures

		#region Member Variables

		IRichTextMetricsProvider _metricsProvider;
		IRichTextEditor _editor;
		RichTextDocument _document;
		DocumentRootNode _documentRoot;
		RootLayoutNode _root;
		/// <summary>
		/// Alternated between 0 and a tiny positive value by ToggleLayoutHeightAdjustment, so
		/// LayoutHeight changes and listeners re-evaluate even when the real height does not.
		/// </summary>
		double _layoutHeightAdjustment;
		double _layoutWidth;
		double _layoutHeight;
		/// <summary>
		/// Last offset assigned through CurrentCaretDocumentOffset; _paragraphWithCaret is the
		/// layout paragraph found at that offset.
		/// </summary>
		int _currentCaretDocumentOffset;
		ParagraphLayoutNode _paragraphWithCaret;
		LayoutManagerProcessStatus _status;

		/// <summary>
		/// Maps each document node to its layout node; entries are removed in OnNodeRemoved and the
		/// whole map is cleared when the root changes.
		/// </summary>
		Dictionary<NodeBase, LayoutNodeBase> _nodeMap = new Dictionary<NodeBase, LayoutNodeBase>();
		/// <summary>
		/// Holds the floating-content overlaps of body paragraphs; a paragraph has an entry only
		/// while it overlaps floating content.
		/// </summary>
		Dictionary<BlockLayoutNode, ExtraBlockLayoutInfoBase> _extraBlockLayoutInfoMap = new Dictionary<BlockLayoutNode, ExtraBlockLayoutInfoBase>();
		/// <summary>
		/// Body paragraph areas recorded by OnParagraphDisposing and consumed, then cleared, by
		/// ProcessRootParagraphRemovals.
		/// </summary>
		List<Rect> _disposedParagraphAreas = new List<Rect>();

		LayoutNodeBase.PendingOperationManager _pendingOperations;
		/// <summary>
		/// Created on demand as a Perpetual timekeeper by OnNodeContentChanged and reset to null by
		/// ClearCachedTimeKeepers.
		/// </summary>
		LayoutNodeBase.TimeKeeper _contentChangedTimekeeper;

		/// <summary>
		/// Created lazily by StringTable and dropped when layout completes if it has grown past 100
		/// entries.
		/// </summary>
		RichTextStringTable _stringTable;

		// verifying the floating intersections of a paragraph involves processing the layout
		// of subsequent paragraphs so only one such pass is allowed at a time
		bool _verifyingFloatingIntersections;

		#endregion // Member Variables

		#region Constructor
		/// <summary>
		/// The pending-operation manager must exist before VerifyRootNode, because assigning Root
		/// calls OnRootNodeChanged, which uses it. Since OnRootNodeChanged is virtual, an override
		/// runs here before the derived constructor's body.
		/// </summary>
		protected LayoutManagerBase(IRichTextMetricsProvider metricsProvider, RichTextDocument document, IRichTextEditor editor = null)
		{
			_metricsProvider = metricsProvider;
			_editor = editor;

			_document = document;
			_document.PropertyChanged += new PropertyChangedEventHandler(OnDocument_PropertyChanged);
			_document.OnLayoutManagerInstantiated(this);

			_pendingOperations = new LayoutNodeBase.PendingOperationManager(this);

			VerifyRootNode();
		}

		/// <summary>
		/// A replaced document root means the layout tree may belong to a different body, so the
		/// root is checked again.
		/// </summary>
		private void OnDocument_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "RootNode")
				VerifyRootNode();
		}
		#endregion // Constructor

		#region Properties
		#region CurrentCaretDocumentOffset
		/// <summary>
		/// Setting a new offset finds the paragraph at that offset. If the paragraph differs by
		/// reference, the old one gets OnCaretLeave and then the new one gets OnCaretEnter. The
		/// paragraph becomes null when offsets cannot be mapped.
		/// </summary>
		internal int CurrentCaretDocumentOffset
		{
			get
			{
				return _currentCaretDocumentOffset;
			}
			set
			{
				if (value != _currentCaretDocumentOffset)
				{
					_currentCaretDocumentOffset = value;

					ParagraphLayoutNode paragraph = GetParagraphAtDocumentOffset(value);

					if (((object)paragraph) != _paragraphWithCaret)
					{
						if (_paragraphWithCaret != null)
							_paragraphWithCaret.OnCaretLeave();

						_paragraphWithCaret = paragraph;

						if (_paragraphWithCaret != null)
							_paragraphWithCaret.OnCaretEnter();
					}
				}
			}
		}
		#endregion // CurrentCaretDocumentOffset

		#region Document
		internal RichTextDocument Document
		{
			get { return _document; }
		}
		#endregion // Document

		#region Editor
		internal IRichTextEditor Editor
		{
			get { return _editor; }
		}
		#endregion // Editor

		#region Status
		/// <summary>
		/// Every change raises Status. Reaching Complete also bumps LayoutHeight so listeners
		/// re-read it, clears the static TableLayoutNode border map shared by all layouts, and
		/// drops a string table that has grown past 100 entries.
		/// </summary>
		internal LayoutManagerProcessStatus Status
		{
			get { return _status; }
			set
			{
				if (_status != value)
				{
					_status = value;
					this.RaisePropertyChangedEvent("Status");

					if (_status == LayoutManagerProcessStatus.Complete)
					{
						// force a re-eval
						ToggleLayoutHeightAdjustment();

                        // clear any border map that was created during layout
                        TableLayoutNode.BorderMergeMap.Clear();

						// the string table is kept during layout but we don't want a large one 
						// to stick around indefinitely
						if (_stringTable != null && _stringTable.Count > 100)
							_stringTable = null;
					}
				}
			}
		}
		#endregion // Status

        #region LayoutHeight
        /// <summary>
        /// Example: a validated height of 1200 reads as 1200 or 1200.0001, depending on the
        /// adjustment toggle.
        /// </summary>
        public double LayoutHeight
        {
            get { return _layoutHeight + _layoutHeightAdjustment; }
        }
        #endregion // LayoutHeight

        #region LayoutWidth
        public double LayoutWidth
        {
            get { return _layoutWidth; }
        }
        #endregion // LayoutWidth

		#region MetricsProvider
		internal IRichTextMetricsProvider MetricsProvider
		{
			get { return _metricsProvider; }
		}
		#endregion // MetricsProvider

		#region NodeMap
		internal Dictionary<NodeBase, LayoutNodeBase> NodeMap
		{
			get { return _nodeMap; }
		}
		#endregion // NodeMap

		#region Root
		internal RootLayoutNode Root
		{
			get { return _root; }
			// A new root goes through OnRootNodeChanged, which disposes the old tree; assigning
			// the same root does nothing.
			private set
			{
				if (value != _root)
				{
					RootLayoutNode oldRoot = _root;
					_root = value;

					OnRootNodeChanged(_root, oldRoot);
				}
			}
		}
		#endregion // Root

		#region StringTable
		internal RichTextStringTable StringTable
		{
			get
			{
				if ( _stringTable == null )
					_stringTable	= new RichTextStringTable( _metricsProvider );

				return _stringTable;
			}
		}
		#endregion // StringTable

		#endregion // Properties

		#region Methods

		#region Debugging Helpers
		/// <summary>
		/// Offsets can be mapped only when a root exists and the structure is not being built or
		/// waiting to be built; a missing root is also logged.
		/// </summary>
		internal bool CanMapOffsets()
		{
			if (_root == null)
			{
				Utilities.LogDebuggerError("Can't map offsets without a root node", 40);
				return false;
			}

			if (_status == LayoutManagerProcessStatus.BuildingStructure ||
				_status == LayoutManagerProcessStatus.BuildingStructureNotStarted)
			{
				return false;
			}

			return true;
		}
		#endregion // Debugging Helpers

		internal void ClearCachedTimeKeepers()
		{
			_contentChangedTimekeeper = null;
		}

		/// <summary>
		/// Assigning null to Root disposes the whole layout tree and clears the node map. The
		/// handler removal works with a new delegate instance because delegates with the same
		/// target and method compare equal.
		/// </summary>
		internal void Dispose()
		{
			if (_document != null)
				_document.OnLayoutManagerDisposed(this);

			this.Root = null;

			_document.PropertyChanged -= new PropertyChangedEventHandler(OnDocument_PropertyChanged);
		}

        #region EnsureStatusIsComplete

        /// <summary>
        /// Drains every queued operation, then lets the root flush its own pending work, so layout
        /// is current when this returns.
        /// </summary>
        internal void EnsureStatusIsComplete()
        {
            _pendingOperations.ProcessQueues(true);

            if (_root != null)
                _root.FlushPendingOperations();
        }
        #endregion // EnsureStatusIsComplete

		#region GetCaretLayoutFromDocumentOffset
		/// <summary>
		/// When offsets cannot be mapped yet, it makes sure a trailing paragraph exists and starts
		/// structure validation if that has not begun. It then asks the root as long as a root
		/// exists, even while building is still in progress.
		/// </summary>
		internal CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride = null, CaretContext context = CaretContext.NoSelection)
		{
			if (!CanMapOffsets())
			{
				_document.EnsureTrailingParagraph();

				if (this.Status == LayoutManagerProcessStatus.BuildingStructureNotStarted)
					this.ValidateStructure();

				if (_root == null)
					return null;
			}

			CaretLayoutInfo? value = _root.GetCaretLayoutFromDocumentOffset(documentOffset, settingsOverride, context);

			if (value != null)
				return value;

			return null;
		}
		#endregion // GetCaretLayoutFromDocumentOffset		

		#region GetDocumentOffsetFromLayoutPoint
		internal int? GetDocumentOffsetFromLayoutPoint(Point layoutPoint, bool includeListNumbers = false, bool includeParagraphMarks = false)
		{
			if (!CanMapOffsets())
				return null;

			int? value = _root.GetDocumentOffsetFromLayoutPoint(layoutPoint, includeListNumbers, includeParagraphMarks);

			if (value == null)
				return null;

			// Negative results from the root are clamped to zero.
			return Math.Max(value.Value, 0);
		}
		#endregion // GetDocumentOffsetFromLayoutPoint

		#region GetIsDocumentOffsetWithinAWord
		/// <summary>
		/// True only when the offset lies strictly inside the paragraph's content and the
		/// characters on both sides are word characters. Example: a paragraph at offset 10 with
		/// prefix 1, postfix 1 and aggregate 8 tests only offsets 12 through 16.
		/// </summary>
		internal bool GetIsDocumentOffsetWithinAWord(int documentOffset)
		{
			if (!CanMapOffsets())
				return false;

			ParagraphLayoutNode layoutParagraph = _root.GetParagraphNodeAtDocumentOffset(documentOffset);

			if (layoutParagraph == null)
				return false;

			ParagraphNode paragraph = layoutParagraph.DocumentNode as ParagraphNode;

			if (paragraph == null)
				return false;

			int paragraphOffset = paragraph.GetDocumentOffset();
			int prefixOffsetCount = paragraph.PrefixOffsetCount;
			int postfixOffsetCount = paragraph.PostfixOffsetCount;
			int aggregateOffsetCount = paragraph.AggregateOffsetCount;

			if (documentOffset <= paragraphOffset + prefixOffsetCount)
				return false;

			if (documentOffset >= paragraphOffset + aggregateOffsetCount - postfixOffsetCount)
				return false;

			string left = _document.GetTextInSpan(
				new DocumentSpan(documentOffset - 1, 1));

			string right = _document.GetTextInSpan(
				new DocumentSpan(documentOffset, 1));

			if (string.IsNullOrEmpty(left) || string.IsNullOrEmpty(right))
				return false;
			else
				return Utilities.IsWordCharacter(right[0]) && Utilities.IsWordCharacter(left[0]);
		}
		#endregion // GetIsDocumentOffsetWithinAWord

		#region GetLayoutNode<T>
		/// <summary>
		/// Returns null when the node has no layout node or the layout node is not of type T.
		/// </summary>
		internal T GetLayoutNode<T>(NodeBase docNode) where T : LayoutNodeBase
		{
			LayoutNodeBase layoutNode = null;

			if (_nodeMap != null)
				_nodeMap.TryGetValue(docNode, out layoutNode);

			return layoutNode as T;
		}
		#endregion // GetLayoutNode<T>

		#region GetParagraphAtDocumentOffset
		internal ParagraphLayoutNode GetParagraphAtDocumentOffset(int documentOffset)
		{
			if (!CanMapOffsets())
				return null;

			return _root.GetParagraphNodeAtDocumentOffset(documentOffset);
		}
		#endregion // GetParagraphAtDocumentOffset

		#region GetRangeOfContentAtDocumentOffset
		/// <summary>
		/// Without a mapped paragraph, it falls back to a one-character range whose upper bound is
		/// clamped to the last offset of the body content, or to the offset itself when there is no
		/// root.
		/// </summary>
		internal Range GetRangeOfContentAtDocumentOffset(int documentOffset, RelativeContentPosition relativeContentPosition)
		{
			ParagraphLayoutNode layoutParagraph	= GetParagraphAtDocumentOffset( documentOffset );

			if (layoutParagraph == null)
			{
				return new Range( _document, documentOffset, Math.Min( documentOffset + 1, ( _root != null ? _root.DocumentNode.AggregateOffsetCount - 1 : documentOffset ) ) );
			}
			return layoutParagraph.GetRangeOfContentAtDocumentOffset(documentOffset, relativeContentPosition);
		}
		#endregion // GetRangeOfContentAtDocumentOffset

		#region HitTest
		internal RichTextHitTestResult[] HitTest(Point layoutPoint, bool includeAllOverlappingHits = true)
		{
			if (!CanMapOffsets())
				return null;

			return _root.HitTest(layoutPoint, includeAllOverlappingHits);
		}
		#endregion // HitTest
		
		#region InvalidateLayout
		/// <summary>
		/// Only bumps LayoutHeight and invalidates floating block info, so listeners re-query the
		/// layout.
		/// </summary>
		internal void InvalidateLayout()
		{
			ToggleLayoutHeightAdjustment();
		}
		#endregion // InvalidateLayout

		#region InvalidateStucture
		/// <summary>
		/// Resetting the validated height to zero raises LayoutHeight if it was not already zero.
		/// </summary>
		internal void InvalidateStructure()
		{
			SetLayoutValidatedThroughHeight(0d);
		}
		#endregion // InvalidateStructure

		#region NavigateLeftRightFromDocumentOffset
		/// <summary>
		/// Tries the paragraph at the offset, then the one at the next offset. If neither exists,
		/// it moves one position and clamps. Example: moving right at offset 40 in a body with 41
		/// offsets gives min(41, 40) = 40, or 41 when paragraph marks are included.
		/// </summary>
		internal int NavigateLeftRightFromDocumentOffset(int documentOffset, bool right, RichDocumentRangeContentType navigationType, bool includeListNumbers = false, bool includeParagraphMarks = false)
		{
			if (!CanMapOffsets())
				return documentOffset;

			ParagraphLayoutNode para = GetParagraphAtDocumentOffset(documentOffset);

			ParagraphLayoutNode nextPara = para;

			if (nextPara == null)
				nextPara = GetParagraphAtDocumentOffset(documentOffset + 1);

			
			if (nextPara == null)
			{
				if (para == null)
				{
					if (!right)
						return Math.Max(documentOffset - 1, 0);
					else
						return Math.Min(documentOffset + 1, _root != null ? _root.DocumentNode.AggregateOffsetCount - (includeParagraphMarks ? 0 : 1) : 0);
				}

				nextPara = para;
			}

			return nextPara.NavigateLeftRightFromDocumentOffset(documentOffset, right, navigationType, includeListNumbers, includeParagraphMarks);
		}
		#endregion // NavigateLeftRightFromDocumentOffset

		#region NavigateUpDownFromDocumentOffset
		internal int NavigateUpDownFromDocumentOffset(int documentOffset, bool up, RichDocumentUpDownNavigationType navigationType, double preferredXOffset, bool includeListNumbers = false, bool includeParagraphMarks = false, double startOffsetY = -1)
		{
			if (!CanMapOffsets())
				return documentOffset;

			// this can happen if we are moving the caret at the end of the text
			int paragraphDocumentOffset = documentOffset;

			// Moving up from the very end with paragraph marks included would find no paragraph,
			// so the lookup uses the previous offset. Example: an aggregate of 50 and offset 50
			// look up offset 49, while 50 is still passed to the paragraph.
			if (paragraphDocumentOffset > 0 &&
				includeParagraphMarks &&
				up &&
				paragraphDocumentOffset >= Document.AggregateOffsetCount)
			{
				paragraphDocumentOffset--;
			}

			ParagraphLayoutNode para = GetParagraphAtDocumentOffset(paragraphDocumentOffset);

			if (para == null)
			{
				if ( up )
					return Math.Max( documentOffset - 1, 0 );
				else
					return Math.Min( documentOffset + 1, Document.AggregateOffsetCount - 1);
			}

			return para.NavigateUpDownFromDocumentOffset(documentOffset, up, navigationType, preferredXOffset, includeListNumbers, includeParagraphMarks, startOffsetY);
		}
		#endregion // NavigateUpDownFromDocumentOffset

		#region OnFloatingLocationChanged
		/// <summary>
		/// Starts at pass 0 and lays out again only if the floating block's rectangle actually
		/// moved.
		/// </summary>
		internal void OnFloatingLocationChanged(FloatingBlockInfoBase finfo)
		{
			RelayoutAffectedBlocks(finfo, 0, false);
		}
		#endregion // OnFloatingLocationChanged

		#region OnNodeContentChanged
		/// <summary>
		/// While the cached timekeeper has not timed out, the change is processed immediately; if
		/// it timed out or Process returns false, the controller is queued for later.
		/// </summary>
		internal void OnNodeContentChanged(LayoutNodeBase node, object changeInfo)
		{
			LayoutNodeBase.ContentChangedController controller = new LayoutNodeBase.ContentChangedController(node, changeInfo);

			if (_contentChangedTimekeeper == null)
				_contentChangedTimekeeper = LayoutNodeBase.TimeKeeper.Perpetual;

			if (!_contentChangedTimekeeper.IsTimedOut)
			{
				if (controller.Process(_contentChangedTimekeeper))
					return;
			}

			QueueContentChangedController(controller);
		}

		#endregion // OnNodeContentChanged

		#region OnNodeRemoved
		/// <summary>
		/// Removes the node's mapping and any recorded floating overlap, so a disposed node is not
		/// found again.
		/// </summary>
		internal void OnNodeRemoved(LayoutNodeBase node)
		{
			NodeBase docNode = node.DocumentNode;

			if (docNode != null)
				this.NodeMap.Remove(docNode);

			BlockLayoutNode layoutBlock = node as BlockLayoutNode;

			if (layoutBlock != null)
				_extraBlockLayoutInfoMap.Remove(layoutBlock);
		}
		#endregion // OnNodeRemoved

		#region OnParagraphLayoutComplete
		/// <summary>
		/// A paragraph outside the body plane belongs to floating content: it finds the floating
		/// info on the paragraph or its nearest ancestor block and lays out the blocks around that
		/// float. A body paragraph under the body root has its overlaps recorded or removed, and
		/// then the paragraphs that follow are laid out again while their overlaps keep changing.
		/// </summary>
		internal void OnParagraphLayoutComplete(ParagraphLayoutNode pnode)
		{
			if (pnode.Plane != LayoutPlane.Body)
			{
				pnode.OverlapsFloatingContent = false;
				_extraBlockLayoutInfoMap.Remove(pnode);

				FloatingBlockInfoBase floatingInfo = pnode.FloatingBlockInfo;

				if (floatingInfo == null)
				{
					for (ILayoutBlock floatingBlock = pnode.ParentBlock; 
						floatingBlock != null && floatingInfo == null; 
						floatingBlock = floatingBlock.ParentBlock)
					{
						floatingInfo = floatingBlock.FloatingBlockInfo;
					}
				}

				if (floatingInfo != null)
					this.OnFloatingLocationChanged(floatingInfo);

				return;
			}

			RootLayoutNode root	   = pnode.ParentLayoutNode;
			bool isBodyRoot = root.NodeType == LayoutNodeType.Body;
			// Paragraphs under a root that is not of Body type do not take part in floating
			// intersections.
			if (!isBodyRoot)
				return;

			if (!pnode.OverlapsFloatingContent)
			{
				_extraBlockLayoutInfoMap.Remove(pnode);
			}
			else
			{
				// A paragraph flagged as overlapping whose rectangle no longer meets any floating
				// block loses the flag and its map entry.
				ExtraBlockLayoutInfoBase extraInfo = this.CreateExtraLayoutInfo(pnode);

				if (extraInfo == null)
				{
					pnode.OverlapsFloatingContent = false;
					_extraBlockLayoutInfoMap.Remove(pnode);
				}
				else
					_extraBlockLayoutInfoMap[pnode] = extraInfo;
			}

			// don't process the layout of subsequent paragraphs while already doing so
			if (_verifyingFloatingIntersections)
				return;

			// Laying out the next paragraphs calls back into this method; the flag stops that
			// nested call from starting its own walk, and the finally block clears it even if
			// layout throws.
			_verifyingFloatingIntersections = true;
			try
			{
				// now process all subsequent paragraphs that do not have a matching floating info set
				// for the floating blocks that they intersect
				ParagraphLayoutNode nextPara = pnode.GetSiblingParagraph(true);

				while (nextPara != null)
				{
					// The walk ends at the first paragraph that is not loaded, has no rectangle
					// yet, or whose overlaps are unchanged; HasFloatingIntersectionChanged also
					// stores the new overlaps as it checks.
					if (!nextPara.IsSubTreeLoaded)
						break;

					if (nextPara.OverallRect == null)
						return;

					if (!this.HasFloatingIntersectionChanged(nextPara))
						break;

					object state = null;
                    // Re-runs layout at the paragraph's existing constraints with a fresh state
                    // and a Perpetual timekeeper.
                    nextPara.ProcessLayout( ref state, LayoutNodeBase.TimeKeeper.Perpetual , nextPara.ConstraintX, nextPara.ConstraintY);

					nextPara = nextPara.GetSiblingParagraph(true);
				}
			}
			finally
			{
				_verifyingFloatingIntersections = false;
			}
		}
		#endregion // OnParagraphLayoutComplete

		#region OnParagraphDisposing
		/// <summary>
		/// Records the paragraph's band in logical pixels, from x = 0 to the larger of its
		/// constraint and its width, so floating blocks in that band can be laid out again later.
		/// </summary>
		internal void OnParagraphDisposing(ParagraphLayoutNode pnode)
		{
			// only process changes to the body
			if (pnode.Plane != LayoutPlane.Body || pnode.ParentLayoutNode.NodeType != LayoutNodeType.Body)
				return;

			Rect bounds				= new Rect( 0, pnode.OverallOffsetY.LogicalPixels,
				Extent.Max( pnode.ConstraintX, pnode.Width ).LogicalPixels, pnode.Height.LogicalPixels );

			// the area is stored so that the floating elements within it can be 
			// processed later in ProcessRootParagraphRemovals
			_disposedParagraphAreas.Add(bounds);
		}
		#endregion // OnParagraphDisposing

		#region PerformLayoutAsync
		internal void PerformLayoutAsync()
		{
		}
		#endregion // PerformLayoutAsync

            #region ProcessRootParagraphRemovals

            /// <summary>
        /// Walks floating infos within the disposed paragraph regions and relayouts them.
        /// </summary>
        internal void ProcessRootParagraphRemovals()
        {
            // Collects the floating infos that touch any recorded area, clears the list, then lays
            // out each affected float again with force set, so this happens even when the float
            // did not move.
            if (_disposedParagraphAreas.Count == 0)
                return;

            // a floating block may be within several of the disposed regions so 
            // they are collected in a dictionary to process each only once
            Dictionary<FloatingBlockInfoBase, FloatingBlockInfoBase> floatingInfos = new Dictionary<FloatingBlockInfoBase, FloatingBlockInfoBase>();

            foreach (Rect region in _disposedParagraphAreas)
            {
                foreach (FloatingBlockInfoBase floatingInfo in this.GetFloatingBlockInfosInViewPort(region))
                {
                    floatingInfos[floatingInfo] = floatingInfo;
                }
            }

            // now we can clear the list of disposed paragraphs
            _disposedParagraphAreas.Clear();

            // force the re-layout whether the location changed or not since the content
            // around the floating block may have changed
            foreach (FloatingBlockInfoBase floatingInfo in floatingInfos.Keys)
                this.RelayoutAffectedBlocks(floatingInfo, 0, true);
        }
		#endregion // ProcessRootParagraphRemovals	
    
		#region QueueContentChangedController
		/// <summary>
		/// This and the three queue methods below hand their controllers to the single
		/// pending-operation manager, which EnsureStatusIsComplete drains.
		/// </summary>
		internal void QueueContentChangedController(LayoutNodeBase.ContentChangedController controller)
		{
			_pendingOperations.QueueContentChangedController(controller);
		}
		#endregion // QueueContentChangedController
		
		#region QueueLayoutController
		internal void QueueLayoutController(LayoutNodeBase.LayoutController controller)
		{
			_pendingOperations.QueueLayoutController(controller);
		}
		#endregion // QueueLayoutController

		#region QueueSettingsRefreshController
		internal void QueueSettingsRefreshController(LayoutNodeBase.SettingsRefreshController controller)
		{
			_pendingOperations.QueueSettingsRefreshController(controller);
		}
		#endregion // QueueSettingsRefreshController

		#region QueueSubTreeLoader
		internal void QueueSubTreeLoader(LayoutNodeBase.SubTreeLoader loader)
		{
			_pendingOperations.QueueSubTreeLoader(loader);
		}
		#endregion // QueueSubTreeLoader		

        #region SetLayoutWidth
        /// <summary>
        /// Raises LayoutWidth only when the value actually changes.
        /// </summary>
        internal void SetLayoutWidth(double value)
        {
            if (_layoutWidth != value)
            {
                _layoutWidth = value;
                this.RaisePropertyChangedEvent("LayoutWidth");
            }
        }
        #endregion // SetLayoutWidth

		#region SetLayoutValidatedThroughHeight
		/// <summary>
		/// Stores the height laid out so far; the toggled adjustment is added on top when
		/// LayoutHeight is read.
		/// </summary>
		internal void SetLayoutValidatedThroughHeight(double value)
		{
			if (_layoutHeight != value)
			{
				_layoutHeight = value;
				this.RaisePropertyChangedEvent("LayoutHeight");
			}
		}
		#endregion // SetLayoutValidatedThroughHeight

		#region ValidateStructure
		/// <summary>
		/// Ensures a trailing paragraph exists, then loads the root subtree within a time budget;
		/// without a root only the trailing paragraph is ensured.
		/// </summary>
		internal void ValidateStructure()
		{
			_document.EnsureTrailingParagraph();

			if (_root != null)
			{
				_root.LoadSubTree(TimeSpan.FromMilliseconds(80d), true);
			}
		}
		#endregion // ValidateStructure

		#region OnRootNodeChanged
		/// <summary>
		/// Disposes the old tree, clears the node map, points the pending operations at the new
		/// root, and resets Status, which raises a Status change.
		/// </summary>
		protected virtual void OnRootNodeChanged(RootLayoutNode newRoot, RootLayoutNode oldRoot)
		{
			if (oldRoot != null)
				oldRoot.DisposeNodeAndDescendants();

			_nodeMap.Clear();
			_pendingOperations.OnRootNodeChanged(newRoot);

			this.Status = LayoutManagerProcessStatus.BuildingStructureNotStarted;
		}
		#endregion // OnRootNodeChanged

		#region CreateExtraLayoutInfo
		/// <summary>
		/// Widens the block's rectangle to start at x = 0 and reach at least its constraint, then
		/// collects its intersections with floating blocks, with Y relative to the block top.
		/// Example: a block at (30,200) 400 wide with constraint 500 becomes (0,200) 500 wide; a
		/// float at (350,180) 100x60 gives an intersection whose Y is 0 and whose height is 40.
		/// Returns null for non-paragraphs or when nothing intersects.
		/// </summary>
		private ExtraBlockLayoutInfoBase CreateExtraLayoutInfo(BlockLayoutNode block)
		{
			Rect? overallRect = block.OverallRect;

			if (overallRect == null)
				return null;

			Rect blockRect = overallRect.Value;
			blockRect.Width = Math.Max(blockRect.Width + blockRect.X, block.ConstraintX.LogicalPixels);
			blockRect.X = 0d;

			if (block is ParagraphLayoutNode)
			{
				List<Rect> intersections = null;

				foreach (FloatingBlockInfoBase floatingInfo in this.GetFloatingBlockInfosInViewPort(blockRect))
				{
					Rect? floatingRect = floatingInfo.OverallRect;

					if (floatingRect == null)
						continue;

					Rect intersection = blockRect;
					intersection.Intersect(floatingRect.Value);

					if (intersection.IsEmpty)
						continue;

					if (intersections == null)
						intersections = new List<Rect>();

					// store the intersection relative to the block
					intersection.Y = intersection.Y - overallRect.Value.Y;
					intersections.Add(intersection);
				}

				if (intersections == null)
					return null;

				return new ExtraParagraphLayoutInfo(intersections.ToArray());
			}

			return null;
		}
		#endregion // CreateExtraLayoutInfo

		#region HasFloatingIntersectionChanged
		/// <summary>
		/// Compares fresh intersections with the stored ones and updates the map when they differ.
		/// Both being null counts as unchanged, and only one being null counts as changed.
		/// </summary>
		private bool HasFloatingIntersectionChanged(BlockLayoutNode block)
		{
			ExtraBlockLayoutInfoBase newInfo = this.CreateExtraLayoutInfo(block);
			ExtraBlockLayoutInfoBase oldInfo;
			_extraBlockLayoutInfoMap.TryGetValue(block, out oldInfo);

			bool hasChanged = false;

			if (((object)newInfo) != oldInfo)
			{
				if (newInfo != null && oldInfo != null)
					hasChanged = !newInfo.IsEquivalent(oldInfo);
				else
					hasChanged = true;
			}

			if (hasChanged)
			{
				if (newInfo != null)
					_extraBlockLayoutInfoMap[block] = newInfo;
				else if (oldInfo != null)
					_extraBlockLayoutInfoMap.Remove(block);
			}

			return hasChanged;
		}
		#endregion // HasFloatingIntersectionChanged

		#region RelayoutAffectedBlocks
		/// <summary>
		/// Refreshes the float's cached offsets and returns unless its rectangle moved or force is
		/// set. It walks back from the anchor to the first block that the old or new rectangle
		/// could touch, then walks forward laying out blocks whose overlaps changed. It stops at
		/// the first unchanged block that starts below the float.
		/// </summary>
		private void RelayoutAffectedBlocks(FloatingBlockInfoBase finfo, int passCount, bool force)
		{
			// Captured before CacheOverallOffsets runs, so it is compared against the refreshed
			// OverallRect.
			Rect? previousRect = finfo.PreviousOverallRect;
			finfo.CacheOverallOffsets();
			Rect? currentRect = finfo.OverallRect;

			if (currentRect == null)
				return;

			if (!force && previousRect == currentRect)
				return;

			BlockLayoutNode anchorNode = finfo.AnchorNode;

			if (anchorNode == null)
				return;

			Rect? anchorRect = anchorNode.OverallRect;

			if (anchorRect == null)
				return;

			// walk back to the first block that may be affected by the floating block
			BlockLayoutNode startBlock = anchorNode;

			// Example: a float moving from top 300 to 250 with its anchor at 320 walks back past a
			// block ending at 280 and stops at a block ending at 240, which lies above both tops.
			if (anchorRect.Value.Y >= currentRect.Value.Y)
			{
				BlockLayoutNode previousBlock = startBlock.GetSiblingBlock(false, true);

				while (previousBlock != null)
				{
					Rect? previousBlockRect = previousBlock.OverallRect;

					if (previousBlockRect == null)
						break;

					if (previousBlockRect.Value.Bottom < currentRect.Value.Top)
					{
						if (previousRect == null)
							break;

						if (previousBlockRect.Value.Bottom < previousRect.Value.Top)
							break;
					}

					startBlock = previousBlock;
					previousBlock = previousBlock.GetSiblingBlock(false, true);
				}
			}

			for (BlockLayoutNode block = startBlock; block != null; block = block.GetSiblingBlock(true, true))
			{
				// Blocks that do not process layout or are not loaded are skipped without ending
				// the walk.
				if (!block.ProcessesLayout || !block.IsSubTreeLoaded)
					continue;

				bool relayout = this.HasFloatingIntersectionChanged(block);

				// On the first pass, a block whose top lines up exactly with the float's top is
				// laid out again even if its overlaps appear unchanged.
				if (passCount == 0 && !relayout)
				{
					if (block.OverallOffsetY.LogicalPixels == currentRect.Value.Top)
						relayout = true;
				}

				if (relayout)
				{
					object state = null;
					block.ProcessLayout(ref state, LayoutNodeBase.TimeKeeper.Perpetual, block.ConstraintX, block.ConstraintY);
				}
				else
				{
					Rect? blockRect = block.OverallRect;

					// stop once we are past the floating block
					if (blockRect != null && blockRect.Value.Top > currentRect.Value.Bottom)
						break;
				}
			}
		}
		#endregion // RelayoutAffectedBlocks

		#region ToggleLayoutHeightAdjustment
		/// <summary>
		/// Alternates the adjustment so LayoutHeight always reports a different value after each
		/// call. Example: 800 becomes 800.0001, then 800 again. It also invalidates floating block
		/// info.
		/// </summary>
		private void ToggleLayoutHeightAdjustment()
		{
			if (_layoutHeightAdjustment == 0d)
				_layoutHeightAdjustment = 0.0001;
			else
				_layoutHeightAdjustment = 0d;

			this.InvalidateBlockInfo();
			this.RaisePropertyChangedEvent("LayoutHeight");
		}
		#endregion // ToggleLayoutHeightAdjustment

		#region VerifyRootNode
		/// <summary>
		/// Moves the listener registration to the document's current root node. It clears Root when
		/// there is no root node or no body, and creates a new RootLayoutNode only when the body
		/// differs from the current root's body.
		/// </summary>
		private void VerifyRootNode()
		{
			PropertyChangeListenerList.ManageListenerHelper<DocumentRootNode>(ref _documentRoot, _document.RootNode, (IPropertyChangeListener)this, false);

			if (_documentRoot == null)
			{
				this.Root = null;
				return;
			}

			DocumentBodyNode body = _documentRoot.Body;

			if (body == null)
			{
				this.Root = null;
				return;
			}

			if (_root == null || ((object)_root.BodyNode) != body)
				this.Root = new RootLayoutNode(this, body);
		}
		#endregion // VerifyRootNode

		#endregion // Methods	
  
		#region ITypedPropertyChangeListener<object, string> Members
		/// <summary>
		/// A replaced body requires a new layout root, so it triggers the same check as a root node
		/// change.
		/// </summary>
		void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
		{
			if (property == "Body")
				VerifyRootNode();
		}
		#endregion // ITypedPropertyChangeListener<object, string> Members

		#region Virtual/Abstract Properties

		#region BottomOfLowestFloatingContent
		/// <summary>
		/// Lowest bottom edge among floating blocks, used for extents that must include floating
		/// content.
		/// </summary>
		abstract internal Extent BottomOfLowestFloatingContent
		{
			get;
		}
		#endregion // BottomOfLowestFloatingContent

		#region HasFloatingBlocks
		/// <summary>
		/// Whether any floating blocks are registered.
		/// </summary>
		abstract internal bool HasFloatingBlocks
		{
			get;
		}
		#endregion // HasFloatingBlocks

		#region IsPageLayout
		abstract internal bool IsPageLayout
		{
			get;
		}
		#endregion // IsPageLayout		

		#region OverallWidthOfFloatingContent
		/// <summary>
		/// Right-most edge of floating content, supplied by the subclass's floating storage.
		/// </summary>
		abstract internal Extent OverallWidthOfFloatingContent
		{
			get;
		}
		#endregion // OverallWidthOfFloatingContent	
	
		#endregion // Virtual/Abstract Properties

		#region Virtual/Abstract Members

		#region AddFloatingLayoutInfo
		/// <summary>
		/// Registers a floating block in the subclass's storage.
		/// </summary>
		abstract internal void AddFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo);
		#endregion // AddFloatingLayoutInfo

		#region GetBlocksInViewPort
		/// <summary>
		/// Returns the blocks that intersect a device-unit viewport, optionally limited to one
		/// plane.
		/// </summary>
		abstract internal IEnumerable<ILayoutBlock> GetBlocksInViewPort(Rect viewport, LayoutPlane? plane = null);
		#endregion // GetBlocksInViewPort	

		#region GetFloatingBlockInfosInViewPort
		/// <summary>
		/// ProcessRootParagraphRemovals and CreateExtraLayoutInfo both depend on this to find the
		/// floats that intersect a rectangle.
		/// </summary>
		abstract internal IEnumerable<FloatingBlockInfoBase> GetFloatingBlockInfosInViewPort(Rect viewport, LayoutPlane? plane = null);
		#endregion // GetFloatingBlockInfosInViewPort	

		#region InvalidateBlockInfo
		/// <summary>
		/// Called by ToggleLayoutHeightAdjustment, so every layout invalidation also marks the
		/// floating block data stale.
		/// </summary>
		abstract protected void InvalidateBlockInfo();
		#endregion // InvalidateBlockInfo

		#region RemoveFloatingLayoutInfo
		/// <summary>
		/// Unregisters a floating block from the subclass's storage.
		/// </summary>
		abstract internal void RemoveFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo);
		#endregion // RemoveFloatingLayoutInfo
		
		#endregion // Virtual/Abstract Members
	}
}
