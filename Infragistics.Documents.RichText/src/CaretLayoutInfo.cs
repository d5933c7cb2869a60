using System;
using System.Linq;
using System.Windows;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Computes the caret's top-left point, height, font and adjusted document offset for a
	/// position within a block's laid-out lines.
	/// </summary>
	internal struct CaretLayoutInfo
	{
		#region Private variables

		private BlockLayoutNode _pNode;
		private RichTextLine _line;
		private int _documentOffset;
		private int _lineIndex;
		private int _lineContentIndex;
		private Point _overallTopLeftCaretPoint;
		private double _caretHeight;
		// The height of the content at the caret position.
		//
		private double _contentHeight;

		private FontSpecification _font;
		private HighlightColor? _highlightColor;

		#endregion //Private variables

		#region Constructor

		internal CaretLayoutInfo(BlockLayoutNode pNode, int lineIndex, int lineContentIndex, int documentOffset, int documentOffsetRemaining, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
		{
			_pNode = pNode;
			_documentOffset = documentOffset;
			bool isLastLine = false;

			// A negative line index, or a block with no lines, puts the caret on the first line;
			// with no lines, _line stays null.
			if (lineIndex < 0 || _pNode.LineCount == 0)
			{
				_lineIndex = 0;
				_line = _pNode.LineCount > 0 ? _pNode.GetLineAtIndex(0) as RichTextLine : null;
				// The line could start with a list number field so we start after it.
				//
				_lineContentIndex = _line != null ? _line.FirstNonListNumberIndex : 0;
			}
			else
			{
				// An index past the end clamps to the last content of the last line, and
				// isLastLine later adds that content's width.
				if (lineIndex >= _pNode.LineCount)
				{
					isLastLine = true;
					_lineIndex = _pNode.LineCount - 1;
					_line = _pNode.GetLineAtIndex(_lineIndex) as RichTextLine;
					_lineContentIndex = _line._contentItems.Count - 1;
				}
				else
				{
					_lineIndex = lineIndex;
					_line = _pNode.GetLineAtIndex(lineIndex) as RichTextLine;
					_lineContentIndex = lineContentIndex;

					// A negative content index means we have to be at the first possible
					// navigation index, e.g. when the list bullet/number is the first content of the line.
					//
					if (_lineContentIndex < 0 && _line != null)
						_lineContentIndex = _line.FirstNonListNumberIndex;
				}
			}

			// check to see if we want to reposition the caret at the end of the line if documentOffsetRemaining 
			// is 0 because we want to stop navigating towards the end of the line, or if at the start of the line
			// and the offset changed and we just returned from the previous logical line
			RichTextLineContent? lastContent = null;

			if (_line != null)
			{
				// If the documentOffsetRemaining parameter is 0 and the line
				// starts with the list number field then the target is actually
				// the previous line.
				if (context == LayoutManagerBase.CaretContext.EndOfLine ||
					context == LayoutManagerBase.CaretContext.StartOfLine)
				{
					// With no characters left and the caret at or before the list number, the
					// position belongs to the end of the previous line, so the offset is wound
					// back to it.
					if (_lineIndex > 0 && documentOffsetRemaining == 0 &&
						_lineContentIndex <= _line.FirstNonListNumberIndex)
					{
						// Decrement the offset to the line by the number of remaining characters.
						//
						if (_lineContentIndex > 0)
							documentOffset -= _line.GetDocumentOffsetCount(true, false, _lineContentIndex);

						_lineIndex--;
						_line = _pNode.GetLineAtIndex(_lineIndex) as RichTextLine;
						_lineContentIndex = _line.FirstNonListNumberIndex;

						documentOffset -= _line.GetDocumentOffsetCount(true, false);
					}

					// This dereferences _line before the null checks below; _line is already known
					// to be non-null inside this branch.
					int index = _line.Count - 1;
					if (context == LayoutManagerBase.CaretContext.EndOfLine && _line != null)
					{
						// The trailing new line or paragraph mark is not the real content of the
						// line so the caret is positioned before it
						if (_line[index].IsNewLineOrParagraphMark)
							index--;
					}

					if (index >= 0 && _line != null)
					{
						// Rewinds the offset to the start of the line so the end-of-line or
						// start-of-line target can be added back.
						documentOffset -= documentOffsetRemaining + _line.GetDocumentOffsetCount(false, false, _lineContentIndex);

						if (context == LayoutManagerBase.CaretContext.EndOfLine)
						{
							lastContent = _line[index];

							// Trailing spaces are excluded here and added back through lastContent
							// at the end.
							documentOffset += _line.GetDocumentOffsetCount(false, false) - lastContent.Value.TrailingSpaces;
							_lineContentIndex = index;
							documentOffsetRemaining = lastContent.Value.ContentOffsetCount;
						}
						else
						{
							// move it just after the list number field if the line has one
							_lineContentIndex = _line.FirstNonListNumberIndex;
							documentOffsetRemaining = 0;
						}

						_documentOffset = documentOffset;
					}
				}
			}

			CharacterSettings commonSettings = null;

			RichTextDocument doc = _pNode.Document;
			// At a paragraph or line mark at the end of a selection, the formatting is taken from
			// the character before it.
			bool useEndOfContentSelectionRules = context == LayoutManagerBase.CaretContext.EndOfSelection && documentOffsetRemaining > 0 && _line != null && _line[_lineContentIndex].IsNewLineOrParagraphMark;

			if (doc != null)
			{
				int docOffset = _documentOffset;

				if (useEndOfContentSelectionRules && docOffset > 0)
					docOffset--;

				// when we're at the transition between two elements the formatting of the runs
				// on either side of the boundary may be different and we want to take both into consideration
				commonSettings = doc.GetCommonCharacterSettings(new DocumentSpan(docOffset, 0), false);
			}

			FontSpecification fontCurrent = null;
			RichTextLineContent? lineContent = null;
			// 'a' is used as the sample character when the content has no navigable text.
			char contentChar = 'a';
			if (_line != null && _lineContentIndex >= 0 && _lineContentIndex < _line._contentItems.Count)
			{
				lineContent = _line[_lineContentIndex];

				if (string.IsNullOrEmpty(lineContent.Value.TextForNavigation) == false)
					contentChar = lineContent.Value.TextForNavigation[0];

				fontCurrent = FontSpecificationCache.Instance.GetFont(_pNode.Document, _pNode.LayoutManager.MetricsProvider, lineContent.Value.CharacterSettings, contentChar);

				if (commonSettings == null)
					commonSettings = lineContent.Value.CharacterSettings;
			}

			if (commonSettings == null)
				commonSettings = ((ParagraphNode)_pNode.DocumentNode).RunSettingsResolved;

			// If we provided the settings override then we want to compare with the specified settings, not the document's
			if (settingsOverride != null)
			{
				CharacterSettings mergedSettings = new CharacterSettings();
				RichTextObjectBase.PropertyResolver<CharacterSettings> mergedSettingsProperties = new RichTextObjectBase.PropertyResolver<CharacterSettings>(mergedSettings);

				// The override is merged first so that it has precedence over the common settings.
				mergedSettingsProperties.MergeProperties(settingsOverride);
				mergedSettingsProperties.MergeProperties(commonSettings);

				commonSettings = mergedSettings;
			}

			if (lineContent == null)
				_font = FontSpecificationCache.Instance.GetFont(_pNode.Document, _pNode.LayoutManager.MetricsProvider, commonSettings, contentChar);
			else
			{
				// the font for the navigation line might be shared on both sides
				// of the navigation stop so it is based on the common settings
				//
				this._font = FontSpecificationCache.Instance.GetFont(_pNode.Document, _pNode.LayoutManager.MetricsProvider, commonSettings, contentChar);
			}

			// Drop-cap paragraphs use the taller drop-cap height for the caret.
			_caretHeight = _pNode.IsDropCap ? _font.DropCapHeight.LogicalPixels : _font.Height.LogicalPixels;

			double left = _pNode.ContentOverallOffsetX.LogicalPixels;
			double top = _pNode.ContentOverallOffsetY.LogicalPixels;

			if (_line != null)
			{
				top += _line.RelativeOffsetY.LogicalPixels;

				if (_lineContentIndex >= 0 && _line.Count > 0)
				{
					// note - this is assuming the last item will fit in the length of the line minus
					// the trailing spaces which is true because it will wrap until proven otherwise.
					int clampedIndex = Math.Min(_lineContentIndex, _line.Count - 1);
					var lc = _line[clampedIndex];

					_contentHeight = lc.Height.LogicalPixels;
				}
				else
				{
					_contentHeight = _caretHeight;
				}
			}
			else
			{
				_contentHeight = _caretHeight;
			}

			if (lineContent != null)
			{
				left += lineContent.Value.RelativeOffsetX.LogicalPixels;

				RichTextLineContent effectiveContent;

				// We need to use the previous content if we're navigating within text
				// and have a font change
				if (_lineContentIndex > 0 && _line != null && (object)_font != (object)fontCurrent)
				{
					effectiveContent = _line[_lineContentIndex - 1];
				}
				else
				{
					effectiveContent = lineContent.Value;
				}

				// Subscript text moves the caret down; otherwise the caret follows the
				// vertical offset of the content
				if (settingsOverride != null && settingsOverride.VerticalAlignment.HasValue)
				{
					if (settingsOverride.VerticalAlignment.Value == RunVerticalAlignment.Subscript)
						top += (new Extent(_font.Height.LogicalPixels * .55, ExtentUnitType.LogicalPixels)).LogicalPixels;
				}
				else if (effectiveContent.RelativeOffsetY.Emus > 0)
				{
					top += effectiveContent.RelativeOffsetY.LogicalPixels;
				}

				// We need to use the height of the content we're next to when it is other
				// content (like an inline shape)
				//
				if (effectiveContent.Group as OtherContentGroup != null)
					top += effectiveContent.Height.LogicalPixels - _font.Height.LogicalPixels;
			}

			if (lineContent != null)
			{
				if (isLastLine)
				{
					if (false == lineContent.Value.IsNewLineOrParagraphMark)
					{
						left += lineContent.Value.OverallWidth.LogicalPixels;
					}
				}
				else if (documentOffsetRemaining > 0)
				{
					string textForNavigation = lineContent.Value.TextForNavigation;
					if (false == string.IsNullOrEmpty(textForNavigation))
					{
						// If the whole text is consumed, the caret moves past it; otherwise it is
						// measured partway through the text.
						if (textForNavigation.Length <= documentOffsetRemaining)
						{
							documentOffsetRemaining -= textForNavigation.Length;

							// We are wanting to use the width of the content w/o the right bearing so
							// that the width measures the width of the actual text and doesn't include
							// the extra space.
							left += lineContent.Value.ContentWidth.LogicalPixels;
						}
						else
						{
							IRichTextMetricsProvider metricsProvider = _pNode.LayoutManager.MetricsProvider;
							left += metricsProvider.GetOffsetFromCharacterIndex(textForNavigation, _font, documentOffsetRemaining);
							documentOffsetRemaining = 0;
						}
					}
					else
					{
						left += lineContent.Value.ContentWidth.LogicalPixels;
						documentOffsetRemaining -= lineContent.Value.ContentOffsetCount;
					}
				}

				// If there are no more document offsets but we are supposed to count the spaces at the end,
				// we have to stop the loop so we just adjust the offset if possible
				if (documentOffsetRemaining > 0)
				{
					// If at the end of a line contents and dealing with the number of remaining 
					// offsets count then we add the width of a space for each remaining character.
					if (isLastLine)
					{
						// On the last line, every remaining offset is treated as one space width
						// past the content.
						left += _font.WidthOfSpace.LogicalPixels * documentOffsetRemaining;
					}
					else if (lineContent.Value.TrailingSpaces > 0)
					{
						// Otherwise the advance is capped at the content's trailing spaces.
						left += _font.WidthOfSpace.LogicalPixels * Math.Min((int)lineContent.Value.TrailingSpaces, documentOffsetRemaining);
					}
				}

				// If the content had trailing spaces which we skipped since our index wasn't on the content but later than it,
				// then we need to locate it at the end of the current content
				if (lastContent.HasValue)
				{
					left += lastContent.Value.TrailingSpaceWidth.LogicalPixels;
					// The offset from the beginning of the line has to be taken into account
					// when setting the document offset.
					//
					_documentOffset = documentOffset + lastContent.Value.TrailingSpaces;
				}
			}

			// Keep the caret within the bounds of a clipped table cell.
			//
			var parentCell = _pNode as ParagraphLayoutNode == null ? null : ((ParagraphLayoutNode)_pNode).ParentCell;

			// check to see if the cell is being clipped
			if (parentCell != null && parentCell.IsContentClipped)
			{
				// set the points right to the end of the clipRect
				left = Math.Min(left, parentCell.OverallRect.Value.Right);
			}

			// This can result in caret locations being reported as negative
			// so we should clamp at 0 at least
			_overallTopLeftCaretPoint = new Point(left, Math.Max(top, 0d));
			
			// This is read from commonSettings, including any merged override.
			_highlightColor = commonSettings.HighlightColor;
		}

		#endregion //Constructor

		#region Properties

		#region Public Properties

		internal double CaretHeight
		{
			get { return _caretHeight; }
		}

		internal double ContentHeight
		{
			get { return _contentHeight; }
		}

		internal HighlightColor? HighlightColor
		{
			get { return _highlightColor; }
		}

		internal int DocumentOffset
		{
			get
			{
				return _documentOffset;
			}
		}

		internal FontSpecification Font
		{
			get
			{
				return _font;
			}
		}

		internal IRichTextLine Line
		{
			get
			{
				return _line;
			}
		}

		internal int LineIndex
		{
			get
			{
				return _lineIndex;
			}
		}

		internal int LineContentIndex
		{
			get
			{
				return _lineContentIndex;
			}
		}

		internal Point OverallTopLeftCaretPoint
		{
			get
			{
				return _overallTopLeftCaretPoint;
			}
		}

		internal BlockLayoutNode LayoutNode
		{
			get
			{
				return _pNode;
			}
		}

		#endregion //Public Properties

		#endregion //Properties

		#region Methods

		#region Public Methods

		public override string ToString()
		{
			return string.Format("Caret info, OverallTopLeft: {0}, DocOffset: {1}, Height: {2}", _overallTopLeftCaretPoint, _documentOffset, _caretHeight);
		}

		#endregion //Public Methods

		#endregion //Methods
	}
}
