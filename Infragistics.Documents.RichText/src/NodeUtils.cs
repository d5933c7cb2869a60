using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Infragistics.Documents.RichText.Listing;
using Infragistics.Documents.RichText.StylesAndFields;

namespace Infragistics.Documents.RichText
{
	internal class NodeUtils
	{
		#region Constants
		internal const char CARRIAGE_RETURN = '\x000d';
		internal const char NEW_LINE = '\x000a';
		private static readonly char[] SPECIAL_CHARS = new char[] { CARRIAGE_RETURN, NEW_LINE };
		#endregion //Constants

		#region Static Fields andConstants

		#region g_fontSizeIncreaseMatrics

		/// <summary>
		/// Pairs of (step, upper bound in points), read in order: sizes below 12 change by 1, below
		/// 28 by 2, below 36 by 8, and so on. Odd indices hold the bounds and even indices the
		/// steps. The first bound is the minimum and the last entry is the maximum when a delta is
		/// given.
		/// </summary>
		private static float[] g_fontSizeIncreaseMatrics =
			new[]
				{
					1f, 12,
					2f, 28,
					8f, 36,
					12f, 48,
					24f, 72,
					8f, 80,
					10f, 20 * 82,
				};
		#endregion //g_fontSizeIncreaseMatrics

		#region DEFAULT_FORMAT
		internal static readonly PlainTextFormatOptions DEFAULT_FORMAT = new PlainTextFormatOptions() { NewLineText = "\n", ParagraphSeparationText = "\n" };
		#endregion //DEFAULT_FORMAT

		#endregion //Static Fields andConstants

		#region Methods

		#region AddLayerOverChildNodesContainedInSpan
		internal static bool AddLayerOverChildNodesContainedInSpan(RichTextDocument doc, NodeBase parent, NodeBase layerNode, DocumentSpan documentSpan)
		{
			// This collects only the children that lie wholly inside the span. The layer takes the
			// index of the first one, and that index is read before the children are removed so it
			// still refers to the original position.
			NodeBase[] containedChildNodes = NodeUtils.GetChildNodesIntersectingSpan<NodeBase>(doc, parent, documentSpan, true).ToArray();
			if (containedChildNodes.Length > 0)
			{
				int childNodeStartIndex = parent.ChildNodes.IndexOf(containedChildNodes[0]);
				if (childNodeStartIndex >= 0)
				{
					// go ahead and remove the child nodes from the host parent...
					Utilities.PerformOnAll<NodeBase>(containedChildNodes, NodeUtils.RemoveNodeHelper);

					// and add them to the the layer...
					layerNode.ChildNodes.AddRange(containedChildNodes);

					// and finally insert the layer at the appropriate location in the host parent...
					parent.ChildNodes.Insert(childNodeStartIndex, layerNode);
					return true;
				}
			}

			// return false if no contained child nodes were found or the start node isn't a child node of the parent...
			return false;
		}
		#endregion //AddLayerOverChildNodesContainedInSpan

		#region AreInSameParagraph
		/// <summary>
		/// Returns true if both nodes exist within the same paragraph.
		/// </summary>
		/// <param name="x">First instance of an arbitrary node</param>
		/// <param name="y">Second instance of an arbitrary node</param>
		internal static bool AreInSameParagraph(NodeBase x, NodeBase y)
		{
			return NodeUtils.HaveSameAncestor<ParagraphNode>(x, y);
		}
		#endregion //AreInSameParagraph

		#region AreInSameRun
		internal static bool AreInSameRun(NodeBase x, NodeBase y)
		{
			return NodeUtils.HaveSameAncestor<RunNode>(x, y);
		}
		#endregion //AreInSameRun

		#region CalcColumnExtents
		internal static Extent[] CalcColumnExtents(Extent totalExtent, int columnCount, Extent? fixedColumnWidth = null)
		{
			// figure out the extent based on the total number of twips the proposed extent represents
			// and the number of columns we are given.
			double totalTwipsPerColumn = totalExtent.Twips;
			// Integer twips per column; the remainder is spread one twip at a time from the left.
			// Example: 1000 twips over 3 columns gives 333 each with 1 left over, so the widths
			// are 334, 333, 333. A columnCount of zero divides by zero here.
			double twipsPerColumn = Math.Floor(totalTwipsPerColumn / columnCount);

			// compute the amount of twips remaining after having been divided up as evenly as possible
			// and distribute the rest at the rate of 1 twip for each remaining column taking starting with the left-most table
			// column and working to the right...
			double remainingTwips = totalTwipsPerColumn - (twipsPerColumn * columnCount);
			Extent[] results = new Extent[columnCount];
			for (int i = 0; i < results.Length; i++)
			{
				//Spread remaining twips evenly among the columns
				double newTwipSize = twipsPerColumn;

				if (remainingTwips >= 1)
				{
					++newTwipSize;
					--remainingTwips;
				}

				Extent resultExtent = new Extent(newTwipSize, ExtentUnitType.Twips);
				// The fixed width replaces the computed width only when it is no larger than it,
				// so a fixed width never makes a column wider than its even share.
				if (fixedColumnWidth != null && fixedColumnWidth <= resultExtent)
				{
					//If a fixedColumnWidth was requested, then use it.
					resultExtent = fixedColumnWidth.Value;
				}

				results[i] = resultExtent;
			}

			return results;
		}
		#endregion //CalcColumnExtents

		#region CalculateIndentation
		internal static Extent CalculateIndentation(DocumentRootNode rootNode, ParagraphSettings settings, bool indent, Extent currentIndentation, Extent? amountParam)
		{
			// An explicit amount skips both the tab stops and the default.
			if (amountParam.HasValue)
				return amountParam.Value;

			DocumentSettings documentSettings = (rootNode != null) ? rootNode.Settings : null;

			Extent amount = documentSettings != null ? documentSettings.DefaultTabStop : RichTextDocument.DefaultTabStopExtent;

			if (settings.HasTabStops)
			{
				TabStopCollection tabStops = settings.TabStops;
				int count = tabStops.Count;
				Extent? newIndent = null;

				// Indenting scans the tab stops forward for the first one past the current
				// indentation; outdenting scans backward for the last one before it. Bar and clear
				// stops are skipped.
				int startIndex = indent ? 0 : count - 1;
				int endIndex = indent ? count : -1;
				int increment = indent ? 1 : -1;

				for (int index = startIndex; index != endIndex; index += increment)
				{
					TabStop tabStop = tabStops[index];
					switch (tabStop.Alignment)
					{
						case (TabStopAlignment.Bar):  // word doesn't do anything with these right now either
						case (TabStopAlignment.Clear):	// word doesn't do anything with these right now
							continue;
					}
					if (indent)
					{
						if (tabStop.Position <= currentIndentation)
							continue;

						newIndent = tabStop.Position;
					}
					else
					{
						if (tabStop.Position >= currentIndentation)
							continue;

						newIndent = tabStop.Position;
					}
					break;
				}
				if (newIndent != null)
				{
					// The result is the distance to the chosen tab stop, but never more than the
					// default tab stop. Example: with the default at 720 twips, a current indent
					// of 100 and a stop at 300, the step is 200.
					return Extent.Min(amount, indent ? newIndent.Value - currentIndentation : currentIndentation - newIndent.Value);
				}
			}

			return amount;
		}
		#endregion //CalculateIndentation

		#region ClearCellContent
		internal static void ClearCellContent(TableCellNode cell)
		{
			ParagraphNode p = RemoveAllButLastChildNodeOfType<ParagraphNode>(cell);
			if (p != null)
				ClearParagraphContent(p);
		}
		#endregion //ClearCellContent

		#region ClearChildNodes
		internal static void ClearChildNodes(NodeBase n)
		{
			NodeCollection nc = n.ChildNodesIfAllocated;
			if (nc != null)
				nc.Clear();
		}
		#endregion //ClearChildNodes

		#region ClearParagraphContent
		internal static void ClearParagraphContent(ParagraphNode paragraph)
		{
			RunNode r = RemoveAllButLastChildNodeOfType<RunNode>(paragraph);
			if (r != null)
				ClearChildNodes(r);
		}
		#endregion //ClearParagraphContent

		#region CreateArray
		internal static T[] CreateArray<T>(T val, int count)
		{
			return Enumerable
				.Range(0, count)
					.Select(i => val)
						.ToArray();
		}
		#endregion //CreateArray

		#region CreateCellWithParagraph
		internal static TableCellNode CreateCellWithParagraph(Func<ParagraphNode> createParagraphFunc = null)
		{
			if (createParagraphFunc == null)
				createParagraphFunc = () => new ParagraphNode();

			return new TableCellNode() { ChildNodes = new NodeCollection() { createParagraphFunc() } };
		}
		#endregion //CreateCellWithParagraph

		#region CreateNodesFromText
		internal static IEnumerable<NodeBase> CreateNodesFromText(string text)
		{
			if (text != null)
			{
				int prevTextStartOffset = 0;
				// Each CR, LF or CRLF becomes one BreakNode, and the text between breaks becomes
				// TextNodes. Empty runs of text produce no node. For example, "a\r\n\nb" yields
				// Text "a", Break, Break, Text "b".
				for (int offset = 0, length = text.Length; offset < length; offset++)
				{
					char ch = text[offset];
					if (CARRIAGE_RETURN == ch || NEW_LINE == ch)
					{
						// return a text node with the preceding character...
						if (prevTextStartOffset < offset)
							yield return CreateTextNode(text, prevTextStartOffset, offset - prevTextStartOffset);

						// return a break node...
						yield return new BreakNode();

						// combine both carriage return and line feed into a single break...
						if (CARRIAGE_RETURN == ch && 1 + offset < text.Length && NEW_LINE == text[1 + offset])
							++offset;

						// remember offset...
						prevTextStartOffset = 1 + offset;
					}
				}
				// Trailing text after the last break. An empty or null string yields nothing.
				if (prevTextStartOffset < text.Length)
					yield return CreateTextNode(text, prevTextStartOffset, text.Length - prevTextStartOffset);
			}
		}
		#endregion //CreateNodesFromText

		#region CreateRunNode

		internal static RunNode CreateRunNode(string text, CharacterSettings settings = null, RunNode fallbackSettingsRun = null)
		{
			RunNode rn = new RunNode();
			CharacterSettings fallbackCS = fallbackSettingsRun != null ? fallbackSettingsRun.Settings : null;
			// The explicit settings are merged over the fallback run's settings, and the fallback
			// run's style is also used.
			CharacterSettings mergedSettings =  fallbackCS == null ? settings : Utilities.MergeHelper<CharacterSettings>(settings, fallbackCS);
			rn.Settings = mergedSettings;
			if (fallbackSettingsRun != null)
				rn.StyleId = fallbackSettingsRun.StyleId;
			rn.ChildNodes.AddRange(CreateNodesFromText(text));
			return rn;
		}

		internal static RunNode CreateRunNode(string text, InsertTextOptions insertTextOptions = null, RunNode fallbackSettingsRun = null)
		{
			// With no options at all, the fallback run's formatting is merged in. An explicit
			// style id from the options overrides the fallback run's style.
			bool mergingWithExistingSettings = insertTextOptions == null || insertTextOptions._mergeWithExistingSettings;
			RunNode rn = CreateRunNode(text, insertTextOptions != null ? insertTextOptions.GetSettingsHelper() : null, mergingWithExistingSettings ? fallbackSettingsRun : null);
			if (insertTextOptions != null && insertTextOptions._styleId != null)
				rn.StyleId = insertTextOptions._styleId;
			
			return rn;
		}

		internal static RunNode CreateRunNode(NodeBase runContentNode)
		{
			RunNode r = new RunNode();
			r.ChildNodes.Add(runContentNode);
			return r;
		}

		internal static RunNode CreateRunNode(IEnumerable<NodeBase> runContentNodes)
		{
			RunNode r = new RunNode();
			r.ChildNodes.AddRange(runContentNodes);
			return r;
		}
		#endregion //CreateRunNode

		#region CreateTable
		internal static TableNode CreateTable(int columns, int rows, TableExtentBehavior extentBehavior = TableExtentBehavior.FixedWidthColumns, Extent? pageExtent = null, Extent? fixedColumnWidth = null, ParagraphNode insertionPointParagraph = null)
		{
			if (columns <= 0 || rows <= 0)
			{
				Debug.Fail("Invalid table size specified.");
				return null;
			}

			TableNode t = null;

			// A fixed width of zero means no fixed width.
			if (fixedColumnWidth != null && fixedColumnWidth.Value.Emus == 0)
				fixedColumnWidth = null;

			// clone the paragraph
			DocumentRootNode rootNode = insertionPointParagraph != null ? insertionPointParagraph.RootNode : null;
			ParagraphNode newParagraph = insertionPointParagraph != null ? insertionPointParagraph.Clone(false, false, true, rootNode) : new ParagraphNode();

			// grab run settings and indentation settings...
			CharacterSettings characterSettings = null;
			ParagraphIndentationSettings indentationSettings = null;
			if (insertionPointParagraph != null)
			{
				characterSettings = insertionPointParagraph.RunSettingsResolved;
				indentationSettings = insertionPointParagraph.SettingsResolved.Indentation;
			}

			// instantiate a new table....
			t = new TableNode();

			// determine the extent of the table...
			if (!pageExtent.HasValue)
			{
				if (extentBehavior == TableExtentBehavior.FixedWidthColumns && fixedColumnWidth.HasValue && fixedColumnWidth.Value.LogicalPixels > 0)
					pageExtent = new Extent(fixedColumnWidth.Value.LogicalPixels * columns, ExtentUnitType.LogicalPixel);
				else
					pageExtent = new Extent(6.5, ExtentUnitType.Inches);
			}

			// determine the column sizes to use in the Grid and TableCells as needed...
			Extent[] gridColumnWidths = null;
			TableExtent[] cellPrefColumnWidths = null;
			TableExtent? cellPreferredWidth = null;
			switch (extentBehavior)
			{
				case TableExtentBehavior.FixedWidthColumns:
					gridColumnWidths = CalcColumnExtents(pageExtent.Value, columns, fixedColumnWidth);
					cellPrefColumnWidths = gridColumnWidths
						.Select(i => new TableExtent(fixedColumnWidth ?? i))
							.ToArray();

					Extent totalWidth = default(Extent);
					foreach (Extent colWidth in gridColumnWidths)
						totalWidth += colWidth;

					// The table's preferred width is the sum of the actual grid column widths, so
					// it matches the grid after the fixed-width substitution.
					cellPreferredWidth = new TableExtent(totalWidth.Twips, TableExtentUnitType.Twips);
					break;
				case TableExtentBehavior.FitColumnsToContent:
					Extent colExtent = new Extent(222, ExtentUnitType.Twips);
					gridColumnWidths = Enumerable
						.Range(0, columns)
							.Select(i => colExtent)
								.ToArray();
					cellPreferredWidth = new TableExtent(0, TableExtentUnitType.Auto);
					cellPrefColumnWidths = CreateArray(cellPreferredWidth.Value, columns);
					break;
				case TableExtentBehavior.FitTableToWindow:
					colExtent = new Extent(222, ExtentUnitType.Twips);
					gridColumnWidths = Enumerable
						.Range(0, columns)
							.Select(i => colExtent)
								.ToArray();
					cellPreferredWidth = new TableExtent(100, TableExtentUnitType.Percent);
					cellPrefColumnWidths = CreateArray(new TableExtent(100.0 / columns, TableExtentUnitType.Percent), columns);
					break;
			}

			// set prefererences on table
			TableSettings ts = t.GetUniqueSettings();
			if (indentationSettings != null)
			{
				// first move the original paragraph indentation start value to the 
				// table indentation...
				if (indentationSettings.Start.HasValue)
				{
					// Indentation can depend on font metrics, so it is resolved against the
					// insertion paragraph's run font.
					FontSpecification font = FontSpecificationCache.Instance.GetFont(insertionPointParagraph.Document, new MetricsProvider(), characterSettings, 'A');
					ts.TableIndent = indentationSettings.Start.Value.CalculateExtent(font);
				}

				// and then fix the pargraph indentation up so that it maintains
				// its current indentation...
				indentationSettings = new ParagraphIndentationSettings()
				{
					Start = new Indentation(new Extent(0, ExtentUnitType.Twips)),
					FirstLine = new FirstLineIndentation(new Indentation(new Extent(0, ExtentUnitType.Twips)), false)
				};

				if (newParagraph.Settings == null)
					newParagraph.Settings = new ParagraphSettings() { Indentation = indentationSettings };
				else
					newParagraph.Settings.Indentation = indentationSettings;
			}

			ts.PreferredWidth = cellPreferredWidth;
			ts.AreaUsageFlags = TableAreaSettingsUsageFlags.BottomRowBanding | TableAreaSettingsUsageFlags.LastColumn | TableAreaSettingsUsageFlags.VerticalBanding;

			t.Settings = ts;

			// create and initialize grid - setup all the columns for the grid...
			TableColumnsCollection tcc = new TableColumnsCollection();
			for (int i = 0; i < columns; i++)
			{
				tcc.Add(new TableColumn() { Width = gridColumnWidths[i] });
			}

			t.Grid = new TableGrid() { Columns = tcc };

			// Create rows and cells...
			for (int r = 0; r < rows; r++)
			{
				TableRowNode row = new TableRowNode();

				for (int c = 0; c < columns; c++)
				{
					// create default cell and populate it with an empty paragraph...
					TableCellNode cell = CreateCellWithParagraph(() =>
					{
						// Each cell takes the current template paragraph and leaves a fresh clone
						// for the next cell, so no two cells share a paragraph instance.
						ParagraphNode paragraph1 = newParagraph;
						newParagraph = newParagraph.Clone(false, false, true, rootNode);
						return paragraph1;
					});

					// create and initialize cell settings if needed...
					if (cellPrefColumnWidths != null)
					{
						TableCellSettings cs = cell.GetUniqueSettings();
						cs.PreferredWidth = cellPrefColumnWidths[c];
						cell.Settings = cs;
					}

					row.ChildNodes.Add(cell);
				}

				t.ChildNodes.Add(row);
			}

			return t;
		}
		#endregion //CreateTable

		#region CreateTextNode
		internal static TextNode CreateTextNode(string s, int startIndex, int length)
		{
			return new TextNode() { Text = s.Substring(startIndex, length) };
		}
		#endregion //CreateTextNode

		#region DefaultClone
		internal static NodeBase CloneNode(NodeBase n)
		{
			return (NodeBase)n.Clone();
		}
		#endregion //DefaultClone

		#region DoesSpanCorrespondToListIndicator
		internal static bool DoesSpanCorrespondToListIndicator(RichTextDocument document, DocumentSpan span)
		{
			ParagraphNode[] pp = NodeUtils.GetParagraphsIntersectingSpan(document, span).ToArray();
			if (1 == pp.Length && pp[0].IsListItemResolved && span == NodeUtils.GetNodePrefixDocumentSpan(pp[0]))
				return true;

			return false;
		}

		internal static bool DoSpansCorrespondToListIndicatorsAtSameLevel(RichTextDocument document, IEnumerable<DocumentSpan> spans, out RichTextList matchingList, out int matchingLevel)
		{
			RichTextList list = null;
			matchingList = null;
			int level = matchingLevel = -1;
			int count = 0;
			if (spans != null)
			{
				foreach (DocumentSpan span in spans)
				{
					ParagraphNode p = NodeUtils.GetNodeAtDocumentOffset<ParagraphNode>(document, span.Start);
					if (p == null || !p.IsListItemResolved || span != NodeUtils.GetNodePrefixDocumentSpan(p))
						return false;

					if (count > 0)
					{
						// Every span must be the list prefix of a paragraph in the same list at
						// the same level as the first span. Reference equality on the list owner
						// is used here.
						if ((object)p.ListItemResolved.Owner != (object)list || level != p.ListItemResolved.LevelDefinition.Level)
							return false;
					}

					if (0 == count)
					{
						list = p.ListItemResolved.Owner;
						level = p.ListItemResolved.LevelDefinition.Level;
					}

					++count;
				}

				matchingList = list;
				matchingLevel = level;

			}
			// An empty or null sequence returns false, and in that case the out values stay null
			// and -1.
			return 0 < count;
		}
		#endregion //DoesSpanCorrespondToListIndicator

		#region EnsureNonZero
		/// <summary>
		/// Modifies the given span such that the given span's length is at least 1 
		/// </summary>
		/// <param name="span">The span to check and modify</param>
		/// <param name="extendLeftIfPossible">True to try to extend the span to the left, false to extend the length.</param>
		internal static void EnsureNonZero(ref DocumentSpan span, bool extendLeftIfPossible)
		{
			if (span.Length == 0)
				span = new DocumentSpan(extendLeftIfPossible ? Math.Max(0, span.Offset - 1) : span.Offset, 1);
		}
		#endregion //EnsureNonZero

		#region Filter
		internal static IEnumerable<TNode> Filter<TNode>(IEnumerable<NodeBase> nodes) where TNode : NodeBase
		{
			return nodes.OfType<TNode>();
		}
		#endregion //Filter

		#region FilterStylesUsedByContent
		internal static IEnumerable<RichTextStyleBase> FilterStylesUsedByContent(NodeBase contentTree, IEnumerable<RichTextStyleBase> styles)
		{
			if (styles != null)
			{
				HashSet<RichTextStyleBase> stylesUsedByContent = new HashSet<RichTextStyleBase>();
				// ToDictionary throws if two styles share an id.
				Dictionary<string, RichTextStyleBase> dictStyles = styles.ToDictionary(i => i.Id);
				foreach (NodeBase n in NodeUtils.GetAllNodes(contentTree))
				{
					var info = n.PropsInfo as NodeBase.StorageProps.Info;
					// A negative _styleIdProp marks a node type that has no style id.
					if (info._styleIdProp >= 0)
					{
						var actualId = info.GetValue<string>(n, info._styleIdProp);
						RichTextStyleBase style;
						// The style must both match the id and be of the style type the node
						// expects, because ids of different style kinds can coincide.
						if (!string.IsNullOrEmpty(actualId) && dictStyles.ContainsKey(actualId) && dictStyles.TryGetValue(actualId, out style) && info._styleType.IsInstanceOfType(style))
							stylesUsedByContent.Add(style);
					}
				}

				return styles.Where(i => stylesUsedByContent.Contains(i));
			}

			return styles;
		}
		#endregion //FilterStylesUsedByContent

		#region GetAggregateIndexComparer
		internal static IComparer<TNode> GetAggregateIndexComparer<TNode>() where TNode : NodeBase
		{
			return CoreUtilities.CreateComparer<TNode>((x, y) => x.GetAggregateIndex().CompareTo(y.GetAggregateIndex()));
		}
		#endregion //GetAggregateIndexComparer

		#region GetAllNodes
		internal static IEnumerable<NodeBase> GetAllNodes(NodeBase tree)
		{
			return new NodeEnumerable(tree, null, null, null, null);
		}

		internal static IEnumerable<TNode> GetAllNodes<TNode>(NodeBase tree) where TNode : NodeBase
		{
			return Filter<TNode>(GetAllNodes(tree));
		}
		#endregion //GetAllNodes

		#region GetAncestorThatIsChildOfParentType
		internal static NodeBase GetAncestorThatIsChildOfParentType<TParent>(NodeBase n)
		{
			// walk the node tree starting at the node in question until we find a node whose
			// parent is the given parent type...
			do
			{
				// The node itself is returned, not the parent: this is the highest ancestor of n
				// (or n itself) whose parent is of type TParent. Null is returned when no such
				// ancestor exists.
				NodeBase parent = n.Parent;
				if (parent is TParent)
					return n;
				n = parent;
			} while (null != n);
			return null;
		}
		#endregion //GetAncestorThatIsChildOfParentType

		#region GetAncestorThatIsParagraphChild
		internal static NodeBase GetAncestorThatIsParagraphChild(NodeBase n)
		{
			return GetAncestorThatIsChildOfParentType<ParagraphNode>(n);
		}
		#endregion //GetAncestorThatIsParagraphChild

		#region GetBlockOwnerText
		internal static string GetBlockOwnerText(NodeBase owner, PlainTextFormatOptions formatOptions)
		{
			StringBuilderTextConsumer tc = new StringBuilderTextConsumer(null, formatOptions);
			GetBlockOwnerText(owner, tc);
			return tc._sb.ToString();
		}
		#region CalcSeperationText
		private static string CalcSeperationText(NodeBase prev, NodeBase next, TextConsumer tc)
		{
			ParagraphNode thisP = prev as ParagraphNode;
			ParagraphNode nextP = next as ParagraphNode;
			if (thisP != null && nextP != null)
			{
				// Consecutive items of the same list use the list-item separator; any other pair
				// of paragraphs uses the paragraph separator.
				if (Utilities.AreIdsEqual(thisP.ListId, nextP.ListId) && thisP.IsListItemResolved && nextP.IsListItemResolved)
				{
					return tc._formatOptions.ListItemSeparationText;
				}
			}

			return tc._formatOptions.ParagraphSeparationText;
		}
		#endregion //CalcSeperationText
		internal static void GetBlockOwnerText(NodeBase owner, TextConsumer tc)
		{
			NodeBase prev = null;
			foreach (NodeBase next in tc.GetChildNodesOfInterest(owner))
			{
				if (prev != null)
					tc.Append(CalcSeperationText(prev, next, tc), prev);

				DocumentSpan? nodeSpan = tc.GetNodePortionOfInterest(next);
				ParagraphNode p = next as ParagraphNode;
				if (p != null)
				{
					// add lisitng if needed...
					if (p.IsListItemResolved)
					{
						//Check if the document span exists and if the list prefix is within the node document span.
						if (!nodeSpan.HasValue || nodeSpan.Value.Contains(NodeUtils.GetNodePrefixSpan(p)))
						{
							RichTextListItemInfo p_li = p.ListItemResolved;
							tc.Append(Utilities.GetPlainTextListIndicator(p_li, p_li.Owner.Root), p);
							tc.Append(" ", p);
						}
					}

					// process the paragraph content...
					NodeUtils.GetRunOwnerText(p, tc);
				}
				else
				{
					// handle other node types...
					TableNode table = next as TableNode;
					if (table != null)
						NodeUtils.GetTableText(table, tc);
				}

				prev = next;
			}
		}
		#endregion //GetBlockOwnerText

		#region GetChildNodeAtOffsetForInsert
		internal static NodeBase GetChildNodeAtOffsetForInsert(NodeBase parent, ref int offset)
		{
			int oldOffset = offset;
			NodeBase n = parent.GetNodeAtOffset(ref offset, false);

			// if the node hasn't changed then assume we didn't find a child node...
			if (n != parent)
			{
				// if the node is null and it is at the very end of the aggregate offsets then
				// we are at the very end of the parent content.  Return the parent's last child
				// and adjust the offset to point to the very end of that child's aggregate offset space...
				if (null == n && oldOffset == parent.AggregateOffsetCount)
				{
					NodeBase lastChild = parent.LastChild;
					if (lastChild != null)
					{
						offset = lastChild.AggregateOffsetCount;
						n = lastChild;
					}
				}

				// if the node is anything other than a text node, consider whether the insertion offset
				// is at the very beginning or end of the child...
				if (!(n is TextNode))
				{
					// if the offset is zero then we're at the very beginning of the child
					// and so if the previous sibling is a text node then we should use
					// it instead...
					NodeBase s;
					// At a boundary of a non-text node, an adjacent text node is preferred, so
					// typed text joins existing text instead of creating a new node. The previous
					// sibling is checked first.
					if (0 == offset && (s = n.GetPreviousSibling()) is TextNode)
					{
						n = s;
						offset = n.AggregateOffsetCount;
					}
					else if (offset == n.AggregateOffsetCount && (s = n.GetNextSibling()) is TextNode)
					{
						n = s;
						offset = 0;
					}
				}
			}
			else
				return null;

			return n;
		}
		#endregion // GetChildNodeAtOffsetForInsert

		#region GetChildNodeRelativeSpan
		internal static DocumentSpan GetChildNodeRelativeSpan(NodeBase child)
		{
			int relativeOffset = child.Parent != null ? child.Parent.GetChildNodeRelativeOffset(child) : -1;
			if (relativeOffset >= 0)
				return new DocumentSpan(relativeOffset, child.AggregateOffsetCount);

			return DocumentSpan.Invalid;
		}
		#endregion //GetChildNodeRelativeSpan

		#region GetChildNodes
		internal static IEnumerable<T> GetChildNodes<T>(NodeBase parent) where T : NodeBase
		{
			NodeCollection children = parent.ChildNodesIfAllocated;
			return children != null ? children.OfType<T>() : Enumerable.Empty<T>();
		}
		#endregion //GetChildNodes

		#region GetColumnSpan
		internal static int GetColumnSpan(TableCellNode cell)
		{
			TableCellSettings settings = cell.Settings;
			int? cs = settings != null ? settings.ColumnSpan : null;
			if (!cs.HasValue)
				return 1;

			return cs.GetValueOrDefault();
		} 
		#endregion //GetColumnSpan

		#region GetDescendantParagraphs
		internal static IEnumerable<ParagraphNode> GetDescendantParagraphs(NodeBase tree)
		{
			return Filter<ParagraphNode>(new NodeEnumerable(tree, n => !(n is ParagraphNode), null, null, null));
		}
		#endregion //GetDescendantParagraphs

		#region GetFontSizeHelper
		internal static Extent? GetFontSizeHelper(CharacterSettings settings)
		{
			return settings != null ? settings.FontSize : null;
		}
		internal static Extent? GetFontSizeHelper(RunNode run)
		{
			CharacterSettings settings = run.SettingsResolved;
			return settings != null ? settings.FontSize : null;
		}
		internal static Extent? GetFontSizeHelper(ParagraphNode paragraph)
		{
			CharacterSettings settings = paragraph.RunSettingsResolved;
			return settings != null ? settings.FontSize : null;
		}
		#endregion //GetFontSizeHelper

		#region GetLastNodeOfType
		internal static TNode GetLastNodeOfType<TNode>(NodeBase parent) where TNode : NodeBase
		{
			NodeCollection children = parent.ChildNodesIfAllocated;
			return children != null ? children.LastOrDefault(i => i is TNode) as TNode : null;
		}
		#endregion //GetLastNodeOfType

		#region GetLastParagraph
		internal static ParagraphNode GetLastParagraph(NodeBase parent)
		{
			return GetLastNodeOfType<ParagraphNode>(parent);
		}
		#endregion //GetLastParagraph

		#region GetLastParagraphRun
		internal static RunNode GetLastParagraphRun(ParagraphNode paragraph)
		{
			// The last offset before the paragraph's postfix (the paragraph mark) falls in the
			// last content run. If there is no such offset, null is returned.
			int paraStartIndex = NodeUtils.GetNodePostfixSpan(paragraph).Start - 1;
			if (paraStartIndex >= 0)
				return paragraph.GetNodeAtOffset(ref paraStartIndex, true).GetAncestorNode<RunNode>();

			return null;
		}
		#endregion //GetLastParagraphRun

		#region GetMatchingInsertTextNode
		internal static NodeBase GetMatchingInsertTextNodeHelper(ref RunNode run, ref int offset, InsertTextOptions insertTextOptions, bool disallowPrependOrAppendToFieldContent = true)
		{
			// When the options do not merge with existing settings, the hyperlink boundary
			// restriction is dropped.
			if (disallowPrependOrAppendToFieldContent && insertTextOptions != null && !insertTextOptions._mergeWithExistingSettings)
				disallowPrependOrAppendToFieldContent = false;

			// At a hyperlink edge, the text is not appended inside the link. Instead, a suitable
			// neighbouring run outside it is looked for.
			if (IsRunNodeSuitable(run, insertTextOptions) && (!disallowPrependOrAppendToFieldContent || !IsAtHyperlinkBoundary(run, offset)))
			{
				// use the run at the given offset...
				return GetChildNodeAtOffsetForInsert(run, ref offset);
			}
			else if (0 == offset)
			{
				// otherwise see if we can use the preceding run...
				RunNode pr = GetSiblingRun(run, false);
				if (pr != null && IsRunNodeSuitable(pr, insertTextOptions) && (!disallowPrependOrAppendToFieldContent || !SpansIntoHyperlink(run, pr)))
				{
					// use the "suitable" preceding run...
					NodeBase prevLeaf = pr.LastChild;
					if (prevLeaf != null)
					{
						run = pr;
						offset = prevLeaf.AggregateOffsetCount;
						return prevLeaf;
					}
				}
			}
			else if (offset == run.AggregateOffsetCount)
			{
				// otherwise see if we can use the next run
				RunNode nr = GetSiblingRun(run, true);
				if (nr != null && IsRunNodeSuitable(nr, insertTextOptions) && (!disallowPrependOrAppendToFieldContent || !SpansIntoHyperlink(run, nr)))
				{
					// use the next run...
					NodeBase firstLeaf = nr.FirstChild;
					if (firstLeaf != null)
					{
						run = nr;
						offset = 0;
						return firstLeaf;
					}
				}
			}

			return null;
		}
		#endregion //GetMatchingInsertTextNode

		#region GetNextFontSize
		internal static Extent GetNextFontSize(Extent currentSize, bool grow, Extent? extentDelta)
		{
			float[] fontSizeMatrix = NodeUtils.g_fontSizeIncreaseMatrics;
			double pointSize;

			if (extentDelta.HasValue)
			{
				pointSize = currentSize.Points + extentDelta.Value.Points * (grow ? 1 : -1);
				// An explicit delta is clamped to the range from the first bound to the last
				// bound. Example: 10pt shrunk by 4pt gives 6, which is raised back to 12.
				pointSize = Math.Max(fontSizeMatrix[1], Math.Min(fontSizeMatrix[fontSizeMatrix.Length - 1], pointSize));
			}
			else
			{
				double currPointSize = currentSize.Points;
				pointSize = currPointSize;
				// If the size is above every bound, no band matches and the size is returned
				// unchanged.
				for (int i = 1; i < fontSizeMatrix.Length; i += 2)
				{
					float matrixPointSize = fontSizeMatrix[i];
					// Growing uses the first band whose bound is strictly above the size, and
					// shrinking uses the first whose bound is at or above it. As a result, a size
					// sitting exactly on a bound grows by the next band's step but shrinks by its
					// own band's step. Example: growing 12 uses the band below 28 and gives 14;
					// shrinking 12 uses the band below 12 and gives 11.
					if (grow ? currPointSize < matrixPointSize : currPointSize <= matrixPointSize)
					{
						float currPointSizeIncrement = fontSizeMatrix[i - 1];
						// The result stays within the band: it is not allowed below the previous
						// band's bound (1 for the first band) or above this band's bound. Example:
						// growing 27 by 2 gives 29, which is capped at 28.
						float prevPointSizeMin = i > 2 ? fontSizeMatrix[i - 2] : 1;
						float matrixPointSizeMax = fontSizeMatrix[i];

						pointSize = currPointSize + (grow ? currPointSizeIncrement : -currPointSizeIncrement);
						pointSize = Math.Max(prevPointSizeMin, Math.Min(matrixPointSizeMax, pointSize));
						break;
					}
				}
			}

			return new Extent(pointSize, ExtentUnitType.Points);
		}
		#endregion //GetNextFontSize

		#region GetNodeAtDocumentOffset
		internal static TNode GetNodeAtDocumentOffset<TNode>(RichTextDocument doc, int documentOffset) where TNode : NodeBase
		{
			NodeBase n = doc.GetNodeAtDocumentOffset(documentOffset);
			return n != null ? n.GetAncestorNode<TNode>() : null;
		}
		#endregion //GetNodeAtDocumentOffset

		#region GetNodePrefixDocumentSpan
		internal static DocumentSpan GetNodePrefixDocumentSpan(NodeBase n)
		{
			return new DocumentSpan(n.GetDocumentOffset(), n.PrefixOffsetCount);
		}
		#endregion //GetNodePrefixDocumentSpan

		#region GetNodePostfixDocumentSpan
		internal static DocumentSpan GetNodePostfixDocumentSpan(NodeBase n)
		{
			DocumentSpan fullSpan = n.GetDocumentSpan();
			int postfixCount = n.PostfixOffsetCount;
			return new DocumentSpan(fullSpan.End - postfixCount, postfixCount);
		}
		#endregion //GetNodePostfixDocumentSpan

		#region GetNodePrefixSpan
		internal static DocumentSpan GetNodePrefixSpan(NodeBase n)
		{
			return new DocumentSpan(0, n.PrefixOffsetCount);
		}
		#endregion //GetNodePrefixSpan

		#region GetNodePostfixSpan
		internal static DocumentSpan GetNodePostfixSpan(NodeBase n)
		{
			int postfixOffsetCount = n.PostfixOffsetCount;
			return new DocumentSpan(n.AggregateOffsetCount - postfixOffsetCount, postfixOffsetCount);
		}
		#endregion //GetNodePostfixSpan

		#region GetRelativeOffset
		internal static int GetRelativeOffset(RichTextDocument doc, NodeBase n, int documentOffset)
		{
			DocumentSpan nSpan = doc.GetNodeSpan(n);
			return documentOffset - nSpan.Start;
		}
		#endregion //GetRelativeOffset

		#region GetRelativeOffsetOfDescendant
		internal static int GetRelativeOffsetOfDescendant(NodeBase ancestor, NodeBase descendant)
		{
			if (NodeUtils.IsAncestor(ancestor, descendant))
			{
				int ancDocOffset = ancestor.GetDocumentOffset();
				return descendant.GetDocumentOffset() - ancDocOffset;
			}
			return -1;
		}
		#endregion //GetRelativeOffsetOfDescendant

		#region GetNodesIntersectingSpan

		internal static IEnumerable<NodeBase> GetNodesIntersectingSpan(RichTextDocument doc, DocumentSpan documentSpan, bool skipDescendantsOfFullyContainedNodes, out NodeSpanCache nodeSpanCache, NodeBase subtree = null, Func<NodeBase, bool> traverseDescendants = null)
		{
			NodeSpanCache spanCache = new NodeSpanCache(doc);
			Func<NodeBase, bool> tmp = traverseDescendants;
			if (skipDescendantsOfFullyContainedNodes)
				tmp = n => !documentSpan.Contains(spanCache.GetCachedSpan(n)) && (traverseDescendants == null || traverseDescendants(n));

			List<NodeBase> i = NodeUtils.GetNodesIntersectingSpan(doc, documentSpan, null, tmp).ToList();
			spanCache.CacheSpans(i);
			nodeSpanCache = spanCache;
			return i;
		}

		internal static IEnumerable<NodeBase> GetNodesIntersectingSpan(RichTextDocument doc, DocumentSpan documentSpan, NodeBase subtree = null, Func<NodeBase, bool> traverseDescendants = null, bool fullyContainedNodesOnly = false)
		{
			DocumentRootNode root = doc.RootNode;
			if (root != null)
			{
				DocumentSpan? potentialSpan;
				if (subtree != null)
				{
					DocumentSpan nSpan = doc.GetNodeSpan(subtree);
					potentialSpan = documentSpan.Intersection(nSpan);
				}
				else
				{
					// Without a subtree, the span is clipped to the whole document before the
					// walk.
					potentialSpan =  new DocumentSpan(0, doc.RootNode.AggregateOffsetCount).Overlap(documentSpan);
				}

				if (potentialSpan != null)
				{
					DocumentSpan span = potentialSpan.Value;
					NodeBase ss = subtree ?? root;
					NodeBase startNode = doc.GetNodeAtDocumentOffset(span.Start);
					// For a non-empty span, the end node is found at the last offset inside the
					// span, not at End, which belongs to the next node.
					NodeBase endNode = 0 == span.Length ? startNode : doc.GetNodeAtDocumentOffset(span.Start + Math.Max(0, span.Length - 1));
					Func<NodeBase, bool> filter;
					
					if(!fullyContainedNodesOnly)
						filter = n => span.OverlapsWith(doc.GetNodeSpan(n));
					else
						filter = n => span.Contains(doc.GetNodeSpan(n));

					return new NodeEnumerable(ss,
												traverseDescendants,
												startNode,
												endNode,
												filter);
				}
			}

			return Enumerable.Empty<NodeBase>();
		}

		internal static IEnumerable<TNode> GetNodesIntersectingSpan<TNode>(RichTextDocument doc, DocumentSpan span, bool fullyContainedNodesOnly = false) where TNode : NodeBase
		{
			return Filter<TNode>(GetNodesIntersectingSpan(doc, span, fullyContainedNodesOnly: fullyContainedNodesOnly));
		}
		#endregion //GetNodesIntersectingSpan

		#region GetChildNodesIntersectingSpan
		internal static IEnumerable<TNode> GetChildNodesIntersectingSpan<TNode>(RichTextDocument doc, NodeBase parent, DocumentSpan documentSpan, bool fullyContainedNodesOnly = false) where TNode : NodeBase
		{
			// The traversal stops at parent's children, and the final Where drops the parent
			// itself and anything deeper.
			return GetNodesIntersectingSpan(doc, documentSpan, parent, n => n.Parent != parent, fullyContainedNodesOnly: fullyContainedNodesOnly).OfType<TNode>().Where(n => n.Parent == parent);
		}
		#endregion //GetChildNodesIntersectingSpan

		#region GetParagraphsAndRunsIntersectingSpan
		internal static IEnumerable<NodeBase> GetParagraphsAndRunsIntersectingSpan(RichTextDocument doc, DocumentSpan span, out NodeSpanCache nodeSpanCache, NodeBase subtree = null)
		{
			return GetNodesIntersectingSpan(doc, span, false, out nodeSpanCache, null, n => !(n is RunNode)).Where(ii => ii is RunNode || ii is ParagraphNode);
		}
		#endregion //GetParagraphsAndRunsIntersectingSpan

		#region GetParagraphsIntersectingSpan
		internal static IEnumerable<ParagraphNode> GetParagraphsIntersectingSpan(RichTextDocument doc, DocumentSpan span)
		{
			return Filter<ParagraphNode>(GetNodesIntersectingSpan(doc, span, null, n => !(n is ParagraphNode)));
		}
		#endregion //GetParagraphsIntersectingSpan

		#region GetPathToRoot
		internal static List<NodeBase> GetPathToRoot(NodeBase root, NodeBase n, bool includeRoot)
		{
			if (n != null)
			{
				List<NodeBase> items = new List<NodeBase>();
				while (n != null)
				{
					// With a null root, the walk ends at the topmost node, which is always
					// included. The returned list runs from the root down to n. Null is returned
					// if the root is never reached.
					if ((root == null ? null == n.Parent : n == root))
					{
						if (includeRoot || root == null)
							items.Add(n);
						items.Reverse();
						return items;
					}
					items.Add(n);
					n = n.Parent;
				}
			}
			return null;
		}
		#endregion //GetPathToRoot

		#region GetRunNodesIntersectingSpan
		internal static IEnumerable<RunNode> GetRunNodesIntersectingSpan(RichTextDocument doc, DocumentSpan span, out NodeSpanCache nodeSpanCache, NodeBase subtree = null)
		{
			return Filter<RunNode>(GetNodesIntersectingSpan(doc, span, false, out nodeSpanCache, null, n => !(n is RunNode)));
		}
		#endregion //GetRunNodesIntersectingSpan

		#region GetRelativePortion
		internal static DocumentSpan? GetRelativePortion(NodeBase n, DocumentSpan documentSpan)
		{
			DocumentSpan relativePortion = GetRelativeSpan(n, documentSpan);
			DocumentSpan nodeSpan = new DocumentSpan(0, n.AggregateOffsetCount);
			return nodeSpan.Overlap(relativePortion);
		}
		#endregion GetRelativePortion

		#region GetRelativeSpan
		internal static DocumentSpan GetRelativeSpan(NodeBase n, DocumentSpan documentSpan)
		{
			// The length is kept while the start is made relative to the node. The result can be
			// negative or extend past the node; GetRelativePortion clips it.
			return new DocumentSpan(documentSpan.Start - n.GetDocumentOffset(), documentSpan.Length, true);
		}
		#endregion //GetRelativeSpan

		#region GetRunOwnerText
		internal static string GetRunOwnerText(NodeBase owner, PlainTextFormatOptions formatOptions)
		{
			StringBuilderTextConsumer tc = new StringBuilderTextConsumer(null, formatOptions);
			GetRunOwnerText(owner, tc);
			return tc._sb.ToString();
		}
		internal static void GetRunOwnerText(NodeBase owner, TextConsumer tc)
		{
			// output the text of each of the child nodes...
			foreach (NodeBase childNode in tc.GetChildNodesOfInterest(owner))
			{
				RunNode run = childNode as RunNode;
				if (run != null)
					GetRunText(run, tc);
				else
					GetRunOwnerText(childNode, tc);
			}
		} 
		#endregion //GetRunOwnerText

		#region GetRunStyleId
		internal static string GetRunStyleId(HyperlinkNode hyperlink)
		{
			RunNode r = NodeUtils.GetChildNodes<RunNode>(hyperlink).FirstOrDefault();
			return r != null ? r.StyleId : null;
		}
		#endregion GetRunStyleId

		#region GetRunText
		internal static void GetRunText(RunNode run, TextConsumer tc)
		{
			// obtain the text of child nodes and have the text consumer process it...
			foreach (NodeBase leaf in tc.GetChildNodesOfInterest(run))
			{
				DocumentSpan? childSpan = tc.GetNodePortionOfInterest(leaf);
				string leafText = GetTextFromTextualNode(leaf, tc._formatOptions, childSpan);
				if (leafText == null && leaf is ImageNode)
					leafText = tc._formatOptions.ImagePlaceholderText;

				// An image with no text contributes the placeholder text. A null string may still
				// be passed for other nodes.
				tc.Append(leafText, leaf, childSpan != null ? childSpan.Value.Start : 0);
			}
		}
		#endregion //GetRunText

		#region GetSiblingRun
		internal static RunNode GetSiblingRun(RunNode run, bool next, bool crossHyperlinks = true)
		{
			// A direct sibling run is used first. Otherwise, with crossHyperlinks, the run just
			// outside this one within the paragraph is found by offset, which can reach into or
			// out of a hyperlink.
			RunNode rn = run.GetSibling(next) as RunNode;
			if (rn != null)
				return rn;

			if (crossHyperlinks)
			{
				ParagraphNode p = run.GetAncestorNode<ParagraphNode>();
				if (p != null)
				{
					int offset = NodeUtils.GetRelativeOffsetOfDescendant(p, run);
					if (offset >= 0)
					{
						if (next)
							offset += run.AggregateOffsetCount;
						else
							--offset;

						NodeBase n = p.GetNodeAtOffset(ref offset, true);
						rn = n != null ? n.GetAncestorNode<RunNode>() : null;
						// The offset lookup can land back in the same run. That is not a sibling,
						// so null is returned.
						if (rn == run)
							rn = null;
					}
				}
			}

			return rn;
		}
		#endregion //GetSiblingRun

		#region GetSubstringSafe
		internal static string GetSubstringSafe(string text, DocumentSpan span)
		{
			if (text == null)
				return null;

			DocumentSpan? intersection = new DocumentSpan(0, text.Length).Intersection(span);
			if (intersection.HasValue)
			{
				span = intersection.Value;
				return text.Substring(span.Start, span.Length);
			}

			return string.Empty;
		}
		#endregion //  GetSubstringSafe

		#region GetTableText
		internal static void GetTableText(TableNode table, TextConsumer tc)
		{
			PlainTextFormatOptions formatOptions = tc._formatOptions;
			TableRowNode prevRow = null;
			foreach (TableRowNode row in tc.GetChildNodesOfInterest(table).OfType<TableRowNode>())
			{
				if (prevRow != null)
					tc.Append(formatOptions.TableRowSeparationText, prevRow);

				TableCellNode prevCell = null;
				foreach (TableCellNode cell in tc.GetChildNodesOfInterest(row).OfType<TableCellNode>())
				{
					if (prevCell != null)
						tc.Append(formatOptions.TableCellSeparationText, prevCell);

					// get the cell's contents and add it to the table's...
					NodeUtils.GetBlockOwnerText(cell, tc);

					prevCell = cell;
				}

				prevRow = row;
			}
		}
		#endregion //GetTableText

		#region GetTextFromTextualNode
		internal static string GetTextFromTextualNode(NodeBase n, PlainTextFormatOptions formatOptions, DocumentSpan? nodeSpan = null)
		{
			string nodeText = null;
			TextNode t = n as TextNode;
			if (t != null)
			{
				nodeText = t.Text;
				if (nodeSpan != null)
					nodeText = GetSubstringSafe(nodeText, nodeSpan.Value);
			}
			else if (n is BreakNode)
			{
				// include break only if start offset is zero and count is at least one...
				if (nodeSpan == null || (0 == nodeSpan.Value.Offset && nodeSpan.Value.Length >= 1))
					nodeText = formatOptions.NewLineText;
			}
			return nodeText;
		}
		#endregion //GetTextFromTextualNode

		#region HasPositiveIndentation
		internal static bool HasPositiveIndentation(ParagraphSettings settings)
		{
			ParagraphIndentationSettings indentSettings = settings != null ? settings.Indentation : null;
			if (indentSettings != null)
			{
				Indentation? start = indentSettings.Start;
				if (start != null)
				{
					Extent? extent = start.Value.Extent;
					if (extent != null && extent.Value.Emus > 0)
						return true;
				}
			}

			return false;
		}
		#endregion //HasPositiveIndentation

		#region HaveSameAncestor
		internal static bool HaveSameAncestor<TAncestor>(NodeBase x, NodeBase y) where TAncestor : NodeBase
		{
			// determine ancestor paragraph of x...
			TAncestor xAnc = x.GetAncestorNode<TAncestor>();
			return xAnc != null && xAnc == y.GetAncestorNode<TAncestor>();
		}
		#endregion //HaveSameAncestor

		#region IndentHelper
		internal static bool IndentHelper(DocumentRootNode rootNode, ParagraphSettings settings, bool indent, Extent? amountParam = null, bool? firstLineOnly = null, DocumentSpan? selection = null, ParagraphNode paragraphNode = null)
		{
			ParagraphIndentationSettings indentationSettings =
				settings.Indentation != null ?
					(ParagraphIndentationSettings)settings.Indentation.Clone() :
					new ParagraphIndentationSettings();

			bool selectionIsPartial = false;
			bool offsetIsAtParagraphStart = false;

			// Partial-selection and paragraph-start handling apply only when the caller leaves the
			// first-line mode unspecified and supplies both a selection and a paragraph.
			if (firstLineOnly == null && selection != null && paragraphNode != null)
			{
				DocumentSpan paraSpan = paragraphNode.GetDocumentSpan();
				// If an indent is applied to a partially selected paragraph, it should be proportional
				// and remain in tact without it being modified while re-calculating.  That is,
				// if the original first line was 10pt then set to 50 and then set to 35,
				// it should stay 35 when re-calculating thus pulling the indentation to match the amount.
				// Word will re-calculate the settings when the indentation shifts with injecting or text and through
				// word wrapping, however, it will do a bit of fudging to get things to look right.
				// We decide not to implement Word's nuances for the sake of keeping things simple and letting
				// re-calculation run it's course.
				if (!paraSpan.Contains(selection.Value))
					selectionIsPartial = true;

				offsetIsAtParagraphStart = selection.Value.Length == 0 && NodeUtils.IsDocumentOffsetAtNodeStart(rootNode.Document, paragraphNode, selection.Value.Start);
			}

			FirstLineIndentation? originalFirstLine = indentationSettings.FirstLine;
			Indentation? originalStart = indentationSettings.Start;
			// don't do it to the start if we always want to modify firstLine (e.g. the paragraph decrease indent).
			if ((firstLineOnly != null && !firstLineOnly.Value) || selectionIsPartial)
			{
				Extent indentAmount = CalculateIndentation(rootNode, settings, indent, indentationSettings.Start != null ? indentationSettings.Start.Value.CalculateExtent(null) : Utilities.ZeroExtent, amountParam);

				// Apply our indentation as a whole...
				indentationSettings.Start = indent ? Utilities.Add(indentationSettings.Start, indentAmount, false) : Utilities.Subtract(indentationSettings.Start, indentAmount, false);
			}
			else
			{
				Extent currentIndent = Utilities.ResolveExtent(indentationSettings.Start);
				Extent currentFirstLineIndent = Utilities.ResolveExtent(indentationSettings.FirstLine);

				bool isFirstLineHanging = indentationSettings.FirstLine != null && indentationSettings.FirstLine.Value.IsHanging;
				// The effective first-line position is start minus the hanging amount, or start
				// plus the first-line amount. Example: start 720 with a 360 hanging indent puts
				// the first line at 360.
				Extent currentIndentation = isFirstLineHanging ? currentIndent - currentFirstLineIndent : currentIndent + currentFirstLineIndent;
				Extent indentAmount = CalculateIndentation(rootNode, settings, indent, currentIndentation, amountParam);
				if (firstLineOnly != null && firstLineOnly.Value)
				{
					// Simpley just Indent by or Outdent by the first line only...
					currentIndentation = indent ? Utilities.Add((Extent?)currentIndentation, indentAmount, true) : Utilities.Subtract((Extent?)currentIndentation, indentAmount, true);
				}
				else
				{
					if (indent)
					{
						if (offsetIsAtParagraphStart && currentIndentation < Utilities.ZeroExtent)
						{
							//If we are at the start of a paragraph where the indentation is currently negative (hanging),
							//then cap the indentation at zero
							currentIndentation = Utilities.ZeroExtent;
						}
						else if (offsetIsAtParagraphStart && currentIndentation < currentIndent + indentAmount)
						{
							//If we are at the start of the paragraph, then first line indent will move to the
							//amount it would be after the start indentation is moved over.
							currentIndentation = indentAmount + Utilities.Min(currentIndent, currentIndentation);
						}
						else
						{
							//Increment the start indentation by the increment amount.
							//The remaining indentation will be amount used after the start indentation
							//is incremented.
							indentationSettings.Start = Utilities.Add(indentationSettings.Start, indentAmount, false);

							if (!offsetIsAtParagraphStart && currentIndentation > currentIndent)
							{
								if (selection == null || paragraphNode == null || !selection.Value.Contains(paragraphNode.GetChildNodesDocumentSpan()))
									currentIndentation = Utilities.Max(currentIndent, currentIndent - indentAmount);
							}
						}
					}
					else
					{
						if (offsetIsAtParagraphStart && currentIndentation > currentIndent)
						{
							//If we are at the start of a paragraph where the indentation is currently positive,
							//then cap the indentation at the start indentation so that it starts
							//at the start indent.
							currentIndentation = Utilities.Max(currentIndent, currentIndentation - indentAmount);
						}
						else
						{
							if (Utilities.ZeroExtent == currentIndent)
							{
								// if the indent is currently zero, then we cannot have a firstLine
								currentIndentation = currentIndent;
							}

							//Reduce the start indentation by the incremental amount.
							indentationSettings.Start = Utilities.Subtract(indentationSettings.Start, indentAmount, false);
						}
					}
				}
				{
					// The effective first-line position is turned back into a first-line amount
					// relative to the start indent. It is hanging when it lies left of the start.
					// Example: position 360 with start 720 gives a hanging 360.
					currentIndentation = Utilities.Max(currentIndentation, Utilities.ZeroExtent);
					isFirstLineHanging = currentIndentation < currentIndent;
					currentIndentation = isFirstLineHanging ? (currentIndent - currentIndentation) : currentIndentation - currentIndent;

					indentationSettings.FirstLine = new FirstLineIndentation(new Indentation(currentIndentation), isFirstLineHanging);
				}
			}

			bool isDirty = false;
			//Figure out whether or not we actually changed the ParagraphIndentationSettings.
			//Even if few things fail our indentation can result as a nop..
			Extent indentationEpsilon = Utilities.ZeroExtent;
			// The start is compared through Add, so a null start and a zero start compare equal.
			// The settings are written only when something changed.
			if (Utilities.Add(originalStart, indentationEpsilon, true) != Utilities.Add(indentationSettings.Start, indentationEpsilon, true))
				isDirty = true;

			if (!isDirty)
			{
				FirstLineIndentation origFirstLine = originalFirstLine ?? new FirstLineIndentation(new Indentation(indentationEpsilon), false);
				FirstLineIndentation newFirstLine = indentationSettings.FirstLine ?? new FirstLineIndentation(new Indentation(indentationEpsilon), false);
				if (origFirstLine.IsHanging != newFirstLine.IsHanging || Utilities.Add(new Indentation?(origFirstLine.Indentation), indentationEpsilon, true) != Utilities.Add(new Indentation?(newFirstLine.Indentation), indentationEpsilon, true))
				{
					isDirty = true;
				}
			}

			if (isDirty)
			{
				//Ensure the indentation setting are applied...
				settings.Indentation = indentationSettings;
			}

			return isDirty;
		}
		#endregion //IndentHelper

		#region InsertTextHelper
		internal static bool InsertTextHelper(TextNode textNode, int offset, string text)
		{
			if (!string.IsNullOrEmpty(text))
			{
				// Text containing CR or LF cannot go in one TextNode, so the text node is split
				// and break nodes are inserted.
				if (RequiresMultipleRunContentNodes(text))
				{
					return SplitAndInsert(textNode, offset, CreateNodesFromText(text));
				}
				else
				{
					return textNode.InsertText(offset, text);
				}
			}

			// Null or empty text counts as a successful no-op.
			return true;
		}
		#endregion //InsertTextHelper

		#region IsAncestor
		internal static bool IsAncestor(NodeBase ancestorToTest, NodeBase n)
		{
			for (; n != null; n = n.Parent)
			{
				if (ancestorToTest == n)
					return true;
			}
			return false;
		}
		#endregion //IsAncestor

		#region IsAtHyperlinkBoundary
		internal static bool IsAtHyperlinkBoundary(RunNode run, int relativeOffset)
		{
			HyperlinkNode h = run.GetAncestorNode<HyperlinkNode>();
			if (h != null)
			{
				int hOffset = MapOffset(run, relativeOffset, h);
				if (0 == hOffset || hOffset == h.AggregateOffsetCount)
					return true;
			}
			return false;
		}
		#endregion //IsAtHyperlinkBoundary

		#region IsDocumentOffsetAtNodeStart
		internal static bool IsDocumentOffsetAtNodeStart(RichTextDocument doc, NodeBase n, int documentOffset)
		{
			int relativeOffset = GetRelativeOffset(doc, n, documentOffset);
			return
				relativeOffset >= 0 &&
				relativeOffset <= n.PrefixOffsetCount;
		}
		#endregion //IsDocumentOffsetAtNodeStart

		#region IsDocumentOffsetAtNodeEnd
		internal static bool IsDocumentOffsetAtNodeEnd(RichTextDocument doc, NodeBase n, int documentOffset)
		{
			int relativeOffset = GetRelativeOffset(doc, n, documentOffset);
			int nOffsetCount = n.AggregateOffsetCount;
			return
				relativeOffset >= 0 &&
				relativeOffset < nOffsetCount &&
				relativeOffset >= nOffsetCount - n.PostfixOffsetCount;
		}
		#endregion //IsDocumentOffsetAtNodeEnd

		#region IsMergedWithCellAbove
		internal static bool IsMergedWithCellAbove(TableCellNode cell)
		{
			TableCellSettings settings = cell.Settings;
			if (settings != null)
			{
				if (settings.VerticalMerge != null)
					return TableVerticalMergeType.ContinueWithCellAbove == settings.VerticalMerge.Value;
			}

			return false;
		}
		#endregion //IsMergedWithCellAbove

		#region IsOffsetInPostfix
		internal static bool IsOffsetInPostfix(NodeBase node, int relativeOffset)
		{
			return NodeUtils.GetNodePostfixSpan(node).Contains(relativeOffset);
		}
		#endregion //IsOffsetInPostfix

		#region IsOffsetInPrefix
		internal static bool IsOffsetInPrefix(NodeBase node, int relativeOffset)
		{
			return NodeUtils.GetNodePrefixSpan(node).Contains(relativeOffset);
		}
		#endregion //IsOffsetInPrefix

		#region IsOffsetInPrefixOrPostfix
		internal static bool IsOffsetInPrefixOrPostfix(NodeBase node, int relativeOffset)
		{
			return NodeUtils.GetNodePrefixSpan(node).Contains(relativeOffset) || NodeUtils.GetNodePostfixSpan(node).Contains(relativeOffset);
		}
		#endregion //IsOffsetInPrefixOrPostfix

		#region IsRootOrBodyNode
		internal static bool IsRootOrBodyNode(NodeBase n)
		{
			return n is DocumentRootNode || n is DocumentBodyNode;
		}
		#endregion //IsRootOrBodyNode

		#region IsRunNodeSuitable
		internal static bool IsRunNodeSuitable(RunNode run, InsertTextOptions insertTextOptions)
		{
			if (insertTextOptions == null)
				return true;

			CharacterSettings resolvedSettings = run.SettingsResolved;
			if (resolvedSettings != null)
			{
				if (!insertTextOptions._mergeWithExistingSettings)
				{
					// Without merging, a run qualifies only when its style and direct settings
					// exactly equal the options.
					if (insertTextOptions._styleId == run.StyleId && Utilities.AreRTOsEqual(run.Settings, insertTextOptions._settings))
						return true;
				}
				else
				{
					bool isMatch = true;
					if (insertTextOptions._styleId != null)
						isMatch = insertTextOptions._styleId == run.StyleId;

					if (isMatch && insertTextOptions._settings != null)
						isMatch = Utilities.AreRTOsEqual(Utilities.MergeHelper(insertTextOptions._settings, resolvedSettings), resolvedSettings, false);

					return isMatch;
				}
			}
			return false;
		}
		#endregion //IsRunNodeSuitable

		#region IsStyleUsedByContent
		internal static bool IsStyleUsedByContent(NodeBase contentTree, RichTextStyleBase style)
		{
			if (style != null)
			{
				var id = style.Id;
				foreach (NodeBase n in NodeUtils.GetAllNodes(contentTree))
				{
					var info = n.PropsInfo as NodeBase.StorageProps.Info;
					if (info._styleIdProp >= 0 && info.GetValue<string>(n, info._styleIdProp) == id && info._styleType.IsInstanceOfType(style))
						return true;
				}
			}

			return false;
		} 
		#endregion //IsStyleUsedByContent

		#region MapOffset
		internal static int MapOffset(NodeBase fromNode, int fromRelativeOffset, NodeBase toNode)
		{
			int fromNodeInsOffset = fromNode.GetDocumentOffset();
			int toNodeInsOffset = toNode.GetDocumentOffset();
			if (fromNodeInsOffset >= 0 && toNodeInsOffset >= 0)
				return fromNodeInsOffset + fromRelativeOffset - toNodeInsOffset;

			// int.MinValue signals that either node is not placed in a document.
			return int.MinValue;
		}
		#endregion //MapOffset

		#region MoveParagraphContent
		internal static bool MoveParagraphContent(ParagraphNode target, int targetRelativeOffset, ParagraphNode source)
		{
			// this doesn't need to be converted to use a carrier container...
			List<NodeBase> ch = source.ChildNodes.ToList();
			// The source is emptied before its nodes are placed in the target, so no node has two
			// parents.
			source.ChildNodes.Clear();

			int relativeOffsetNew = targetRelativeOffset;
			NodeBase n = target.GetNodeAtOffset(ref relativeOffsetNew, false);
			if (n != null && n != target)
			{
				// ---------------------------------------------------
				// The correct child node was found, so if the target offset
				// is in the middle of the node (e.g. it's not the first or
				// last child node relative offset value) then split the found
				// child node at the appropriate offset.
				//
				if (SplitAndInsert(n, relativeOffsetNew, ch))
					return true;
				// ---------------------------------------------------
			}
			else
			{
				// ---------------------------------------------------
				// If the node is the paragraph, then the relative offset must point to
				// either the prefix or postfix area of the paragraph, so use the
				// content area of the paragraph to insert the given nodes...
				//
				target.ChildNodes.InsertRange(ch, targetRelativeOffset <= target.PrefixOffsetCount);
				return true;
				// ---------------------------------------------------
			}

			source.ChildNodes.AddRange(ch);
			return false;
		}
		#endregion //MoveParagraphContent

		#region RemoveAllButLastChildNodeOfType
		internal static TLastChildNode RemoveAllButLastChildNodeOfType<TLastChildNode>(NodeBase parent) where TLastChildNode : NodeBase
		{
			NodeCollection children = parent.ChildNodesIfAllocated;
			if (children != null)
			{
				// if there is a last child node of given generic type...
				TLastChildNode m = children.LastOrDefault(ii => ii is TLastChildNode) as TLastChildNode;

				// work backwards through the child nodes and delete any that aren't the last one found...
				for (int rc = children.Count - 1; rc >= 0; rc--)
				{
					// Removal goes from the end so that indexes still to be visited stay valid. If
					// there is no child of the type, m is null and every child is removed.
					if (m != children[rc])
						children.RemoveAt(rc);
				}

				return m;
			}

			return null;
		}
		#endregion //RemoveAllButLastChildNodeOfType

		#region RemoveLayer
		internal static bool RemoveLayer(NodeBase node)
		{
			NodeBase parent = node.Parent;
			NodeCollection insertCollection = node.ParentCollection;
			if (parent != null && insertCollection != null)
			{
				// if the node has no child nodes or it does and the host parent can accomodate the child content then...
				NodeCollection nodeChildren = node.ChildNodesIfAllocated;
				// A layer is unwrapped only if the parent's schema accepts its children.
				if (nodeChildren == null || SchemaValidator.AreValidChildNodes(parent, nodeChildren))
				{
					// grab all of the child nodes (if any)...
					NodeBase[] nodeChildrenClones = nodeChildren != null ? nodeChildren.ToArray() : null;

					// and original node's index in the host parent...
					int childIndex = insertCollection.IndexOf(node);

					// replace node with its child nodes in the position of the removed node...
					if (childIndex >= 0)
					{
						insertCollection.RemoveAt(childIndex);

						if (nodeChildrenClones != null)
						{
							// The children are detached from the layer before being inserted into
							// the parent.
							nodeChildren.Clear();
							insertCollection.InsertRange(childIndex, nodeChildrenClones);
						}

						return true;
					}
				}
			}

			return false;
		}
		#endregion //RemoveLayer

		#region RemoveNodeHelper
		internal static void RemoveNodeHelper(NodeBase n)
		{
			NodeBase p = n.Parent;
			NodeCollection nc = p != null ? p.ChildNodes : null;
			bool removed = nc != null && nc.Remove(n);
			Debug.Assert(removed);
		}
		#endregion //RemoveNodeHelper

		#region RequiresMultipleRunContentNodes
		internal static bool RequiresMultipleRunContentNodes(string text)
		{
			return text != null && text.IndexOfAny(NodeUtils.SPECIAL_CHARS) >= 0;
		}
		#endregion //RequiresMultipleRunContentNodes

		#region ResolveInsertTextOptionsHelper
		internal static InsertTextOptions ResolveInsertTextOptionsHelper(InsertTextOptions options, RunNode fallbackSettingsRun, bool useFallbackRunStyleId = true)
		{
			InsertTextOptions result = options;
			if (result == null || result._mergeWithExistingSettings)
			{
				if (fallbackSettingsRun != null)
				{
					// if the options is null then create a temporary option instance
					// that can be used to merge the settings from the fallback with...
					if (result == null)
						result = new InsertTextOptions();

					// merge the fallback run with the resulting character format to produce
					// a character format that is ready to insert the text with...
					result._settings = Utilities.MergeThreeLazy<CharacterSettings>(null, result._settings, fallbackSettingsRun.Settings);
					result._cloneSettings = false;

					// only use the run style if styles are supported...
					if (useFallbackRunStyleId)
					{
						// and if it is available, use it...
						string styleId = fallbackSettingsRun.StyleId;
						if (styleId != null)
						{
							// but only if no style ID was explicitly specified...
							if (string.IsNullOrEmpty(result._styleId))
								result._styleId = styleId;
						}
					}
				}
			}
			return result;
		}
		#endregion //ResolveInsertTextOptionsHelper

		#region ResolveTableAreaSettingsUsageFlags
		internal static TableAreaSettingsUsageFlags ResolveTableAreaSettingsUsageFlags(TableRowNode row)
		{
			return ResolveTableAreaSettingsUsageFlags(row.TableSettingsExceptions, row.Table.SettingsResolved);
		}
		#endregion //ResolveTableAreaSettingsUsageFlags

		#region ResolveTableAreaSettingsUsageFlags
		internal static TableAreaSettingsUsageFlags ResolveTableAreaSettingsUsageFlags(TableRowSettingsExceptions rowTableSettingsExceptions, TableSettings tableSettings)
		{
			// prefer area usage flags as defined by the row exceptions first and then the table itself...
			TableAreaSettingsUsageFlags? flags = rowTableSettingsExceptions != null ? rowTableSettingsExceptions.AreaUsageFlags : null;
			// The row's exceptions win over the table settings. If neither sets the flags, the
			// default is horizontal and vertical banding.
			return flags ?? (tableSettings != null ? tableSettings.AreaUsageFlags : null) ?? (TableAreaSettingsUsageFlags.HorizontalBanding | TableAreaSettingsUsageFlags.VerticalBanding);
		}
		#endregion // ResolveTableAreaSettingsUsageFlags

		#region SetPathValue

		
		internal static StoragePropsInfo.PropInfo SetPathValue(RichTextObjectBase richTextObject, string path, object value, out string error)
		{
			error = null;
			string[] names = path.Split(new char[] { '.' });
			RichTextObjectBase currObject = richTextObject;
			for (int i = 0; i < names.Length; i++)
			{
				string name = names[i];
				StoragePropsInfo.PropInfo propInfo = currObject.PropsInfo.GetPropInfoFromName(name);

				if (propInfo == null)
				{
					error = string.Format("Invalid property path {0}. {1} is not a valid property of {2}.", path, name, currObject.GetType().FullName);
					break;
				}

				IFieldValueAccessor accessor = propInfo;
				// Intermediate segments that are null are created along the way; only the last
				// segment is assigned value. A null value is accepted for any type.
				if (i == names.Length - 1)
				{
					//We have a field..
					if (value != null && !propInfo._type.IsAssignableFrom(value.GetType()))
					{
						error = string.Format("{0} is not a valid value type for the property identified by {1} path.", value == null ? "{null}" : value, path);
						break;
					}

					accessor.SetValue(currObject, value);
					return propInfo;
				}

				RichTextObjectBase.StorageProps.Info info = RichTextObjectBase.StorageProps.Info.GetPropsInfo(propInfo._type);
				if (info == null)
				{
					bool isStruct = CoreUtilities.GetUnderlyingType(propInfo._type).IsValueType;
					error = string.Format("{0} type returned by the {1} property in the {2} property path is {3} type and therefore you cannot set a property into it.", propInfo._type, propInfo._name, path, isStruct ? "a structure" : "an immutable");
					break;
				}
				RichTextObjectBase propValue = (RichTextObjectBase)accessor.GetValue(currObject);

				if (propValue == null)
				{
					accessor.SetValue(currObject, propValue = info.CreateNew());
				}

				currObject = propValue;
			}

			// Null is returned after any error, with error describing it.
			return null;
		} 
		#endregion //SetPathValue

		#region SetRunOwnerText
		internal static void SetRunOwnerText(NodeBase owner, string text)
		{
			// remove unnecessary run nodes...
			NodeUtils.RemoveAllButLastChildNodeOfType<RunNode>(owner);

			// if there wasn't a run node in the destination, then add one and it to the owner...
			RunNode runNode = NodeUtils.GetLastNodeOfType<RunNode>(owner);
			bool newRunNodeAdded = false;
			if (runNode == null)
			{
				newRunNodeAdded = true;
				runNode = new RunNode() ;
			}

			// set its text...
			runNode.SetText(text);

			// add node if necessary...
			if (newRunNodeAdded)
				owner.ChildNodes.Add(runNode);
		}
		#endregion //SetRunOwnerText

		#region SpansHyperlink
		internal static bool SpansHyperlink(NodeBase x, NodeBase y)
		{
			return x.GetAncestorNode<HyperlinkNode>() != y.GetAncestorNode<HyperlinkNode>();
		}
		#endregion //SpansHyperlink

		#region SpansIntoHyperlink
		/// <summary>
		/// Returns true if to is within a hyperlink that from is not within.
		/// </summary>
		/// <param name="from">Node to check</param>
		/// <param name="to">Node to check</param>
		/// <returns>True if going from the first node to the second enters a different hyperlink</returns>
		internal static bool SpansIntoHyperlink(NodeBase from, NodeBase to)
		{
			var toAnc = to != null ? to.GetAncestorNode<HyperlinkNode>() : null;
			if (null != toAnc)
			{
				HyperlinkNode fromAnc = from != null ? from.GetAncestorNode<HyperlinkNode>() : null;
				if (fromAnc != toAnc)
					return true;
			}
			return false;
		}
		#endregion //SpansIntoHyperlink

		#region Split

		#region DocumentSpan, out middle, out right
		internal static bool Split(RunNode run, DocumentSpan relativeMiddleRunSpan, out RunNode middle, out RunNode right)
		{
			middle = right = null;
			int relativeOffsetLeft = relativeMiddleRunSpan.Start;
			int relativeOffsetRight = relativeMiddleRunSpan.End;
			int nodeOffsetCount = run.AggregateOffsetCount;
			if (relativeOffsetLeft >= 0 && relativeOffsetRight <= nodeOffsetCount)
			{
				if (relativeOffsetLeft > 0 || relativeOffsetRight < nodeOffsetCount)
				{
					// base the left-most split off of the right edge of the range to split...
					if (relativeOffsetRight == nodeOffsetCount)
						return Split(run, relativeOffsetLeft, out middle);
					
					if (relativeOffsetLeft == 0)
						return Split(run, relativeOffsetRight, out middle);
					
					if (Split(run, relativeOffsetLeft, out middle) && Split(middle, relativeOffsetRight - relativeOffsetLeft, out right))
						return true;
				}
			}
			return false;
		}
		#endregion //DocumentSpan, out middle, out right

		#region int, out right
		internal static bool Split(RunNode run, int relativeOffset, out RunNode right)
		{
			return SplitGeneric(run, relativeOffset, out right);
		}
		#endregion //int, out right

		#region NodeBase, out right
		internal static bool Split(RunNode run, NodeBase childNode, out RunNode right)
		{
			int relativeOffset = run.GetChildNodeRelativeOffset(childNode);
			return SplitGeneric(run, relativeOffset, out right);
		}
		#endregion //NodeBase, out right

		#region TextNode, out right
		internal static bool Split(TextNode textNode, int relativeOffset, out TextNode right)
		{
			string text = textNode.Text;
			// Splitting at 0 or at the text length produces no piece and returns false.
			if (text != null && relativeOffset > 0 && relativeOffset < text.Length)
			{
				string rightText = text.Substring(relativeOffset);
				right = new TextNode() { Text = rightText };
				textNode.DeleteText(relativeOffset);
				return true;
			}
			else
			{
				right = null;
				return false;
			}
		}
		#endregion //TextNode, out right

		#region ParagraphNode, out right
		internal static bool Split(ParagraphNode paragraph, int relativeOffset, out ParagraphNode right)
		{
			return SplitGeneric(paragraph, relativeOffset, out right);
		}
		#endregion //ParagraphNode, out right

		#region SplitAndInsert
		internal static bool SplitAndInsert<TNode>(TNode node, int relativeOffset, TNode siblingToInsert) where TNode : NodeBase
		{
			return SplitAndInsert(node, relativeOffset, new[] { siblingToInsert });
		}

		internal static bool SplitAndInsert<TNode>(TNode node, int relativeOffset, IEnumerable<TNode> siblingsToInsert) where TNode : NodeBase
		{
			TNode splitRight;
			return SplitAndInsert(node, relativeOffset, siblingsToInsert, out splitRight);
		}

		internal static bool SplitAndInsert<TNode>(TNode node, int relativeOffset, IEnumerable<TNode> siblingsToInsert, out TNode splitNodeRight) where TNode : NodeBase
		{
			// get the node collection of the given node and the node's index within it...
			NodeCollection nc = node.ParentCollection;
			int nodeIndex = nc != null ? nc.IndexOf(node) : -1;

			// start with no right node returned...
			splitNodeRight = null;

			// make sure the node index is valid and the relative offset is valid as well...
			if (nodeIndex >= 0 && relativeOffset >= 0 && relativeOffset <= node.AggregateOffsetCount)
			{
				// if the split node offset is not at the very beginning...
				if (relativeOffset != 0)
				{
					// if the node offset is not at the very end...
					if (relativeOffset != node.AggregateOffsetCount)
					{
						TNode right;
						if (SplitGeneric(node, relativeOffset, out right))
						{
							// if a right node was returned then insert it following
							// the node in its current collection...
							if (null != right)
							{
								nc.InsertAfter(node, right);

								// and populate the right node reference...
								splitNodeRight = right;
							}
						}
						else
						{
							// if the node didn't split, then if the node is a leaf node, then return false
							// because inserting the specified sibling would insert it into the middle
							// of the leaf node's content...
							if (!node.CanHaveChildren ||
								(relativeOffset > node.PrefixOffsetCount &&
								relativeOffset < (node.AggregateOffsetCount - node.PostfixOffsetCount)))
							{
								// If the node cannot split, insertion is still allowed at its
								// prefix or postfix edge, but not inside its content.
								return false;
							}
						}
					}

					// always increment the node index because we need to naturally insert the new node
					// after our given node since we intend to split the node at a later offset...
					++nodeIndex;
				}

				// finally insert the specified sibling node at the correct position in the node hierarchy...
				foreach (TNode sibling in siblingsToInsert)
					nc.Insert(nodeIndex++, sibling);

				return true;
			}

			return false;			
		}
		#endregion //SplitAndInsert

		#region SplitAndInsertChildNode
		internal static bool SplitAndInsertChildNode(NodeBase parent, NodeBase childNodeToInsert, int parentInsertOffset)
		{
			int oldParentInsertOffset = parentInsertOffset;
			NodeBase n = parent.GetNodeAtOffset(ref parentInsertOffset, false);
			if (n != null)
			{
				if (n != parent)
					return SplitAndInsert(n, parentInsertOffset, childNodeToInsert);

				// if the computed offset is at the end of the prefix or postfix then insert the child node
				// into the appropriate child node collection of the parent...
				bool isInPrefix = oldParentInsertOffset <= parent.PrefixOffsetCount;
				parent.ChildNodes.Insert(childNodeToInsert, isInPrefix);
				return true;
			}
			return false;
		}
		#endregion

		#region SplitAt
		internal static bool SplitAt(ParagraphNode node, int relativeOffset, bool dontSplitAtNodeBoundary = true)
		{
			ParagraphNode left, right;
			return SplitAt(node, relativeOffset, dontSplitAtNodeBoundary, out left, out right);
		}

		internal static bool SplitAt(ParagraphNode node, int relativeOffset, bool dontSplitAtNodeBoundary, out ParagraphNode left, out ParagraphNode right)
		{
			if (node.ParentCollection != null)
			{
				bool insertBefore = false;
				ParagraphNode clone = null;

				//If we are at the first or last offset of the paragraph then insert a clone either before or after
				if (relativeOffset <= node.PrefixOffsetCount || relativeOffset >= node.AggregateOffsetCount - node.PostfixOffsetCount)
				{
					if (!dontSplitAtNodeBoundary)
					{
						clone = (ParagraphNode)node.Clone(false, false);
						insertBefore = relativeOffset <= node.PrefixOffsetCount;
					}
				}
				else if (SplitGeneric(node, relativeOffset, out clone))
				{
					insertBefore = false;
				}

				if (clone != null)
				{
					if (insertBefore)
					{
						left = clone;
						right = node;
					}
					else
					{
						left = node;
						right = clone;
					}
					return node.ParentCollection != null && node.ParentCollection.InsertBeforeAfter(node, clone, insertBefore);
				}
			}

			left = right = null;
			return false;
		}
		#endregion SplitAt

		#region SplitAtGeneric
		internal static bool SplitAtGeneric<TNode>(TNode node, int relativeOffset) where TNode : NodeBase
		{
			TNode clone;
			return node.ParentCollection != null && SplitGeneric(node, relativeOffset, out clone) && node.ParentCollection.InsertAfter(node, clone);
		}
		#endregion //SplitAtGeneric

		#region SplitGeneric
		internal static bool SplitGeneric<TNode>(TNode node, int relativeOffset, out TNode right) where TNode : NodeBase
		{
			// if the node is a text node, then simply split the text node at the given offset
			// and create a new text node to the right with the contents of the split and assign
			// it to the new node and discard the original node...
			if (node is TextNode)
			{
				TextNode rightTextNode;
				bool split = Split(node as TextNode, relativeOffset, out rightTextNode);
				right = rightTextNode as TNode;
				return split;
			}

			// get child node at the given relative offset...
			int childEffectiveOffset = relativeOffset;
			NodeBase splitChild = node.GetNodeAtOffset(ref childEffectiveOffset, false);

			// split the child if necessary...
			if (splitChild != null && splitChild != node)
			{
				NodeBase rightChild = null;
				if (childEffectiveOffset != 0)
				{
					NodeBase neoRight;
					if (SplitGeneric(splitChild, childEffectiveOffset, out neoRight))
					{
						rightChild = neoRight;

						// grab next sibling child node of splitChild when collecting children for the rightCollection...
						splitChild = node.ChildNodes.GetNextSibling(splitChild);
					}
				}

				// grab all children following the splitChild to the very end...
				NodeCollection rightCollection;
				if (splitChild != null)
					node.ChildNodes.Split(splitChild, out rightCollection);
				else
					rightCollection = new NodeCollection();

				// if there is a foreign right child then add it as the first node of split child collection...
				if (rightChild != null)
					rightCollection.Insert(0, rightChild);

				// clone the original node that we just split off without child nodes...
				right = (TNode)node.Clone(false, false);

				// assign child nodes from split...
				right.ChildNodes = rightCollection;

				return true;
			}

			right = null;
			return false;
		}
		#endregion //SplitGeneric

		#region SplitHelper
		internal static RunNode SplitHelper(RunNode run, DocumentSpan relativeSpan)
		{
			NodeCollection nc = run.ParentCollection;
			int runIndex = nc != null ? nc.IndexOf(run) : -1;
			RunNode left, right;
			if (runIndex >= 0 && Split(run, relativeSpan, out left, out right))
			{
				// split node middle node by start index...
				if (left != null)
					nc.Insert(++runIndex, left);

				// split node by end index...
				if (right != null)
					nc.Insert(++runIndex, right);

				// The piece that begins at the span start is returned: the run itself when the
				// start is 0, or otherwise the first piece split off.
				return 0 == relativeSpan.Start ? run : left ?? right;
			}

			return run;
		}
		#endregion //SplitHelper

		#region SplitParagraphContentAt
		internal static bool SplitParagraphContentAt(RichTextDocument doc, int documentOffset)

		{
			// try to obtain a valid paragraph's part (one or more child node from paragraph) at the given
			// target document offset and split it such that the given document offset is
			// at the split boundary between them...
			NodeBase n = doc.GetNodeAtDocumentOffset(documentOffset);
			if ((n = n != null ? NodeUtils.GetAncestorThatIsParagraphChild(n) : null) != null)
			{
				// determine the corresponding relative offset for the given target document offset...
				int relativeOffset = NodeUtils.GetRelativeOffset(doc, n, documentOffset);
				// An offset of 0 is already at a node boundary, so no split is needed.
				if (relativeOffset > 0)
				{
					// split the node at offset such that the left node from split contains
					// it contents up to the offset...
					return SplitAtGeneric(n, relativeOffset);
				}
			}

			return false;
		}
		#endregion SplitParagraphContentAt

		#region SplitParagraphContentAtBoundaries
		internal static void SplitParagraphContentAtBoundaries(RichTextDocument doc, DocumentSpan span)
		{
			// The end is split first so that the start offset still points to the same place
			// afterwards.
			SplitParagraphContentAt(doc, span.End);
			SplitParagraphContentAt(doc, span.Start);
		} 
		#endregion //SplitParagraphContentAtBoundaries
		
		#endregion //Split

		#region ToNodeDataTree/ToNodeTree

		#region ToNodeDataTree
		internal static NodeData ToNodeDataTree(NodeBase tree)
		{
			// The tree is cloned so the data tree does not share state with live nodes.
			NodeBase treeCopy = (NodeBase)tree.Clone();
			CreateChildDataNodeCollections(treeCopy);
			return treeCopy._data;
		}
		#endregion //ToNodeDataTree

		#region ToNodeTree
		internal static NodeBase ToNodeTree(NodeData tree)
		{
			return ToNodeTreeHelper(tree);
		}
		#endregion //ToNodeTree

		#region Supporting Methods
		#region CreateChildDataNodeCollections
		private static void CreateChildDataNodeCollections(NodeBase n)
		{
			NodeCollection nc = n.ChildNodes;
			if (nc != null)
			{
				// create one right away too...
				n._data._childNodes = ToNodeDataCollection(nc);

				// recurse...
				foreach (NodeBase i in nc)
					CreateChildDataNodeCollections(i);
			}
		} 
		#endregion //CreateChildDataNodeCollections

		#region ToNodeDataCollection
		private static NodeDataCollection ToNodeDataCollection(NodeCollection nodes)
		{
			if (nodes != null)
			{
				NodeDataCollection ndc = new NodeDataCollection();
				ndc.Initialize(nodes);
				return ndc;
			}

			return null;
		}
		#endregion //ToNodeDataCollection

		#region ToNodeTreeHelper
		private static NodeBase ToNodeTreeHelper(NodeData d)
		{
			// The node is cloned, and children are rebuilt from the data recursively instead of
			// being taken from the created node.
			NodeBase pnode = (NodeBase)d.CreateNode().Clone();
			if (d._childNodes != null)
			{
				NodeCollection childNodes = new NodeCollection();
				foreach (NodeData dchild in d._childNodes)
				{
					childNodes.Add(NodeUtils.ToNodeTreeHelper(dchild));
				}
				pnode.ChildNodes = childNodes;
			}
			return pnode;
		}
		#endregion //ToNodeTreeHelper

		#endregion //Supporting Methods
		#endregion //ToNodeDataTree/ToNodeTree

		#endregion //Methods
	}
}
