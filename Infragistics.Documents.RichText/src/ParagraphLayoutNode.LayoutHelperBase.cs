/*
 * Builds and checks the line layout of one paragraph: the neighbour-dependent flags and margins,
 * the last line that holds the paragraph mark, whether the paragraph floats in a frame, and its
 * top and bottom margins. The nested LayoutHelperBase reads the paragraph's settings, margins,
 * borders, indentation and width constraints once, in its constructor. ProcessGroups then walks
 * the visible runs into content groups, and LayoutLines wraps the paragraph's groups into lines,
 * handling word wrap, tab alignment and the areas left free by floating blocks. Both passes keep
 * their cursors in fields, so a call that returns false after the time keeper times out can be
 * called again to resume. ContentChangeHelperBase gathers new groups into a private list and
 * reuses widths from a cached map when it can.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Infragistics.Documents.RichText
{
	internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
	{
		#region Methods

		#region VerifyContextualLaoutInfo_Impl

		/// <summary>
		/// Refreshes state that depends on the neighbouring blocks, and only while the parent's
		/// subtree is loaded. A neighbour that is not a paragraph is replaced by the result of
		/// GetSiblingParagraph in the same direction. A null neighbour stays null.
		/// </summary>
		private void VerifyContextualLaoutInfo_Impl(LayoutNodeBase previousBlock, LayoutNodeBase nextBlock)
		{
			if (this.ParentLayoutNode.IsSubTreeLoaded)
			{
				ParagraphLayoutNode prevPNode = previousBlock as ParagraphLayoutNode;
				if (prevPNode == null && previousBlock != null)
					prevPNode = this.GetSiblingParagraph(false, false, null);

				ParagraphLayoutNode nextPNode = nextBlock as ParagraphLayoutNode;
				if (nextPNode == null && nextBlock != null)
					nextPNode = this.GetSiblingParagraph(true, false, null);

				NodeCollection collection = _paragraph.ParentCollection;
				// The index is -1 when the paragraph is not in a parent collection, and it is
				// passed on to VerifySiblingFlags as is.
				int index = (collection != null ? collection.IndexOf(_paragraph) : -1);

				this.VerifySiblingFlags(index, false, false, true, prevPNode);
				this.VerifySiblingFlags(index, true, false, true, nextPNode);

				// A neighbour's margins are rechecked only when its subtree is loaded and its
				// groups are valid, so flags changed by the calls above show up in its margins.
				if (prevPNode != null &&
					prevPNode.IsSubTreeLoaded &&
					prevPNode.GetFlag(InternalFlags.AreGroupsValid))
				{
					prevPNode.VerifyTopAndBottomMargins();
				}

				if (nextPNode != null &&
					nextPNode.IsSubTreeLoaded &&
					nextPNode.GetFlag(InternalFlags.AreGroupsValid))
				{
					nextPNode.VerifyTopAndBottomMargins();
				}
			}
		}

		#endregion VerifyContextualLaoutInfo_Impl
		#region VerifyLastLine

		/// <summary>
		/// Makes sure the paragraph ends in a line flagged as last that carries the paragraph mark.
		/// The helper is created only when a step needs it. forceHeightInvalidation makes the
		/// aggregated height invalid even when no step here changed the line.
		/// </summary>
		private void VerifyLastLine(ParagraphLayoutNode.LayoutHelperBase helper, bool forceHeightInvalidation)
		{
			bool invalidate = forceHeightInvalidation;

			int origGroupsCount = _groups.Count;
			int origLinesCount = _lines.Count;
			RichTextLine line = this.LastLine;
			if (line != null)
			{
				// if a paragraph group was added and it is on the same
				// line as an existing new line character then we need
				// to add that group to a new line
				if (line.Count > 0)
				{
					// When the last line ends in a new-line item, a fresh line is appended so the
					// paragraph mark starts on its own line and not after the break.
					RichTextLineContent rtlc = line[line.Count - 1];
					if (rtlc.IsNewLine)
					{
						line = new RichTextLine();
						_lines.Add(line);
					}
				}
			}
			else
			{
				line = new RichTextLine();
				_lines.Add(line);
			}

			// Only a paragraph that had no lines at all before this call and has a list number
			// group gets its new first line initialised through the helper.
			if (origLinesCount == 0 && this.ListNumberGroup != null)
			{
				if (helper == null)
					helper = new ParagraphLayoutHelper(this);

				this.InitializeFirstLine(line, helper);
			}

			bool isLastLineInParagraphChanged = false;
			if (line.IsLastLineInParagraph == false)
			{
				line.IsLastLineInParagraph = true;
				isLastLineInParagraphChanged = true;
			}

			int contentCount = line.Count;

			Extent fooHeight = line._contentHeight;
			if (contentCount == 0 ||
				(line[contentCount - 1].IsParagraphMark == false))
			{
				// add the paragraph mark to the line
				TextContentGroup paraMarkGroup = this.ParagraphMarkGroup;
				if (contentCount == 0 && helper == null)
					helper = new ParagraphLayoutHelper(this);

				line._contentItems.Add(new RichTextLineContentData()
				{
					_group = paraMarkGroup,
					_contentItemIndexInGroup = 0,
					_offsetX = (contentCount == 0 ? helper._firstLineOffsetX : line.Width),
				});

				Extent tmpFooHeight = line._contentHeight;
				Extent groupHeightWithParaMark = paraMarkGroup.GetHeight(this.IsDropCap, true);

				// The line's content height is used when it is positive. Otherwise the mark
				// group's height is used, so an empty line of height zero takes the height of the
				// paragraph mark.
				fooHeight = tmpFooHeight.Emus > 0 ? tmpFooHeight : groupHeightWithParaMark;
			}

			// Content is rearranged and the line aggregates are invalidated only when this call is
			// the one that set the last-line flag.
			if (isLastLineInParagraphChanged)
			{
				if (helper == null)
					helper = new ParagraphLayoutHelper(this);

				helper.ArrangeContentWithinLine(line, fooHeight, null, true);

				_lines.InvalidateAggregateInfoOnLine(line);
				_lines.InvalidateAggregateInfoOnAllNodes();
				invalidate = true;
			}

			// A paragraph that started with exactly one group, and that group has no items, has
			// that group's first leaf, first line and start index reset.
			if (origGroupsCount == 1 &&
				_groups.Array[0]._contentItems.Count == 0)
			{
				_groups.Array[0]._firstLeafNode = null;
				_groups.Array[0]._firstLine = null;
				_groups.Array[0]._firstLineContentIndex = 0;
			}

			if (invalidate)
				this.InvalidateAggregatedHeight();

			// When the paragraph is a single line holding only the paragraph mark, its width is
			// set to that line's width including the mark.
			if (_lines.Count == 1 &&
				line.Count == 1 &&
				line._contentItems.Array[0]._group == _paragraphMarkGroup)
			{
				this.SetWidth(line.WidthIncludingParagraphMark);
			}
		}

		#endregion VerifyLastLine
		#region VerifyLayoutInfo

		/// <summary>
		/// Unfloats the paragraph when it has no frame settings or lies in a table cell, and only
		/// if it currently has layout info. Otherwise it floats the paragraph the first time, or
		/// checks its floating group against the current frame settings.
		/// </summary>
		private void VerifyLayoutInfo()
		{
			TextFrameSettings frameSet = this.FrameSettings;
			if (frameSet == null || this.ParentCell != null)
			{
				if (_layoutInfo != null)
					FloatingParagraphGroupInfo.UnfloatParagraphNode(this);
			}
			else
			{
				if (_layoutInfo == null)
					FloatingParagraphGroupInfo.FloatParagraphNode(this, frameSet);
				else
					FloatingParagraphGroupInfo.VerifyParagraphNodeFloatingGroup(this, frameSet);
			}
		}

		#endregion VerifyLayoutInfo
		#region VerifyTopAndBottomMargins

		/// <summary>
		/// Recomputes the margins and invalidates the height only when they changed. The comparison
		/// is on nullable values, so a change between null and a value also counts.
		/// </summary>
		private void VerifyTopAndBottomMargins()
		{
			if (!this.IsSubTreeLoaded)
				return;

			RichTextMargin? origMargins = this.Margins;
			this.SetTopAndBottomMargins(false);

			if (origMargins != this.Margins)
				this.InvalidateAggregatedHeight();
		}

		#endregion VerifyTopAndBottomMargins

		#endregion Methods

		#region Nested Data Structures

		/// <summary>
		/// Collects new groups into _tempGroups and not into the paragraph's group list, and does
		/// not touch leaf node counters. _totalContentItemsAdded counts every item added. Text
		/// widths come from _oldItemMap when it holds the same text and font.
		/// </summary>
		private class ContentChangeHelperBase : LayoutHelperBase
		{
			#region Member Variables

			protected List<RichTextContentGroupBase> _tempGroups;
			protected int _totalContentItemsAdded;
			protected Dictionary<FontTextKey, Extent> _oldItemMap;

			#endregion Member Variables

			#region Constructor

			internal ContentChangeHelperBase(ParagraphLayoutNode pnode)
				: base(pnode)
			{
				_tempGroups = new List<RichTextContentGroupBase>();
			}

			#endregion Constructor

			#region Methods

			protected override void AddGroup(RichTextContentGroupBase newGroup)
			{
				_tempGroups.Add(newGroup);

				_currentGroup = newGroup;
				// -1 so that the first AddGroupContent call increments the index to 0.
				_currentGroupContentIndex = -1;
			}

			protected override RichTextContentGroupBase AddGroupContent(RichTextGroupContentItem item, bool updateLeafInfo)
			{
				_totalContentItemsAdded++;
				// Always passes false for updateLeafInfo, whatever the caller asked for, so leaf
				// node counts and first-group links are left alone.
				return base.AddGroupContent(item, false);
			}

			protected override Extent GetTextWidth(string subText, FontSpecification font)
			{
				// Null or empty text has zero width and is never measured.
				if (string.IsNullOrEmpty(subText))
					return new Extent();

				Extent width;

				// A null map, or a text and font pair not in it, falls back to measuring through
				// the base class.
				if (_oldItemMap != null && _oldItemMap.TryGetValue(new FontTextKey(subText, font), out width))
					return width;

				return base.GetTextWidth(subText, font);
			}

			#endregion Methods
		}

		private abstract partial class LayoutHelperBase
		{
			#region Member Variables

			/// <summary>
			/// Size of the paragraph when the helper was built, before this layout changes it.
			/// </summary>
			internal Extent _previousWidth;
			internal Extent _previousHeight;
			protected ParagraphLayoutNode _pnode;
			protected TableCellLayoutNode _parentCell;
			protected ParagraphNode _pDocNode;
			protected ParagraphSettings _pnodeSettings;

			protected IRichTextMetricsProvider _metricsProvider;
			protected LayoutManagerBase _layoutManager;
			protected RichTextDocument _document;
			protected FontSpecificationCache _fontCache;
			protected FontSpecification _defaultFont;
			protected CharacterSettings _defaultCharacterSettings;

			protected ParagraphAlignment _paragraphAlignment;
			protected ParagraphTextAlignment _textAlignment;
			protected ListNumberContentGroup _listNumberGroup;
			protected LineSpacing? _lineSpacing;
			protected FloatingBlockCache _floatingBlockCache;

			/// <summary>
			/// Cursor of ProcessGroups: the run being processed and the group being filled. It is
			/// kept between calls so a timed-out pass resumes here.
			/// </summary>
			protected RunLayoutNode _currentRun;
			protected int _currentRunChildIndex;
			protected int _currentGroupIndex;
			protected int _currentGroupContentIndex;
			protected RichTextContentGroupBase _currentGroup;
			protected bool _isDropCap;
			protected bool _lastGroupContentWasNewLine;
			protected byte _leadingSpaceCount;
			protected Extent _defTabExtent;
			protected TabStopCollection _tabs;
			protected LeafLayoutNode _currentLeafNode;
			protected RichTextMargin? _marginAndBorderThickness;
			protected Extent _constraintX;
			protected Extent? _constraintY;

			/// <summary>
			/// Set only in the constructor and zero unless indentation or margins and borders give
			/// them a value.
			/// </summary>
			internal readonly Extent _firstLineOffsetX;
			internal readonly Extent _subsequentLineOffsetX;
			internal readonly Extent _paragraphOffsetLeft;
			internal readonly Extent _paragraphOffsetTop;
			internal readonly Extent _paragraphOffsetRight;
			internal readonly Extent _paragraphOffsetBottom;
			internal readonly RichTextStringTable _stringTable;

			// variables needed for LayoutLinesHelper
			protected RichTextLine _linePassLine;
			/// <summary>
			/// The _linePass fields hold LayoutLinesHelper's position (line, group, item, current x
			/// offset and height, last tab) between calls, so a timed-out pass continues where it
			/// stopped.
			/// </summary>
			protected Extent _linePassCurrentLineOffsetX;
			protected Extent _linePassCurrentLineHeight;
			protected bool _linePasslastContentWasNewLine;
			protected int _linePassLineIndex;
			protected int _linePassLineContentIndex;
			protected int _linePassGroupIndex;
			protected int _linePassGroupContentIndex;
			/// <summary>
			/// Read from the current culture at construction time.
			/// </summary>
			protected string _decimalSeparator;
			private TabStop? _linePassLastTab;
			private int _linePassLastTabLineIndex;
			private RichTextContentGroupBase _linePassLastTabGroup;
			private int _linePassLastTabGroupContentIndex;
			private bool _linePassWasDecimalSeparatorFound;
			private Extent _linePassMaxLineWidth;

			#endregion Member Variables

			#region Constructor

			/// <summary>
			/// Gathers everything the layout passes need from the paragraph, its settings and the
			/// layout manager. It can also write margins, borders and the margins-valid flag back
			/// to the paragraph node. The order matters: margins and borders must be set before the
			/// thickness is computed, and the constraint is reduced only after that.
			/// </summary>
			protected LayoutHelperBase(ParagraphLayoutNode pnode)
			{
				_pnode = pnode;
				_pDocNode = _pnode.DocumentNode as ParagraphNode;
				_parentCell = pnode.ParentCell;
				_pnodeSettings = _pDocNode.SettingsResolved;

				_layoutManager = _pnode.LayoutManager;
				_metricsProvider = _layoutManager.MetricsProvider;

				_document = _layoutManager.Document;
				_fontCache = FontSpecificationCache.Instance;
				_isDropCap = _pnode.IsDropCap;
				// A missing settings object falls back to Start alignment and Auto text alignment.
				// A drop cap always uses Top text alignment.
				_paragraphAlignment = _pnodeSettings != null ? Utilities.GetResolvedValue(_pnodeSettings.ParagraphAlignment, ParagraphAlignment.Start) : ParagraphAlignment.Start;
				_textAlignment = _isDropCap ? ParagraphTextAlignment.Top : _pnodeSettings != null ? Utilities.GetResolvedValue(_pnodeSettings.TextAlignment, ParagraphTextAlignment.Auto) : ParagraphTextAlignment.Auto;
				_defaultCharacterSettings = _pnode._paragraph.RunSettingsResolved;
				// This default font is what the indentation extents and the paragraph-mark width
				// below are computed from.
				_defaultFont = _fontCache.GetFont(_document, _metricsProvider, _defaultCharacterSettings, 'A');
				_listNumberGroup = _pnode.ListNumberGroup;
				_previousWidth = _pnode.Width;
				_previousHeight = _pnode.Height;
				_decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
				_stringTable = _layoutManager.StringTable;

				ParagraphSpacingSettings pSpaceSettings = _pnode.Spacing;
				ParagraphIndentationSettings indent = _pnode.Indentation;

				// Skipped when a subclass overrides InitializesMarginsAndBorders to false, in
				// which case the paragraph's existing margins and borders are used as they are.
				if (this.InitializesMarginsAndBorders)
				{
					// verify sibling settings
					NodeCollection childCollection = _pnode._paragraph.ParentCollection;
					int nodeIndex = (childCollection != null ? childCollection.IndexOf(_pnode._paragraph) : -1);
					_pnode.VerifySiblingFlags(nodeIndex, false, false, false, null);
					_pnode.VerifySiblingFlags(nodeIndex, true, false, false, null);

					// set margins
					_pnode.SetTopAndBottomMargins(true);
					// Starts from the margins SetTopAndBottomMargins produced, or from a new
					// RichTextMargin when there are none.
					RichTextMargin margin = _pnode.Margins ?? new RichTextMargin();

					if (indent != null)
					{
						// calc these extents first because they require the defaults
						Indentation? start = indent.Start;
						Indentation? end = indent.End;
						FirstLineIndentation? firstLine = indent.FirstLine;

						// Margins are written back only if some indentation value is set. A
						// first-line value changes the left margin only when a start value is also
						// present.
						if (start != null || end != null || firstLine != null)
						{
							if (start != null)
							{
								margin.Left = start.Value.CalculateExtent(_defaultFont);

								if (firstLine != null)
								{
									// A hanging first line pulls the left margin back. For
									// example, a start of 720 twips with a hanging indent of 360
									// gives 360, and a hang larger than the start would go
									// negative and is clamped to zero.
									if (firstLine.Value.IsHanging)
										margin.Left = margin.Left - firstLine.Value.Indentation.CalculateExtent(_defaultFont);
								}

								Extent marginLeft = margin.Left;
								if (marginLeft.Twips < 0)
								{
									marginLeft = new Extent();
									margin.Left = marginLeft;
								}
							}

							if (end != null)
								margin.Right = end.Value.CalculateExtent(_defaultFont);

							_pnode.Margins = margin;
						}
					}

					// set borders
					ParagraphBorderSettings borderSettings = _pnodeSettings != null ? _pnodeSettings.Borders : null;
					if (borderSettings == null)
					{
						_pnode.Borders = null;
					}
					else
					{
						BlockNodeBorders borders = _pnode.Borders;
						RichTextBorder left = borderSettings.Left;
						RichTextBorder top = borderSettings.Top;
						RichTextBorder right = borderSettings.Right;
						RichTextBorder bottom = borderSettings.Bottom;
						RichTextBorder between = borderSettings.Between;

						// A merge with the previous paragraph, or the between border with it,
						// drops the top edge. A merge with the next paragraph drops the bottom
						// edge. The between-with-next check comes last, so the Between border wins
						// over a merge on the bottom.
						if (_pnode.GetFlag(InternalFlags.MergesBordersWithPreviousSibling))
							top = null;
						if (_pnode.GetFlag(InternalFlags.MergesBordersWithNextSibling))
							bottom = null;
						if (_pnode.GetFlag(InternalFlags.UseBetweenBorderWithPreviousSibling))
							top = null;
						if (_pnode.GetFlag(InternalFlags.UseBetweenBorderWithNextSibling))
							bottom = between;

						// No edge left means no border object. Otherwise the existing object is
						// updated in place, or a new one is made with the arguments in bottom,
						// left, right, top order.
						if (left == null && top == null && right == null && bottom == null)
						{
							_pnode.Borders = null;
						}
						else
						{
							if (borders == null)
							{
								_pnode.Borders = new BlockNodeBorders(
									bottom,
									left,
									right,
									top);
							}
							else
							{
								borders.Bottom = bottom;
								borders.Left = left;
								borders.Right = right;
								borders.Top = top;
							}
						}
					}

					_pnode.SetFlag(InternalFlags.AreMarginsValid, true);
				}

				// Computed after the margins and borders above, so it reflects them.
				_marginAndBorderThickness = pnode.CalculateMarginAndBorderExtents();
				_constraintX = pnode._constraintX;
				_constraintY = pnode._constraintY;

				// Only a content-plane paragraph in a document with floating blocks gets a cache.
				// Where it is null, LayoutLinesHelper treats the whole constraint as the single
				// free area.
				if (_layoutManager.HasFloatingBlocks &&
					_pnode.Plane == RelativeBlockPlane.Content)
				{
					_floatingBlockCache = new FloatingBlockCache(this);
				}

				// adjust constraint for paragraph margins
				if (_marginAndBorderThickness.HasValue)
				{
					_paragraphOffsetLeft = _marginAndBorderThickness.Value.Left;
					_paragraphOffsetTop = _marginAndBorderThickness.Value.Top;
					_paragraphOffsetRight = _marginAndBorderThickness.Value.Right;
					_paragraphOffsetBottom = _marginAndBorderThickness.Value.Bottom;
					_linePassCurrentLineOffsetX = new Extent();
					// The horizontal constraint loses both side offsets: 10000 EMUs with a left of
					// 500 and a right of 300 leaves 9200. The vertical constraint loses only the
					// top offset.
					_constraintX -= _paragraphOffsetLeft + _paragraphOffsetRight;
					if (_constraintY.HasValue)
						_constraintY = _constraintY.Value - _paragraphOffsetTop;
				}

				Extent paragraphMarkExtent = _defaultFont.WidthOfParagraphMark;
				// The mark's width is reserved only outside table cells and only when the
				// constraint is more than twice that width. With a mark 10 wide, a constraint of
				// 15 stays 15 and a constraint of 25 becomes 15.
				if (_pnode.ParentCell == null && _constraintX > paragraphMarkExtent + paragraphMarkExtent)
					_constraintX -= paragraphMarkExtent; // reserve width for the paragraph mark

				if (pSpaceSettings != null)
					_lineSpacing = pSpaceSettings.LineSpacing;

				if (indent != null)
				{
					FirstLineIndentation? firstLine = indent.FirstLine;

					if (firstLine != null)
					{
						// A hanging indent offsets every line after the first, and any other
						// first-line indent offsets the first line. Negative values clamp to zero,
						// and at most one of the two offsets is set here.
						if (firstLine.Value.IsHanging)
						{
							Extent overallHangingOffsetX = firstLine.Value.Indentation.CalculateExtent(_defaultFont);
							_subsequentLineOffsetX = Extent.Max(overallHangingOffsetX, new Extent());
						}
						else
						{
							Extent overallFirstLineOffsetX = firstLine.Value.Indentation.CalculateExtent(_defaultFont);
							_firstLineOffsetX = Extent.Max(overallFirstLineOffsetX, new Extent());
						}
					}
				}

				// The longest allowed line is MAX_LINE_WIDTH minus the larger of the two line
				// offsets.
				_linePassMaxLineWidth = LayoutHelperBase.MAX_LINE_WIDTH - Extent.Max(_firstLineOffsetX, _subsequentLineOffsetX);

				_currentGroupContentIndex = -1;
				_tabs = _pnodeSettings != null ? _pnodeSettings.TabStops : null;
				DocumentSettings docSettings = _pnode.Document.RootNode.Settings;
				// Uses the document's default tab stop when document settings exist, otherwise the
				// library default.
				_defTabExtent = docSettings != null ? docSettings.DefaultTabStop : RichTextDocument.DefaultTabStopExtent;
			}

			#endregion Constructor

			#region Base Class Overrides

			protected virtual bool InitializesMarginsAndBorders { get { return true; } }

			#endregion Base Class Overrides

			#region Methods

			/// <summary>
			/// Finishes one line: arranges its content at the given height, runs the callback,
			/// fixes the line width and then builds tab leader text from each tab's final width. It
			/// returns false only when ProcessLineCompletedCallback does. lines defaults to the
			/// paragraph's own collection. The last-line flag is read before arranging, and a line
			/// that was not last starts a new line for the group at the current cursor.
			/// </summary>
			internal bool ArrangeContentWithinLine(RichTextLine line, Extent lineHeight, ParagraphLineCollection lines, bool rearrange = false, Func<RichTextLine, bool> lineCompletedCallback = null)
			{
				if (lines == null)
					lines = _pnode._lines;

				bool isLastLineInParagraph = line.IsLastLineInParagraph;

				this.ArrangeContentHelper(line, lineHeight, lines, rearrange);

				if (!this.ProcessLineCompletedCallback(line, lines, lineCompletedCallback))
					return false;

				line.VerifyLineWidth();

				for (int i = line.Count, j = 0; j < i; j++)
				{
					RichTextLineContent content = line[j];

					if (content.RawContent is TabContent)
					{
						TabContent tc = content.RawContent as TabContent;
						tc.InitialzeLeaderText(content.OverallWidth, content.Group._font, _metricsProvider);
					}
				}

				// if the number of members in the last group added to the
				// processing list is equal to the currently processing group's
				// max content items count then we need to start a new line
				if (isLastLineInParagraph == false &&
					_linePassGroupIndex < _pnode._groups.Array.Length)
				{
					this.CreateNewLineHelper(_pnode._groups.Array[_linePassGroupIndex], lines);
				}

				return true;
			}

			/// <summary>
			/// Returns true at once when there are no child nodes. Otherwise it lays out the
			/// paragraph's own lines and, on success, fixes the last line with forced height
			/// invalidation. False means only that the time keeper ran out.
			/// </summary>
			internal virtual bool LayoutLines(LayoutNodeBase.TimeKeeper timeKeeper)
			{
				LayoutNodeCollection children = _pnode.ChildNodes;
				if (children == null)
					return true;

				bool retValue = this.LayoutLinesHelper(timeKeeper, _pnode._lines, null);

				if (retValue)
					_pnode.VerifyLastLine(this, true);

				return retValue;
			}

			/// <summary>
			/// Wraps the paragraph's groups into lines, item by item, starting from the saved
			/// cursor, which requires groups already built into _pnode._groups. It returns false
			/// only on a timeout, which leaves the cursor for the next call. It returns true both
			/// when every group is placed and when a line callback or a spacer line stops the pass.
			/// </summary>
			internal bool LayoutLinesHelper(LayoutNodeBase.TimeKeeper timeKeeper, ParagraphLineCollection lines, Func<RichTextLine, bool> lineCompletedCallback)
			{
				List<RichTextLineContentData> contentToAppend = new List<RichTextLineContentData>();
				_linePassCurrentLineHeight = new Extent();
				bool isTheFirstLine = true;

				// main loop
				while (_linePassGroupIndex < _pnode._groups.Count)
				{
					int lineContentCountBeforeGroup = 0;
					RichTextContentGroupBase group = _pnode._groups.Array[_linePassGroupIndex];
					FontSpecification font = group.Font;

					// this is not an interaction, we need to create the first
					// line in the paragraph since it is not managed like the
					// other lines.
					if (_linePassLine == null)
					{
						_linePassLineIndex = -1; // makes sure callbacks happen on the line we should process next
						if (this.CreateNewLineHelper(group, lines))
							lineContentCountBeforeGroup = _linePassLine._contentItems.Count;
						else
							lineContentCountBeforeGroup = 0;
					}

					// A negative content index skips this group's items and moves on to the next
					// group.
					if (_linePassGroupContentIndex >= 0)
					{
						while (_linePassGroupContentIndex < group._contentItems.Count)
						{
							// calculate the overall width of the current content
							RichTextGroupContentItem item = group._contentItems.Array[_linePassGroupContentIndex];
							RichTextLineContentData newContent = new RichTextLineContentData();
							newContent._group = group;
							newContent._contentItemIndexInGroup = _linePassGroupContentIndex;
							ParagraphLayoutNode.LayoutHelperBase.AvailableLineContentArea? nextAvailableLineContentArea = null;
							contentToAppend.Clear();
							Extent groupHeight = group.GetHeight(_isDropCap, true);

							if (_isDropCap)
							{
								// drop cap characters need to be lowered slightly so they line up nicely
								groupHeight += new Extent(font.DropCapVerticalOffset.LogicalPixels * 0.5d, ExtentUnitType.LogicalPixels);
							}

							Extent itemWidth = RichTextGroupContentItem.CalculateOverallWidth(font, 1, item);

							bool isFirstContentOnLine = ((_linePassLine == null || _linePassLineContentIndex == 0) ||
								(_linePassLineContentIndex == 1 && (_linePassLine[0].TrailingSpaces == 0 || _linePassLine[0].Content == null)));
							bool contentIsNewLine = item.UnderlyngContent == RichTextGroupContentItem.NewLineContentMarker;
							// The item may go on the line if any of these holds: it is the first
							// content, it is a new line, there is no line yet, the line is still
							// within the items it held before this group, or the item fits. With a
							// constraint of 9000 and an offset of 8800, a width of 150 fits and
							// 250 does not.
							bool appendAllowed = isFirstContentOnLine ||
								contentIsNewLine ||
								_linePassLine == null ||
								_linePassLineContentIndex <= lineContentCountBeforeGroup ||
								(item._width + _linePassCurrentLineOffsetX <= _constraintX);

							// don't check for word wrap if the last content was a new line
							if (appendAllowed && !contentIsNewLine && !_linePasslastContentWasNewLine)
							{
								// calculate the width of the word starting on the current content item
								Extent textLength;
								Extent widthOfFirstChar;
								Extent widthOfFirstSpace;

								// Measures the whole word that starts at this item.
								// contentToAppend, cleared above, is passed in and later read as
								// that word's items, along with its text length, first character
								// width and first space width.
								Extent nextWordWidth = this.CalculateNextWordWidth(group, _linePassGroupContentIndex, contentToAppend, out textLength, out widthOfFirstChar, out widthOfFirstSpace);

								// if this line has tabs with weird alignment then
								// we may need to adjust offsets
								if (_linePassLastTab.HasValue &&
									_linePassLastTabLineIndex >= 0 &&
									_linePassLastTab.Value.Alignment != TabStopAlignment.Left &&
									_linePassLastTab.Value.Alignment != TabStopAlignment.Bar &&
									_linePassLine.Count > 0 &&
									_linePassLine[_linePassLastTabLineIndex].IsTab &&
									_linePassLastTabGroup != null &&
									_linePassLastTabGroupContentIndex >= 0 &&
									_linePassLastTabGroupContentIndex < _linePassLastTabGroup._contentItems.Count)
								{
									int lc = _linePassLine.Count - 1;
									Extent tabWidth = _linePassLastTabGroup._contentItems.Array[_linePassLastTabGroupContentIndex]._width;
									Extent? tabWidthNeeded = null;

									switch (_linePassLastTab.Value.Alignment)
									{
											// if end we need to shift the tab forward exactly the width
											// needed to have the content line up with the tab stop
										case TabStopAlignment.End:
											tabWidthNeeded = Extent.Max(tabWidth - (nextWordWidth + widthOfFirstSpace), new Extent());
											break;
										// if decimal we need to calculate the width up to the decimal within
											// the current "word". if it's in this content then shift to that point.
											// if not, then we need to shift only enough for the content to line up
											// with the tab stop
										case TabStopAlignment.Decimal:
											if (_linePassWasDecimalSeparatorFound)
												tabWidthNeeded = Extent.Max(tabWidth - widthOfFirstChar, new Extent());
											else
												tabWidthNeeded = Extent.Max(tabWidth - (nextWordWidth + widthOfFirstSpace), new Extent());
											break;
										case TabStopAlignment.Center:
											tabWidthNeeded = Extent.Max(new Extent(tabWidth.Emus - (nextWordWidth + widthOfFirstSpace).Emus / 2d, ExtentUnitType.Emus), new Extent());
											break;
									}

									if (tabWidthNeeded.HasValue)
									{
										// The change, for example 100 minus 400 giving -300, is
										// applied to the tab item's width. Leader text is rebuilt
										// from the new width, and every later item on the line and
										// the running offset shift by the same amount.
										Extent delta = tabWidthNeeded.Value - tabWidth;
										_linePassLastTabGroup._contentItems.Array[_linePassLastTabGroupContentIndex]._width += delta;

										var tc = _linePassLastTabGroup._contentItems.Array[_linePassLastTabGroupContentIndex]._content as TabContent;
										if (tc != null)
											tc.InitialzeLeaderText(_linePassLastTabGroup._contentItems.Array[_linePassLastTabGroupContentIndex]._width, _linePassLastTabGroup._font, _metricsProvider);

										for (int j = lc; j > _linePassLastTabLineIndex; j--)
											_linePassLine._contentItems.Array[j]._offsetX += delta;

										_linePassCurrentLineOffsetX += delta;
									}
								}

								// look ahead until we come to a location that has enough room to place the word
								bool avoidWordWrapping = true;

								// reset the next available spot for this new look ahead
								while (true)
								{
									if (_floatingBlockCache == null)
									{
										nextAvailableLineContentArea = new ParagraphLayoutNode.LayoutHelperBase.AvailableLineContentArea(new Extent(), _constraintX);
									}
									else
									{
										if (isTheFirstLine)
										{
											_floatingBlockCache.ResetNextAvailable();
											isTheFirstLine = false;
										}

										// find next available "content area" to the far right of the
										// current offset.
										if (nextAvailableLineContentArea == null)
											nextAvailableLineContentArea = _floatingBlockCache.GetNextAvailableContentArea(_linePassLine, textLength);

										// if there is no next content area anywhere then we need to end the line
										if (nextAvailableLineContentArea == null)
										{
											Extent heightOfSpacerTop = _floatingBlockCache.NextAvailableOffsetY != null ? _floatingBlockCache.NextAvailableOffsetY.Value - _linePassLine.RelativeOffsetY : _linePassCurrentLineHeight;
											if (!this.InsertSpacerLine(lines, lineCompletedCallback, heightOfSpacerTop))
												return true;

											isTheFirstLine = true;
											continue;
										}

										isTheFirstLine = true;
									}

									// An empty line normally takes any word. When the cache still
									// has other areas, the line is treated as not empty so the
									// word must fit the area.
									bool isLineEmpty = _linePassLineContentIndex == 0 || (_linePassLineContentIndex == 1 && (_linePassLine[0].TrailingSpaces == 0 || _linePassLine[0].Content == null));
									// if the line is empty then we don't need this check - we can always
									// put content down on an empty line regardless if it will fit within
									// the constraint
									if (isLineEmpty && _floatingBlockCache != null && _floatingBlockCache.HasAdditionalAreas)
										isLineEmpty = false;

									// The word fits when the area's end reaches the offset plus
									// the word width. An area from 0 to 9000 with offset 8000
									// takes a word of 800, since 9000 is at least 8800. The new
									// offset is the later of the current offset and the area
									// start, and it must still be within the constraint.
									if (isLineEmpty ||
										(nextAvailableLineContentArea.Value._offsetX + nextAvailableLineContentArea.Value._width) >= _linePassCurrentLineOffsetX + nextWordWidth)
									{
										Extent newLineOffset = Extent.Max(_linePassCurrentLineOffsetX, nextAvailableLineContentArea.Value._offsetX);
										appendAllowed = isLineEmpty || (newLineOffset + nextWordWidth <= _constraintX);
										if (!appendAllowed) // this is to handle floating blocks where the first available empty/sparse area is still wider than the constraint
											break;

										_linePassCurrentLineOffsetX = newLineOffset;
										nextAvailableLineContentArea = null;

										if (contentToAppend.Count <= 0)
											break; // break from main lookahead loop

										// we are able to fit these full words that we're going to append
										for (int j = 0; j < contentToAppend.Count; j++)
										{
											RichTextLineContentData rrtlcd = contentToAppend[j];
											newContent = rrtlcd;
											item = rrtlcd._group._contentItems.Array[rrtlcd._contentItemIndexInGroup];
											itemWidth = RichTextGroupContentItem.CalculateOverallWidth(rrtlcd._group._font, 1, item);
											contentIsNewLine = item.UnderlyngContent == RichTextGroupContentItem.NewLineContentMarker;

											RichTextContentGroupBase prevGroup = group;
											group = rrtlcd._group;
											if (group != prevGroup)
											{
												Extent groupHeightNow = group.GetHeight(_isDropCap, false);
												if (groupHeightNow > _linePassCurrentLineHeight)
													_linePassCurrentLineHeight = groupHeightNow;
											}

											if (j < contentToAppend.Count - 1)
											{
												itemWidth = RichTextGroupContentItem.CalculateOverallWidth(rrtlcd._group._font, 1, rrtlcd._group._contentItems.Array[rrtlcd._contentItemIndexInGroup]);
												this.AppendContentToLine(rrtlcd, itemWidth);
											}
											else
											{
												_linePassGroupIndex = _pnode.GetIndexOfGroup(rrtlcd._group);
												_linePassGroupContentIndex = rrtlcd._contentItemIndexInGroup;
											}
										}

										break; // break from main lookahead loop
									}
									else
									{
										// if the content can't fit within the bounds of the current area then
										// we need to check the next one.
										nextAvailableLineContentArea = null;
										// A word that does not fit tries the next area when the
										// cache has more. Otherwise the line is finished. With a
										// floating cache, the first such failure retries the
										// lookahead once on the new line, and after that the word
										// is placed even if it overflows.
										if (_floatingBlockCache != null && _floatingBlockCache.HasAdditionalAreas)
										{
											isTheFirstLine = false;
										}
										else
										{
											// if the content does not fit within the bounds of the line then we need to end
											// the current line and create a new one
											if (!this.ArrangeContentWithinLine(_linePassLine, _linePassCurrentLineHeight, lines, false, lineCompletedCallback))
												return true;

											lineContentCountBeforeGroup = 0;

											// breaking from the lookahead loop to place the content on the next line
											// gracefully handles the case where a word is greater than one "line" in width.
											if (_floatingBlockCache != null && avoidWordWrapping)
											{
												avoidWordWrapping = false;
												continue;
											}
											else
											{
												break;
											}
										}
									}
								}
							}

							nextAvailableLineContentArea = null;
							// don't append to non empty line
							if (_linePasslastContentWasNewLine &&
								_linePassLineContentIndex > 0 &&
								appendAllowed)
							{
								appendAllowed = false;
							}

							_linePasslastContentWasNewLine = contentIsNewLine;

							if (appendAllowed)
							{
								// set the current heights
								if (groupHeight > _linePassCurrentLineHeight)
									_linePassCurrentLineHeight = groupHeight;
							}
							else
							{
								// if the content can't fit within the bounds of the line then we need to end
								// the current line and create a new one
								if (!this.ArrangeContentWithinLine(_linePassLine, _linePassCurrentLineHeight, lines, false, lineCompletedCallback))
									return true;

								lineContentCountBeforeGroup = 0;
								isTheFirstLine = true;

								if (_floatingBlockCache != null)
								{
									_floatingBlockCache.ResetNextAvailable();

									ParagraphLayoutNode.LayoutHelperBase.AvailableLineContentArea? available = _floatingBlockCache.GetNextAvailableContentArea(_linePassLine, groupHeight);

									if (available != null)
									{
										_linePassCurrentLineOffsetX = available.Value._offsetX;
									}
								}
							}

							// append the next actual content item to the current line
							this.AppendContentToLine(newContent, itemWidth);

							_linePassGroupContentIndex++;
							lineContentCountBeforeGroup = 0;

							if (timeKeeper.IsTimedOut)
								return false;
						}
					}

					// The next group always starts at its first item.
					_linePassGroupIndex++;
					_linePassGroupContentIndex = 0;
				}

				// the current line is done
				if (_linePassLine != null)
				{
					// complete the processing
					_linePassLine.IsLastLineInParagraph = true;
					// The final line is flagged as last and arranged. Its callback result does not
					// change the return value.
					this.ArrangeContentWithinLine(_linePassLine, _linePassCurrentLineHeight, lines, false, lineCompletedCallback);
					return true;
				}

				return true;
			}

			/// <summary>
			/// Turns the paragraph's runs into content groups. With no children the lines are
			/// cleared. The first call, when there is no current run, sets up the groups and starts
			/// at the first run. A call after a timeout resumes at the saved run. Hidden runs are
			/// skipped, and cleanup and kerning run only once every run is done.
			/// </summary>
			internal bool ProcessGroups(LayoutNodeBase.TimeKeeper timeKeeper)
			{
				LayoutNodeCollection children = _pnode.ChildNodes;
				if (children == null)
				{
					_pnode._lines.Clear();
					return true;
				}

				if (_currentRun == null)
				{
					this.InitializeGroups();
					_currentRun = (RunLayoutNode)_pnode.GetRelativeRunNode(true, null, false);
					_currentRunChildIndex = 0;
				}

				while (_currentRun != null)
				{
					CharacterSettings charSettings = _currentRun.SettingsResolved;

					if (_currentRun.IsVisible &&
						!this.ProcessVisibleRun(timeKeeper, _currentRun, charSettings))
					{
						return false;
					}

					_currentRun = (RunLayoutNode)_pnode.GetRelativeRunNode(true, _currentRun, false);
					_currentRunChildIndex = 0;
				}

				this.CleanupGroups();
				this.ApplyKerningAdjustments();
				return true;
			}

			/// <summary>
			/// Adds one item to the current group and returns the group holding it. Requires a
			/// current group, and a current leaf node when updateLeafInfo is true. When the group
			/// already holds MaxContentItemsPerGroup items, a settings clone becomes the new
			/// current group, and a leaf with no items yet starts at it.
			/// </summary>
			protected virtual RichTextContentGroupBase AddGroupContent(RichTextGroupContentItem item, bool updateLeafInfo = true)
			{
				RichTextContentGroupBase retValue;

				// if the current group can't hold any more content then create a new one
				if (_currentGroup._contentItems.Count >= LayoutManagerBase.MaxContentItemsPerGroup)
				{
					retValue = _currentGroup.CloneSettings();
					this.AddGroup(retValue);

					if (updateLeafInfo && _currentLeafNode._totalContentItems == 0)
					{
						_currentLeafNode._firstGroup = retValue;
						_currentLeafNode._firstContentIndexInGroup = 0;
					}
				}

				if (updateLeafInfo)
					_currentLeafNode._totalContentItems++;

				// handle caps settings
				if ((_currentGroup._characterSettings.AllCaps == true || _currentGroup._characterSettings.SmallCaps == true))
				{
					string itemText = item._content as string;
					if (!string.IsNullOrEmpty(itemText))
					{
						string upperText = itemText.ToUpper();
						item._content = new ModifiedTextWithKerning(upperText, itemText);
						item._width = new Extent(_metricsProvider.GetTextWidth(upperText, _currentGroup.Font), ExtentUnitType.LogicalPixels);
					}
				}

				_currentGroup._contentItems.Add(item);
				_currentGroupContentIndex++;

				return _currentGroup;
			}

			/// <summary>
			/// Makes the group current, appends it to the paragraph's list and stores its list
			/// index on it. The content index is reset to -1 so the next item gets index 0.
			/// </summary>
			protected virtual void AddGroup(RichTextContentGroupBase newGroup)
			{
				_currentGroup = newGroup;
				newGroup._firstLeafNode = _currentLeafNode;
				_pnode._groups.Add(_currentGroup);

				_currentGroupIndex = _pnode._groups.Count - 1;
				_currentGroup._cachedIndexInGroupsList = _currentGroupIndex;
				_currentGroupContentIndex = -1;
			}

			#endregion Methods
		}

		#endregion Nested Data Structures
	}
}
