/*
 * Builds a trimmed copy of a document tree that holds only the parts covered by a set of selection
 * ranges, plus just the styles and lists those parts use. Create first checks whether several
 * ranges are whole table cells that form one rectangle in a single table. If so, one walk treats
 * them as a single selection; otherwise each range gets its own walk. Every walk appends copied
 * nodes, style ids and list ids to collections owned by Create, so results pile up in range order.
 * Fully covered subtrees are cloned whole, partly covered containers are rebuilt as shells holding
 * only the covered children, and some containers are dropped so that their children move up a
 * level.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Infragistics.Documents.RichText.Serialization
{
	internal static class ClipboardRootNodeCreator
	{
		#region Public Methods

		#region Create

		/// <summary>
		/// The result may be the very instance passed in. With an empty, non-null collection the
		/// rectangle check fails and the loop runs zero times, so the result is a root with an
		/// empty body that is marked as a multiple selection.
		/// </summary>
		public static DocumentRootNode Create(DocumentRootNode rootNode, ReadOnlyCollection<Range> saveRanges)
		{
			if (saveRanges == null)
				return rootNode;

			if (saveRanges.Count == 1)
			{
				// A single range covering the whole document needs no trimming, so the original
				// tree is returned unchanged.
				if (saveRanges[0].DocumentSpan.Contains(rootNode.GetDocumentSpan()))
					return rootNode;
			}

			// Every visitor created below shares these collections. selectedNodes gathers the
			// top-level copies in production order, and the two sets decide which lists and styles
			// survive pruning.
			List<NodeBase> selectedNodes = new List<NodeBase>();
			HashSet<string> listsUsed = new HashSet<string>();
			HashSet<string> stylesUsed = new HashSet<string>();

			DocumentSpan[] selectedSpans =
				saveRanges.Select(r => r.DocumentSpan).ToArray();

			bool isMultiSelection = false;

			// This root copy has two roles: paragraph clones are made against it during the walk,
			// and it becomes the returned root once unused styles and lists are removed from it.
			DocumentRootNode mockRootNode =
				(DocumentRootNode)rootNode.Clone(true, false);

			// Count != 1 is tested first, so a single range skips the detector walk. When several
			// ranges are whole cells of one rectangle, one visitor sees them through a proxy for
			// all the spans, and isMultiSelection stays false so cells can be copied whole.
			if (saveRanges.Count != 1 && AreAllSpansOfRectangularCellArea(rootNode, selectedSpans))
			{
				GatherClipboardRootNodesVisitor visitor =
					new GatherClipboardRootNodesVisitor(
						new DocumentSpanProxyTableCellSpans(selectedSpans), isMultiSelection, mockRootNode, selectedNodes, listsUsed, stylesUsed);
				rootNode.Accept(visitor);
			}
			else
			{
				// Any other multi-range case counts as a multiple selection. That keeps cells from
				// being copied whole and suppresses the unselected paragraph mark attribute; each
				// range is then walked on its own.
				isMultiSelection = saveRanges.Count != 1;

				foreach (DocumentSpan selectedSpan in selectedSpans)
				{
					GatherClipboardRootNodesVisitor visitor =
						new GatherClipboardRootNodesVisitor(
							new DocumentSpanProxy(selectedSpan), isMultiSelection, mockRootNode, selectedNodes, listsUsed, stylesUsed);
					rootNode.Accept(visitor);
				}
			}

			DocumentRootNode newRootNode = mockRootNode;

			NodeBase mockBody = rootNode.Body.Clone(true, false);

			newRootNode.CustomAttributes.Add(new NodeAttribute { Name = "IsClipboardRootNodeClone" });

			mockBody.ChildNodes.AddRange(selectedNodes);
			newRootNode.ChildNodes.Add(mockBody);

			if (isMultiSelection)
				newRootNode.CustomAttributes.Add(new NodeAttribute { Name = "IG_HasMultipleSelections" });

			// stylesUsed is handed to SerializationUtilities before pruning, so any ids it adds to
			// the set are kept too.
			SerializationUtilities.TransitiveClosureOfUsedStyles(rootNode.Styles, stylesUsed);

			// Styles whose ids are not in the set are removed from the returned root by id. Kept
			// paragraph styles add their list ids, so this loop must run before the list pruning;
			// otherwise a list referenced only by a kept style would be removed.
			foreach (RichTextStyleBase style in rootNode.Styles)
			{
				if (!stylesUsed.Contains(style.Id))
				{
					newRootNode.Styles.Remove(style.Id);
				}
				else
				{
					ParagraphStyle paragraphStyle = style as ParagraphStyle;

					if (paragraphStyle != null &&
						paragraphStyle.ParagraphSettings != null &&
						paragraphStyle.ParagraphSettings.ListId != null)
					{
						listsUsed.Add(paragraphStyle.ParagraphSettings.ListId);
					}
				}
			}

			foreach (RichTextList list in rootNode.Lists)
			{
				if (!listsUsed.Contains(list.Id))
					newRootNode.Lists.Remove(list.Id);
			}

			return newRootNode;
		}

		#endregion  // Create

		#endregion  // Public Methods

		#region Private Methods

		#region AreAllSpansOfRectangularCellArea

		/// <summary>
		/// Returns true only when every span covers whole cells and nothing else, and the combined
		/// cells form a gap-free rectangle. Each span gets its own detector walk, and all of them
		/// fill one shared cell list. The first span that touches a partial cell or content outside
		/// cells ends the check with false.
		/// </summary>
		private static bool AreAllSpansOfRectangularCellArea(
			DocumentRootNode rootNode, IEnumerable<DocumentSpan> spans)
		{
			List<TableCellLocationInfo> selectedCells =
				new List<TableCellLocationInfo>();

			foreach (DocumentSpan span in spans)
			{
				SelectedTableCellDetector detector =
					new SelectedTableCellDetector(span, selectedCells);
				rootNode.Accept(detector);

				if (detector.HasSelectionsOtherThanFullCells)
					return false;
			}

			return AreCellsFromRectangularArea(selectedCells);
		}

		/// <summary>
		/// After sorting, the first cell's column is the left edge. Each row must directly follow
		/// the previous one, start at that edge, use consecutive columns and end where the first
		/// row ended. Example: (0,1),(0,2),(1,1),(1,2) give edge 1, and both rows end with the
		/// counter at 3, so the result is true. (0,1),(1,2) fails because row 1 starts at 2.
		/// </summary>
		private static bool AreCellsFromRectangularArea(
			List<TableCellLocationInfo> selectedCells)
		{
			if (selectedCells.Count == 0)
				return false;

			// A cell's grandparent is taken as its table (cell, row, table); cells from different
			// tables cannot form one rectangle.
			TableNode table = selectedCells[0].Cell.Parent.Parent as TableNode;

			if (table == null)
				return false;

			if (!selectedCells.All(t=>t.Cell.Parent.Parent == table))
				return false;

			selectedCells =
				selectedCells.OrderBy(t => t.RowIndex).ThenBy(t => t.ColumnIndex).ToList();

			int initialColumnIndex = selectedCells[0].ColumnIndex;
			int currentColumnIndex = initialColumnIndex;

			// Holds the counter value at the end of the first row, which is one past its last
			// column; every later row must end with the same value.
			int? firstLastColumnIndex = null;

			int currentRowIndex = selectedCells[0].RowIndex;

			for (int i = 0; i < selectedCells.Count; i++)
			{
				TableCellLocationInfo cell = selectedCells[i];

				bool isNewRow = cell.RowIndex != currentRowIndex;

				if (isNewRow)
				{
					// A skipped row, such as rows 0 and 2 with nothing from row 1, breaks the
					// rectangle.
					if (cell.RowIndex != currentRowIndex + 1)
						return false;

					if (!firstLastColumnIndex.HasValue)
						firstLastColumnIndex = currentColumnIndex;
					else if (firstLastColumnIndex.Value != currentColumnIndex)
						return false;

					currentRowIndex++;
					currentColumnIndex = initialColumnIndex;
				}

				// The counter is the column the next cell must have. A cell covered by two spans
				// fails here, because after sorting it repeats a column the counter has already
				// passed.
				if (cell.ColumnIndex != currentColumnIndex++)
					return false;
			}

			// The last row is checked here because rows are otherwise compared only when the next
			// one begins. A single row never sets the value and passes on continuity alone.
			if (firstLastColumnIndex.HasValue && firstLastColumnIndex.Value != currentColumnIndex)
				return false;

			return true;
		}

		#endregion  // AreAllSpansOfRectangularCellArea

		#region GetParagraphMarkSpan

		/// <summary>
		/// The mark is taken as the paragraph's last character: a paragraph whose span ends at 15
		/// yields a one-character span at 14.
		/// </summary>
		private static DocumentSpan GetParagraphMarkSpan(this ParagraphNode node)
		{
			DocumentSpan span = node.GetDocumentSpan();

			return new DocumentSpan(span.End - 1, 1);
		}

		#endregion  // GetParagraphMarkSpan

		#endregion  // Private Methods

		#region DocumentSpanProxy class

		/// <summary>
		/// Lets the visitors test containment, overlap and intersection the same way whether the
		/// selection is one span or the spans of a rectangular cell selection.
		/// </summary>
		private abstract class DocumentSpanProxyBase
		{
			#region Public Methods

			public abstract bool Contains(DocumentSpan span);
			public abstract DocumentSpan? Intersection(DocumentSpan span);
			public abstract bool OverlapsWith(DocumentSpan span);

			#endregion  // Public Methods
		}

		private class DocumentSpanProxy : DocumentSpanProxyBase
		{
			#region Data

			private readonly DocumentSpan _span;

			#endregion  // Data

			#region Constructors

			public DocumentSpanProxy(DocumentSpan span)
			{
				_span = span;
			}

			#endregion  // Constructors

			#region Base class overrides

			#region Contains

			public override bool Contains(DocumentSpan span)
			{
				return _span.Contains(span);
			}

			#endregion  // Contains

			#region Intersection

			public override DocumentSpan? Intersection(DocumentSpan span)
			{
				return _span.Intersection(span);
			}

			#endregion  // Intersection

			#region OverlapsWith

			public override bool OverlapsWith(DocumentSpan span)
			{
				return _span.OverlapsWith(span);
			}

			#endregion  // OverlapsWith

			#endregion  // Base class overrides
		}

		/// <summary>
		/// Contains and OverlapsWith succeed if any one span does.
		/// </summary>
		private class DocumentSpanProxyTableCellSpans : DocumentSpanProxyBase
		{
			#region Data

			private readonly DocumentSpan[] _spans;

			#endregion  // Data

			#region Constructor

			public DocumentSpanProxyTableCellSpans(DocumentSpan[] spans)
			{
				_spans = spans;
			}

			#endregion  // Constructor

			#region Base class overrides

			#region Contains

			public override bool Contains(DocumentSpan span)
			{
				for (int i = 0; i < _spans.Length; i++)
				{
					if (_spans[i].Contains(span))
						return true;
				}

				return false;
			}

			#endregion  // Contains

			#region Intersection

			/// <summary>
			/// Returns the first non-null intersection in array order, so a node meeting several
			/// spans gets only the earliest span's piece.
			/// </summary>
			public override DocumentSpan? Intersection(DocumentSpan span)
			{
				for (int i = 0; i < _spans.Length; i++)
				{
					DocumentSpan? result = _spans[i].Intersection(span);

					if (result != null)
						return result;
				}

				return null;
			}

			#endregion  // Intersection

			#region OverlapsWith

			public override bool OverlapsWith(DocumentSpan span)
			{
				for (int i = 0; i < _spans.Length; i++)
				{
					if (_spans[i].OverlapsWith(span))
						return true;
				}

				return false;
			}

			#endregion  // OverlapsWith

			#endregion  // Base class overrides
		}

		#endregion  // DocumentSpanProxy class

		#region GatherClipboardRootNodesVisitor class

		/// <summary>
		/// Walks the original tree and copies the covered parts through a stack of frames. Each
		/// frame collects the new children of one container being rebuilt. The bottom frame wraps
		/// Create's shared top-level list, so anything added there becomes a top-level node.
		/// </summary>
		private class GatherClipboardRootNodesVisitor : NodeTreeWalker
		{
			#region Data

			private readonly Stack<ParentNodeInfo> _currentNodesStack;
			private readonly bool _hasMultipleUserSelections;
			private readonly MockNodeCreator _mockNodeCreator;
			private readonly DocumentRootNode _mockRootNode;
			private readonly DocumentSpanProxyBase _span;
			private readonly List<NodeBase> _topLevelBodyNodes;
			private readonly HashSet<string> _usedListIds;
			private readonly HashSet<string> _usedStyleIds;

			#endregion  // Data

			#region Constructor

			public GatherClipboardRootNodesVisitor(
				DocumentSpanProxyBase span,
				bool hasMultipleUserSelections,
				DocumentRootNode mockRootNode,
				List<NodeBase> topLevelBodyNodes,
				HashSet<string> usedListIds,
				HashSet<string> usedStyleIds)
			{
				_currentNodesStack = new Stack<ParentNodeInfo>();
				_hasMultipleUserSelections = hasMultipleUserSelections;
				_mockNodeCreator = new MockNodeCreator(mockRootNode, span);
				_mockRootNode = mockRootNode;
				_span = span;
				_topLevelBodyNodes = topLevelBodyNodes;
				_usedListIds = usedListIds;
				_usedStyleIds = usedStyleIds;

				// The bottom frame is never popped, so the helper always has a frame to add to.
				_currentNodesStack.Push(
					new ParentNodeInfo(null, _topLevelBodyNodes));
			}

			#endregion  // Constructor

			#region Base class overrides

			#region DefaultVisit

			protected override void DefaultVisit(NodeBase node)
			{
				this.DefaultVisitHelper<NodeBase>(node);
			}

			#endregion  // DefaultVisit

			#region VisitBodyNode

			public override void VisitBodyNode(DocumentBodyNode node)
			{
				this.VisitChildren(node);
			}

			#endregion  // VisitBodyNode

			#region VisitCellNode

			/// <summary>
			/// A partly covered cell is not rebuilt; its contents go to the enclosing frame
			/// instead.
			/// </summary>
			public override void VisitCellNode(TableCellNode node)
			{
				this.DefaultVisitHelper<TableCellNode>(node, shouldPromoteChildrenIfParentPartiallySelected: true);
			}

			#endregion  // VisitCellNode

			#region VisitHyperlinkNode

			/// <summary>
			/// A partly covered hyperlink is likewise dropped, and its covered runs go to the
			/// enclosing frame, where VisitRunNode strips link styling from them.
			/// </summary>
			public override void VisitHyperlinkNode(HyperlinkNode node)
			{
				this.DefaultVisitHelper<HyperlinkNode>(node, shouldPromoteChildrenIfParentPartiallySelected: true);
			}

			#endregion  // VisitHyperlinkNode

			#region VisitParagraphNode

			/// <summary>
			/// A null result means no overlap, since paragraphs are never promoted or dropped. In
			/// the fully covered case ProcessClonedNode has already recorded these ids, and the
			/// sets absorb the repeats.
			/// </summary>
			public override void VisitParagraphNode(ParagraphNode node)
			{
				ParagraphNode clonedNode = this.DefaultVisitHelper<ParagraphNode>(
					node, p => p.Clone(true, true, true, _mockRootNode));

				if (clonedNode == null)
					return;

				if (clonedNode.Settings != null && clonedNode.Settings.ListId != null)
					_usedListIds.Add(clonedNode.Settings.ListId);

				if (clonedNode.StyleId != null)
					_usedStyleIds.Add(clonedNode.StyleId);

				// Only under a single selection is the copy marked when the paragraph mark lies
				// outside the selection.
				if (!_span.Contains(node.GetParagraphMarkSpan()) && !_hasMultipleUserSelections)
					clonedNode.CustomAttributes.Add(new NodeAttribute { Name = "IG_ParagraphMarkUnselected" });

				// For a list item, the first character of the span without list item and mark is
				// tested. If it is selected, the plain-text indicator and suffix are stored on the
				// copy.
				if (node.IsListItemResolved)
				{
					DocumentSpan span = node.GetDocumentSpan(includeListItem: false, includeParagraphMarkIfVisible: false);

					DocumentSpan listIndicatorSpan = new DocumentSpan(span.Start, 1);

					if (_span.Contains(listIndicatorSpan))
					{
						clonedNode.CustomAttributes.Add(new NodeAttribute
						{
							Name = "IG_PrecedingListIndicatorText",
							Value = Utilities.GetPlainTextListIndicatorAndSuffix(node.ListItemResolved, node.RootNode)
						});
					}
				}
			}

			#endregion  // VisitParagraphNode

			#region VisitRootNode

			public override void VisitRootNode(DocumentRootNode node)
			{
				this.VisitChildren(node);
			}

			#endregion  // VisitRootNode

			#region VisitRowNode

			/// <summary>
			/// A row is kept only if its first gathered child is a cell. Example: for text inside
			/// one cell, the cell is promoted, so the row and then its table are dropped, and the
			/// paragraphs become top-level nodes.
			/// </summary>
			public override void VisitRowNode(TableRowNode node)
			{
				this.DefaultVisitHelper<TableRowNode>(node, shouldCreateParent: children => children.Count > 0 && children[0] is TableCellNode);
			}

			#endregion  // VisitRowNode

			#region VisitRunNode

			/// <summary>
			/// Runs get here only when their parent was not fully covered, because a fully covered
			/// parent is cloned without its children being visited.
			/// </summary>
			public override void VisitRunNode(RunNode node)
			{
				RunNode clonedNode = this.DefaultVisitHelper<RunNode>(node);

				if (clonedNode == null)
					return;

				if (clonedNode.StyleId != null)
					_usedStyleIds.Add(clonedNode.StyleId);

				if (SerializationUtilities.AreAllCharactersCapitalized(node.SettingsResolved))
					clonedNode.CustomAttributes.Add(new NodeAttribute { Name = "IG_HadCapitalizedText" });

				if (node.Parent is HyperlinkNode)
				{
					// A dropped hyperlink pushes no frame. So when the run's parent is a hyperlink
					// but the top frame's parent is not, the link style is cleared. The style id
					// was already recorded above, so that style is still kept.
					NodeBase originalParentNode = _currentNodesStack.Peek().OriginalParentNode;

					if (!(originalParentNode is HyperlinkNode))
					{
						if (clonedNode.StyleId == "Hyperlink" ||
							clonedNode.StyleId == "FollowedHyperlink")
						{
							clonedNode.StyleId = null;
						}
					}
				}
			}

			#endregion  // VisitRunNode

			#region VisitTableNode

			/// <summary>
			/// A table whose first gathered child is not a row is dropped, and its children move to
			/// the enclosing frame.
			/// </summary>
			public override void VisitTableNode(TableNode node)
			{
				TableNode clonedNode = this.DefaultVisitHelper<TableNode>(
					node, shouldCreateParent: children => children.Count > 0 && children[0] is TableRowNode);

				if (clonedNode == null)
					return;

				if (clonedNode.StyleId != null)
					_usedStyleIds.Add(clonedNode.StyleId);
			}

			#endregion  // VisitTableNode

			#endregion  // Base class overrides

			#region Private Methods

			#region DefaultVisitHelper

			/// <summary>
			/// Returns null when the node does not overlap or when it was promoted or dropped;
			/// otherwise returns the copy it added to the current frame. cloneNode replaces the
			/// default whole-tree Clone, shouldCreateParent decides whether a rebuilt container is
			/// kept, and the promote flag drops a partly covered container without pushing a frame.
			/// </summary>
			private T DefaultVisitHelper<T>(
				T node,
				Func<T, T> cloneNode = null,
				Func<List<NodeBase>, bool> shouldCreateParent = null,
				bool shouldPromoteChildrenIfParentPartiallySelected = false)
				where T : NodeBase
			{
				if (!_span.OverlapsWith(node.GetDocumentSpan()))
					return null;

				T clonedNode;

				// A fully covered node is copied in one step and its descendants are not visited,
				// so the copy is scanned for ids instead.
				if (this.IsNodeTreeFullySelected(node))
				{
					if (cloneNode != null)
						clonedNode = cloneNode(node);
					else
						clonedNode = (T)((RichTextObjectBase)node).Clone();

					ProcessClonedNode(clonedNode);
				}
				else
				{
					if (shouldPromoteChildrenIfParentPartiallySelected)
					{
						this.VisitChildren(node);

						return null;
					}

					// Children add their copies to this frame, and popping it returns exactly this
					// node's gathered children.
					_currentNodesStack.Push(
						new ParentNodeInfo(node));

					this.VisitChildren(node);

					List<NodeBase> newChildren = _currentNodesStack.Pop().NewChildren;

					// Rejected children are passed up to the enclosing frame instead of being
					// lost.
					if (shouldCreateParent != null && !shouldCreateParent(newChildren))
					{
						_currentNodesStack.Peek().NewChildren.AddRange(newChildren);

						return null;
					}

					clonedNode = (T)node.Accept(_mockNodeCreator);

					clonedNode.ChildNodes.AddRange(newChildren);
				}

				_currentNodesStack.Peek().NewChildren.Add(clonedNode);

				return clonedNode;
			}

			#endregion  // DefaultVisitHelper

			#region IsNodeTreeFullySelected

			/// <summary>
			/// Under a multiple selection a cell never counts as full, so only its covered contents
			/// are copied.
			/// </summary>
			private bool IsNodeTreeFullySelected(NodeBase treeRoot)
			{
				if (treeRoot is TableCellNode && _hasMultipleUserSelections)
					return false;

				return _span.Contains(treeRoot.GetDocumentSpan());
			}

			#endregion  // IsNodeTreeFullySelected

			#region ProcessClonedNode

			/// <summary>
			/// Recursively records ids on a cloned subtree: list and style ids from paragraphs,
			/// style ids from runs and tables.
			/// </summary>
			private void ProcessClonedNode(NodeBase node)
			{
				ParagraphNode paragraph = node as ParagraphNode;
				RunNode run = node as RunNode;
				TableNode table = node as TableNode;

				if (paragraph != null)
				{
					if (paragraph.Settings != null && paragraph.Settings.ListId != null)
						_usedListIds.Add(paragraph.Settings.ListId);

					if (paragraph.StyleId != null)
						_usedStyleIds.Add(paragraph.StyleId);
				}
				else if (run != null)
				{
					if (run.StyleId != null)
						_usedStyleIds.Add(run.StyleId);
				}
				else if (table != null && table.StyleId != null)
				{
					_usedStyleIds.Add(table.StyleId);
				}

				if (node.HasChildNodes)
					Utilities.ForEach(node.ChildNodes, ProcessClonedNode);
			}

			#endregion  // ProcessClonedNode

			#endregion  // Private Methods

			#region ParentNodeInfo struct

			/// <summary>
			/// Although this is a struct, NewChildren is a reference, so the copies returned by
			/// Peek and Pop share one list.
			/// </summary>
			private struct ParentNodeInfo
			{
				#region Data
				
				public readonly List<NodeBase> NewChildren;
				public readonly NodeBase OriginalParentNode;

				#endregion  // Data

				#region Constructor

				public ParentNodeInfo(NodeBase originalParentNode, List<NodeBase> newChildren = null)
				{
					this.OriginalParentNode = originalParentNode;
					this.NewChildren = newChildren ?? new List<NodeBase>();
				}

				#endregion  // Constructor
			}

			#endregion  // ParentNodeInfo struct
		}

		#endregion  // GatherClipboardRootNodesVisitor class

		#region MockNodeCreator class

		/// <summary>
		/// Makes the shell for a partly covered container; DefaultVisitHelper attaches the gathered
		/// children afterwards. Body and root become new empty nodes.
		/// </summary>
		private class MockNodeCreator : NodeVisitor<NodeBase>
		{
			#region Data

			private readonly DocumentRootNode _mockRootNode;
			private readonly DocumentSpanProxyBase _span;

			#endregion  // Data

			#region Constructor

			public MockNodeCreator(DocumentRootNode mockRootNode, DocumentSpanProxyBase span)
			{
				_mockRootNode = mockRootNode;
				_span = span;
			}

			#endregion  // Constructor

			#region Base class overrides

			#region DefaultVisit

			protected override NodeBase DefaultVisit(NodeBase node)
			{
				return node.Clone(true, false);
			}

			#endregion  // DefaultVisit

			#region VisitBodyNode

			public override NodeBase VisitBodyNode(DocumentBodyNode node)
			{
				return new DocumentBodyNode();
			}

			#endregion  // VisitBodyNode

			#region VisitParagraphNode

			/// <summary>
			/// A partly covered paragraph keeps its settings only if its mark is selected;
			/// otherwise it becomes a new empty paragraph.
			/// </summary>
			public override NodeBase VisitParagraphNode(ParagraphNode node)
			{
				if (_span.Contains(node.GetParagraphMarkSpan()))
					return node.Clone(true, false, true, _mockRootNode);

				return new ParagraphNode();
			}

			#endregion  // VisitParagraphNode

			#region VisitRootNode

			public override NodeBase VisitRootNode(DocumentRootNode node)
			{
				return new DocumentRootNode();
			}

			#endregion  // VisitRootNode

			#region VisitRowNode

			public override NodeBase VisitRowNode(TableRowNode node)
			{
				return node.Clone(true, false);
			}

			#endregion  // VisitRowNode

			#region VisitRunNode

			public override NodeBase VisitRunNode(RunNode node)
			{
				return node.Clone(true, false);
			}

			#endregion  // VisitRunNode

			#region VisitTableNode

			public override NodeBase VisitTableNode(TableNode node)
			{
				return node.Clone(true, false);
			}

			#endregion  // VisitTableNode

			#region VisitTextNode

			/// <summary>
			/// Shifts the intersection into node-local offsets and cuts the text. Example: text
			/// "Hello world" at offset 100 with a selection of 5 starting at 103 gives local span
			/// (3, 5) and "lo wo". With no intersection the node itself is returned.
			/// </summary>
			public override NodeBase VisitTextNode(TextNode node)
			{
				DocumentSpan? intersection = _span.Intersection(node.GetDocumentSpan());

				if (intersection == null)
					return node;

				DocumentSpan clonedSpan =
					intersection.Value.OffsetBy(-node.GetDocumentOffset());

				return new TextNode
				{
					Text = node.Text.Substring(clonedSpan.Start, clonedSpan.Length)
				};
			}

			#endregion  // VisitTextNode

			#endregion  // Base class overrides
		}

		#endregion  // MockNodeCreator class

		#region SelectedTableCellDetector class

		/// <summary>
		/// Records the row and column of each cell that the span covers completely, and flags any
		/// other overlap. Cells are not descended into, so content inside a covered cell does not
		/// count against it.
		/// </summary>
		private class SelectedTableCellDetector : NodeTreeWalker
		{
			#region Data

			private int _currentRowIndex;
			private int _currentColumnIndex;
			private bool _hasSelectionsOtherThanFullCells;
			private readonly List<TableCellLocationInfo> _selectedCells;
			private readonly DocumentSpan _span;

			#endregion  // Data

			#region Constructor

			public SelectedTableCellDetector(
				DocumentSpan span,
				List<TableCellLocationInfo> selectedCells)
			{
				_selectedCells = selectedCells;
				_span = span;
			}

			#endregion  // Constructor

			#region Base class overrides

			/// <summary>
			/// Any other overlapping node kind, such as a paragraph outside a table, means the
			/// selection is not whole cells.
			/// </summary>
			protected override void DefaultVisit(NodeBase node)
			{
				if (_hasSelectionsOtherThanFullCells || !_span.OverlapsWith(node.GetDocumentSpan()))
					return;
				
				_hasSelectionsOtherThanFullCells = true;

			}

			public override void VisitBodyNode(DocumentBodyNode node)
			{
				VisitChildren(node);
			}

			/// <summary>
			/// finally advances the column even on early returns, so every cell takes one column
			/// position whether covered or not.
			/// </summary>
			public override void VisitCellNode(TableCellNode node)
			{
				try
				{
					if (_hasSelectionsOtherThanFullCells || !_span.OverlapsWith(node.GetDocumentSpan()))
						return;

					if (!_span.Contains(node.GetDocumentSpan()))
					{
						this._hasSelectionsOtherThanFullCells = true;
						return;
					}

					_selectedCells.Add(new TableCellLocationInfo(node, _currentColumnIndex, _currentRowIndex));
				}
				finally
				{
					_currentColumnIndex++;
				}
			}

			/// <summary>
			/// Stops at the first flagged child, since the answer can no longer change.
			/// </summary>
			protected override void VisitChildren(NodeBase node)
			{
				NodeCollection childNodes = node.ChildNodesIfAllocated;
				if (childNodes != null)
				{
					foreach (NodeBase child in childNodes)
					{
						child.Accept(this);

						if (this.HasSelectionsOtherThanFullCells)
							break;
					}
				}
			}

			public override void VisitRootNode(DocumentRootNode node)
			{
				VisitChildren(node);
			}

			public override void VisitRowNode(TableRowNode node)
			{
				int initialColumnIndex = _currentColumnIndex;
				// Columns start after the row's leading empty cells: with two of them, the first
				// cell is column 2. The outer counter is restored afterwards.
				_currentColumnIndex = node.Settings == null ? 0 : node.Settings.LeadingEmptyCellCount ?? 0;

				VisitChildren(node);

				_currentColumnIndex = initialColumnIndex;
				
				_currentRowIndex++;
			}

			/// <summary>
			/// Row numbering restarts at 0 for each table, and the outer value is restored
			/// afterwards.
			/// </summary>
			public override void VisitTableNode(TableNode node)
			{
				int initialRowIndex = _currentRowIndex;
				_currentRowIndex = 0;

				VisitChildren(node);

				_currentRowIndex = initialRowIndex;
			}

			#endregion  // Base class overrides

			#region Public Properties

			public bool HasSelectionsOtherThanFullCells
			{
				get { return this._hasSelectionsOtherThanFullCells; }
			}

			#endregion  // Public Properties
		}

		#region TableCellLocationInfo class
		/// <summary>
		/// Pairs a fully covered cell with the position the detector counted; the rectangle check
		/// sorts and compares these positions.
		/// </summary>
		private struct TableCellLocationInfo
		{
			#region Data

			public readonly TableCellNode Cell;
			public readonly int ColumnIndex;
			public readonly int RowIndex;

			#endregion Data

			#region Constructor

			public TableCellLocationInfo(TableCellNode cell, int columnIndex, int rowIndex)
			{
				this.Cell = cell;
				this.ColumnIndex = columnIndex;
				this.RowIndex = rowIndex;
			}

			#endregion Constructor
		}
		#endregion TableCellLocationInfo class

		#endregion  // SelectedTableCellDetector class
	}
}
