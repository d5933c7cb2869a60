using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Core;
using Infragistics.Documents.RichText.Errors;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace Infragistics.Documents.RichText
{
    internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
    {
        #region LayoutHelperBase Class

        private abstract partial class LayoutHelperBase
        {
            internal static readonly Extent MAX_LINE_WIDTH = new Extent( 21, ExtentUnitType.Inch );
            internal static readonly Extent MAX_TEXT_ITEM_WIDTH = new Extent( 7.0 / 2, ExtentUnitType.Inch );

            #region FloatingBlockCache Class

            protected struct AvailableLineContentArea
            {
                internal Extent _offsetX;
                internal Extent _width;
                internal AvailableLineContentArea ( Extent offsetX, Extent width )
                {
                    _offsetX = offsetX;
                    _width = width;
                }
            }
            protected partial class FloatingBlockCache
            {
                private const double DefaultFloatingBlockCacheHeight = 200; // in Pixels
                private const double MinimumAvailableAreaWidth = 4; // in Pixels

                private List<FloatingBlockInfoBase> _lineIntersectingBlocks = new List<FloatingBlockInfoBase>();
                private ParagraphLayoutNode.LayoutHelperBase _owner;
                private List<FloatingBlockInfoBase> _floatingBlocks;
                private double _floatingBlockCacheOffsetY;
                private double _floatingBlockCacheHeight;

                private double _overallOffsetX;
                private double _overallOffsetY;
                private double _widthConstraint;
                private double _lineListOffsetY;
                private RichTextLine _previousLine;
                private Extent? _nextAvailableOffsetY;
                private int _previousAreaIndex;
                private int _ownerDocOffset;
                private ElasticArray<AvailableLineContentArea> _lineAreas;

                internal FloatingBlockCache ( ParagraphLayoutNode.LayoutHelperBase owner )
                {
                    this._owner = owner;
                    this._overallOffsetX = this._owner._pnode.OverallOffsetX.LogicalPixels;
                    this._overallOffsetY = this._owner._pnode.OverallOffsetY.LogicalPixels;
                    this._widthConstraint = this._owner._constraintX.LogicalPixels;
                    _ownerDocOffset = this._owner._pnode.DocumentNode.GetDocumentOffset();
                }

                internal bool HasAdditionalAreas
                {
                    get { return _previousAreaIndex < _lineAreas.Count - 1; }
                }
                internal double LineListOffsetY
                {
                    get
                    {
                        return _lineListOffsetY;
                    }
                    set
                    {
                        _lineListOffsetY = value;
                    }
                }
                internal Extent? NextAvailableOffsetY
                {
                    get { return this._nextAvailableOffsetY; }
                }

                internal AvailableLineContentArea? GetNextAvailableContentArea ( RichTextLine line, Extent lineHeight )
                {
                    if ( line != _previousLine )
                        CacheAvailableAreasForLine( line, lineHeight );

                    if ( _previousAreaIndex >= _lineAreas.Count - 1 )
                        return null;

                    _previousAreaIndex++;
                    return _lineAreas.Array[_previousAreaIndex];
                }

                internal void ResetNextAvailable ()
                {
                    _previousLine = null;
                    _lineAreas.ClearNoRelease();
                }
            }

            #endregion // FloatingBlockCache Class

            /// <summary>
            /// Returns the x position of the next tab stop after offsetX and reports its leader and
            /// the stop itself. When no explicit stop lies further right, it falls back to the
            /// default interval, with no leader and a null stop.
            /// </summary>
            private Extent GetNextTabPosition ( Extent offsetX, FontSpecification font, out TabStopLeader leader, out TabStop? tabStop )
            {
                Extent offsetXMargin;
                if ( !_marginAndBorderThickness.HasValue )
                    offsetXMargin = new Extent();
                else
                    offsetXMargin = _marginAndBorderThickness.Value.Left;
                
                // Tab stop positions are measured from the paragraph's outer edge, so the left
                // margin and border are added here and subtracted again from whatever position is
                // returned.
                offsetX = offsetX + offsetXMargin;

                if ( _tabs != null )
                {
                    int count = _tabs.Count;
                    for ( int i = 0; i < count; i++ )
                    {
                        TabStop item = _tabs[i];

                        // Only the first stop strictly to the right of the current offset is used.
                        // This depends on _tabs being in ascending position order.
                        if ( item.Position > offsetX )
                        {
                            // don't handle things if cleared or vertical
                            switch ( item.Alignment )
                            {
                                // Bar and cleared stops do not take part in positioning, so the
                                // search goes on past them to the next stop.
                                case TabStopAlignment.Bar:
                                case TabStopAlignment.Clear:
                                    continue;
                            }

                            leader = item.Leader;
                            tabStop = item;
                            // The returned position is relative to the content area, the same
                            // origin as the offsetX passed in.
                            return new Extent( item.Position.Twips - offsetXMargin.Twips, ExtentUnitType.Twip );
                        }
                    }
                }

                Extent tempOffset = offsetX + font.WidthOfSpace;
                Extent tempRemainder = tempOffset - _defTabExtent;

                // it appears that microsoft word keeps the width of the tab 
                // at least as wide as 1 space if the space ends at the 
                // def tab intervals
                if ( tempRemainder.LogicalPixels > 0 && tempRemainder.LogicalPixels < 1 )
                    tempOffset -= tempRemainder;

                // Rounds up to the next multiple of the default tab interval, so a tab always
                // advances by at least the width of one space. For example, with a 720 twip
                // interval and a 700 twip offset after the space is added, the factor is 1 and the
                // tab ends at 720 twips less the left margin.
                double factor = Math.Ceiling( (double)tempOffset.Twips / _defTabExtent.Twips );
                leader = TabStopLeader.None;
                tabStop = null;
                return new Extent( factor * _defTabExtent.Twips - offsetXMargin.Twips, ExtentUnitType.Twip );
            }

            /// <summary>
            /// Measures the word that starts at groupContentIndex in group, which may run on across
            /// later groups, and adds each item it takes to tempContentItems. The word ends at a
            /// new line, a tab, other content, a space after text, a word breaking character, or
            /// when adding the next item would pass the max line width.
            /// </summary>
            private Extent CalculateNextWordWidth (
                RichTextContentGroupBase group, 
                int groupContentIndex,
                List<RichTextLineContentData> tempContentItems, 
                out Extent wordHeight,
                out Extent widthBeforeDecimalSeparator,
                out Extent trailingSpacesWidth )
            {
                widthBeforeDecimalSeparator = new Extent();

                // Other content such as an embedded object is always exactly one item, and its own
                // size is the word's size.
                if ( group is OtherContentGroup )
                {
                    RichTextLineContentData lineContentData = new RichTextLineContentData();
                    lineContentData._group = group;
                    lineContentData._contentItemIndexInGroup = 0;
                    tempContentItems.Add( lineContentData );

                    wordHeight = group.GetHeight( false, false );
                    // This width is computed in EMUs, while the text path below uses pixels. Both
                    // are Extents, so the unit does not matter to callers.
                    trailingSpacesWidth = new Extent( group._contentItems.Array[0]._trailingSpaces * group._font.WidthOfSpace.Emus, ExtentUnitType.Emu );
                    return group._contentItems.Array[0]._width;
                }

                Extent wordWidth = new Extent();
                wordHeight = new Extent();
                trailingSpacesWidth = new Extent();

                int linePassGroupIndex = _pnode.GetIndexOfGroup( group );
                bool hasTextContent = false;
                bool isWordComplete = false;
                int groupCount = _pnode._groups.Count;
                for ( ; linePassGroupIndex < groupCount; linePassGroupIndex++ )
                {
                    group = _pnode.GetGroupAtIndex( linePassGroupIndex );
                    int count = group._contentItems.Count;
                    for ( ; groupContentIndex < count; groupContentIndex++ )
                    {
                        RichTextLineContentData lineContentData = new RichTextLineContentData();

                        RichTextGroupContentItem rtgci = group._contentItems.Array[ groupContentIndex ];

                        lineContentData._group = group;
                        lineContentData._contentItemIndexInGroup = groupContentIndex;

                        string unprocessedContent = rtgci.UnderlyngText;

                        if ( rtgci.UnderlyngContent == RichTextGroupContentItem.NewLineContentMarker || 
                            group is OtherContentGroup ||
                            rtgci.IsTab )
                        {
                            isWordComplete = true;
                            break;
                        }

                        // Measurements do not have to be exact, but we want to fit as much on a line as we can
                        // so the word is compared against the max line width and not the constraint.
                        if (hasTextContent && rtgci.UnderlyngContent != null && wordWidth + rtgci._width > _linePassMaxLineWidth)
                        {
                            isWordComplete = true;
                            break;
                        }

                        tempContentItems.Add( lineContentData );

                        if ( rtgci.UnderlyngContent != null )
                        {
                            wordWidth = wordWidth + rtgci._width;
                            hasTextContent = true;
                        }

                        Extent contentHeight = group.GetHeight( _isDropCap, true );
                        if ( contentHeight > wordHeight )
                            wordHeight = contentHeight;

                        // If we are in a decimal aligned tab and we haven't found the split yet 
                        // then see if we have one in this group item.
                        //
                        if ( !_linePassWasDecimalSeparatorFound && _linePassLastTab.HasValue )
                        {
                            if ( _linePassLastTab.Value.Alignment == TabStopAlignment.Decimal )
                            {
                                // Holds the width measured up to and including the current item.
                                // Once the decimal separator item is found, the flag set on the
                                // next line stops this value from being updated again for the rest
                                // of the tab's content.
                                widthBeforeDecimalSeparator = wordWidth;
                                _linePassWasDecimalSeparatorFound = _decimalSeparator == unprocessedContent;
                            }
                        }

                        if ( rtgci._trailingSpaces > 0 )
                        {
                            FontSpecification font = group.Font;
                            if ( font != null )
                                trailingSpacesWidth = new Extent( rtgci._trailingSpaces * font.WidthOfSpace.LogicalPixels, ExtentUnitType.Pixel );

                            // Spaces that follow text end the word. Their width is returned
                            // separately as trailingSpacesWidth and is not added to wordWidth, so
                            // they may hang past the line end.
                            if ( hasTextContent )
                            {
                                isWordComplete = true;
                                break;
                            }

                            // Spaces that come before any text have nothing to hang from, so they
                            // are counted in the word width.
                            if ( font != null )
                                wordWidth = wordWidth + trailingSpacesWidth;
                        }
                        else
                            trailingSpacesWidth = new Extent();

                        if ( !isWordComplete && unprocessedContent != null && unprocessedContent.Length == 1 && Utilities.IsWordBreakingChar(unprocessedContent[0]) )
                        {
                            // we have check if we can break at that char. 
                            isWordComplete = true;
                            break;
                        }
                    }
                    if ( isWordComplete )
                        break;
                    
                    // Later groups are scanned from their first item. Only the starting group
                    // begins at the index passed in.
                    groupContentIndex = 0;
                }

                return wordWidth;
            }
            /// <summary>
            /// Sets the final horizontal and vertical offsets of each item on a completed line. It
            /// covers list number indenting, full and distributed justification, centre and end
            /// alignment, text alignment, vertical shift, subscript and drop caps, and it widens
            /// the paragraph node when the line is wider than it.
            /// </summary>
            private void ArrangeContentHelper ( RichTextLine line, Extent lineHeight, ParagraphLineCollection lines, bool rearrange )
            {
                line._contentHeight = lineHeight;

                line.IsInDropCap = _isDropCap;

                // A line that was marked as last but does not end with the paragraph mark is not
                // treated as the last line, so justification still applies to it.
                if ( line.IsLastLineInParagraph && line.Count > 0 )
                {
                    if ( !line[line.Count - 1].IsParagraphMark )
                        line.IsLastLineInParagraph = false;
                }

                bool autoJustify = false;
                bool justifyTabs = false;


                // if we are justified paragraph then align end tabs
                switch ( _paragraphAlignment )
                {
                    // In justified paragraphs the last line is not stretched. Instead its tabs are
                    // laid out one after another.
                    case ParagraphAlignment.Full:
                    case ParagraphAlignment.Distibute:
                        autoJustify = !line.IsLastLineInParagraph;
                        justifyTabs = !autoJustify;

                        if ( line.Count > 0 )
                        {
                            if ( line[line.Count - 1].IsParagraphMark )
                                autoJustify = false;
                        }
                        break;
                }


                line._firstContentIndexToJustify = -1;

                line._justifiedSpaceWidthFactor = 1;

                int itemCount = line._contentItems.Count;

                // if first item in line is a list number and there are other items 
                // then we may need to offset the content so that it is under the 
                // actual line indent and not based on the offset for the first 
                // line indent
                if ( rearrange )
                {
                    int listContentIndex = -1;
                    for ( int i = 0; i < itemCount; i++ )
                    {
                        if ( !( line._contentItems.Array[i]._group is ListNumberContentGroup ) )
                            break;

                        listContentIndex = i;
                    }

                    // if the last item is a list number (i.e. any content other than that would 
                    // be after the list number) then we need to offset the list number based on 
                    // the indent and firstlineoffset
                    if ( listContentIndex >= 0 && listContentIndex == itemCount - 2 )
                    {
                        // this case should not exist as we have handled it when setting up the line
                        if ( _pnode.LineCount == 1 && listContentIndex < 0 )
                            line._contentItems.Array[listContentIndex + 1]._offsetX = _firstLineOffsetX;
                        else
                        {
                            // if there is a simple tab or another list number, then we need to 
                            // offset to the indent size otherwise we need to offset to the line 
                            // offset in which case we subtract the line offset since the line 
                            // offset would int eh case of a tab as the list number
                            RichTextLineContent line0 = line[0];
                            Extent offsetXAfterLine0 = line0.RelativeOffsetX + line0.OverallWidth;
                            bool isContentContinuedAfterTab = true;
                            if ( listContentIndex == 1 )
                            {
                                line._contentItems.Array[1]._offsetX = offsetXAfterLine0;

                                // if second content is a tab, move it to the next tab
                                if ( line[1].IsTab )
                                {
                                    RichTextContentGroupBase g = line._contentItems.Array[1]._group;
                                    int contentIndex = line._contentItems.Array[1]._contentItemIndexInGroup;
                                    TabStopLeader leader = TabStopLeader.None;
                                    TabStop? tabStop = null;
                                    Extent nextTab;
                                    // When the list number ends before the hanging indent, the tab
                                    // runs to the indent itself instead of to the next tab stop.
                                    if ( offsetXAfterLine0 <= _subsequentLineOffsetX )
                                        nextTab = _subsequentLineOffsetX;
                                    else
                                        nextTab = this.GetNextTabPosition( offsetXAfterLine0,
                                            line0.Font, out leader, out tabStop );

                                    TabContent tabContent = g._contentItems.Array[contentIndex]._content as TabContent;
                                    if ( tabContent != null )
                                        tabContent.InitializeLeader( leader );

                                    // Half a twip is taken off so that rounding cannot push the
                                    // content past the target stop. The width is clamped at zero.
                                    Extent width = Extent.Max( nextTab - ( offsetXAfterLine0 + new Extent( 0.5, ExtentUnitType.Twip ) ), new Extent() );
                                    g._contentItems.Array[contentIndex]._width = width;

                                    offsetXAfterLine0 += width;
                                }
                                else
                                    offsetXAfterLine0 += line[1].OverallWidth;
                            }
                            else
                                isContentContinuedAfterTab = _listNumberGroup != null && _listNumberGroup._numberSuffix == NumberSuffix.Tab;
                            if ( isContentContinuedAfterTab )
                                line._contentItems.Array[listContentIndex + 1]._offsetX = Extent.Max( offsetXAfterLine0, _subsequentLineOffsetX );
                        }
                    }
                }

                // holds the largest content height for the line
                Extent heightForAlignment = new Extent();


                Extent offsetX = new Extent();

                Extent lineJustifiableContentWidth = new Extent();
                int lastContentIndexInFirstGroup = -1;
                int firstContentIndexInLastGroup = -1;
                int justifiableTextItemCount = 0;
                for ( int i = 0; i < itemCount; i++ )
                {
                    // walk through the contents in the line and determine the 
                    // max height and the offset of the content
                    RichTextLineContentData lcd = line._contentItems.Array[i];
                    RichTextContentGroupBase g = lcd._group;
                    RichTextGroupContentItem rtgci = g._contentItems.Array[lcd._contentItemIndexInGroup];

                    Extent h = lcd._group.GetHeight( _isDropCap, true );

                    CharacterSettings charSettings = lcd._group.CharacterSettings;
                        FontSpecification font = lcd._group._font;
                    Extent contentWidth = RichTextGroupContentItem.CalculateOverallWidth( lcd._group.Font, 1, rtgci );

                    if ( i == 0 )
                        offsetX = line._contentItems.Array[i]._offsetX;
                    else
                    {
                        if ( justifyTabs )
                            line._contentItems.Array[i]._offsetX = offsetX;
                    }

                    string underlyingText = rtgci.UnderlyngText;
                    bool isParaMarkBeforeWrapping = "¶" == underlyingText || "¤" == underlyingText;
                    if ( autoJustify )
                    {
                        bool isTab = "\t" == rtgci.UnderlyngText;

                        bool isNewLine = RichTextGroupContentItem.NewLineContentMarker == rtgci.UnderlyngContent;
                        // A tab or a paragraph mark starts the justifiable run over, so only the
                        // spaces after the last tab on the line are stretched.
                        if ( isTab || isParaMarkBeforeWrapping )
                        {
                            lastContentIndexInFirstGroup = -1;
                            firstContentIndexInLastGroup = -1;
                            justifiableTextItemCount = 0;
                        }
                        else
                        {
                            if ( !isTab && !isNewLine && !isParaMarkBeforeWrapping )
                            {
                                if ( lastContentIndexInFirstGroup < 0 )
                                    lastContentIndexInFirstGroup = i;

                                firstContentIndexInLastGroup = i;
                                // This adds only the trailing space width (the overall width less
                                // the text width). Only spaces are stretched when justifying.
                                lineJustifiableContentWidth = lineJustifiableContentWidth + ( contentWidth - rtgci._width );

                                justifiableTextItemCount += rtgci._trailingSpaces;
                            }
                        }
                    }

                    // Paragraph marks after the first item are left out of line spacing and
                    // alignment height, so the mark's font cannot change the line height.
                    if ( i == 0 || !isParaMarkBeforeWrapping )
                    {
                        if ( _lineSpacing.HasValue )
                        {
                            line._lineSpacingHeight = _lineSpacing.Value.CalculateLineHeight(font);
                        }

                        // For baseline or auto alignment the tallest baseline is kept. For centre
                        // or bottom alignment the tallest full font height is kept. Other content
                        // always uses its own height.
                        if (_textAlignment != ParagraphTextAlignment.Top)
                        {
                            Extent alignmentHeight;

                            if (lcd._group is OtherContentGroup)
                            {
                                alignmentHeight = ((OtherContentGroup)lcd._group)._height;
                            }
                            else
                            {
                                switch (_textAlignment)
                                {
                                    case ParagraphTextAlignment.Bottom:
                                    case ParagraphTextAlignment.Center:
                                        alignmentHeight = font.Height;
                                        break;

                                    case ParagraphTextAlignment.Baseline:
                                    case ParagraphTextAlignment.Auto:
                                    default:
                                        alignmentHeight = font.Baseline;
                                        break;
                                }
                            }

                            if (alignmentHeight > heightForAlignment)
                            {
                                heightForAlignment = alignmentHeight;
                            }
                        }

                    }

                        offsetX = offsetX + contentWidth;
                }



                // now walk through the line again and set the alignment 
                // dependent vertical offset
                for ( int i = 0; i < itemCount; i++ )
                {
                    RichTextLineContentData lcd = line._contentItems.Array[i];
                    FontSpecification font = lcd._group._font;
                    bool isOtherContent = lcd._group is OtherContentGroup;

                    RichTextLineContent lineContent = line[i];
                    TabContent tabContent = lineContent.RawContent as TabContent;

                    // add space for the middle dot character height
                    Extent middleDotHeight = new Extent();
                    if ( tabContent != null && tabContent.Leader == TabStopLeader.MiddleDot )
                    {
                        Extent baseline = font.Baseline;
                        // A middle dot leader is raised by a quarter of the font baseline. For
                        // example, a 16 px baseline gives 4 px.
                        middleDotHeight = new Extent( baseline.LogicalPixels / 4, ExtentUnitType.Pixel );
                    }

                    switch ( _textAlignment )
                    {
                        case ParagraphTextAlignment.Top:
                            line._contentItems.Array[i]._offsetY = middleDotHeight;
                            break;

                        case ParagraphTextAlignment.Auto:
                        default:
                            {
                                // Items are lined up on a shared baseline. Each is pushed down by
                                // the difference between the tallest baseline on the line and its
                                // own baseline.
                                Extent itemBaseline = isOtherContent ?
                                    ( (OtherContentGroup)lcd._group )._height : font.AlignmentBaseline;

                                // Since the height of the run is calculated based on height of fonts with proper leading, 
                                // let's also set the middle dot's height in the correct position to take leading into 
                                // account.
                                // 
                                line._contentItems.Array[i]._offsetY = heightForAlignment - ( itemBaseline + middleDotHeight );
                            }
                            break;

                        case ParagraphTextAlignment.Center:
                            {
                                Extent itemHeight = isOtherContent ?
                                    ( (OtherContentGroup)lcd._group )._height : font.AlignmentHeight;
                                
                                // The center was measured with the height that did not take leading into account and so the 
                                // middle dot may end up not being centered.
                                // 
                                line._contentItems.Array[i]._offsetY = new Extent( ( heightForAlignment - itemHeight ).LogicalPixels / 2 - middleDotHeight.LogicalPixels, ExtentUnitType.Pixel );
                            }
                            break;

                        case ParagraphTextAlignment.Bottom:
                            {
                                Extent itemHeight = isOtherContent ?
                                    ( (OtherContentGroup)lcd._group )._height : font.AlignmentHeight;

                                // Same reasoning as with the center case above. The bottom was measured with the height that 
                                // did not take leading into account and so the middle dot may end up not being in the bottom.
                                // 
                                line._contentItems.Array[i]._offsetY = heightForAlignment - ( itemHeight + middleDotHeight );
                            }
                            break;
                    }

                    CharacterSettings charSettings = lcd._group.CharacterSettings;
                    Extent vertShift = Utilities.GetResolvedValue( charSettings.VerticalOffset, new Extent() );

                    // The vAlign and vShift are applied independently. That is applying the vAlign does not 
                    // accumulate the vShift.
                    //
                    line._contentItems.Array[i]._offsetY -= vertShift;

                    // if we are a subscript then drop the content a bit
                    RunVerticalAlignment resolvedVertAlign = Utilities.GetResolvedValue( charSettings.VerticalAlignment, RunVerticalAlignment.Baseline );
                    if ( resolvedVertAlign == RunVerticalAlignment.Subscript )
                        line._contentItems.Array[i]._offsetY += new Extent( font.Height.LogicalPixels * .55, ExtentUnitType.Pixel );

                    // if this is a drop cap then we need to take the vert offset into account 
                    if ( _isDropCap )
                    {
                        line._contentItems.Array[i]._offsetY = line._contentItems.Array[i]._offsetY - font.DropCapVerticalOffset;

                        // DropCapVerticalOffset calculated in baseline so if all 
                        // characters are lower-case, shift further
                        string text = line[i].Text;
                        // A drop cap made only of lower-case letters is raised a further 75
                        // percent of the drop cap offset, because that offset is measured from
                        // capital letters.
                        if ( !string.IsNullOrEmpty( text ) )
                        {
                            bool hasNonLowerCase = false;
                            for ( int charIndex = 0; charIndex < text.Length; charIndex++ )
                            {
                                if ( !char.IsLower( text[charIndex] ) )
                                {
                                    hasNonLowerCase = true;
                                    break;
                                }
                            }

                            if ( !hasNonLowerCase )
                                line._contentItems.Array[i]._offsetY = line._contentItems.Array[i]._offsetY - new Extent( font.DropCapVerticalOffset.LogicalPixels * .75, ExtentUnitType.Pixel );
                        }
                    }
                }


                // if the output isn't max width or there is a valid requested width, then 
                // we want to positiion the items appropriately based on the align
                Extent semiJustifySpaceWidth = _constraintX - offsetX;
                if ( semiJustifySpaceWidth.Twips > 0 )
                {
                    if ( autoJustify )
                    {
                        // if we can justify then calculate the factor we need to multiply 
                        // the space widths by to fill the constraint width
                        if ( lastContentIndexInFirstGroup >= 0 && firstContentIndexInLastGroup > lastContentIndexInFirstGroup && justifiableTextItemCount > 0 )
                        {
                            // This is the factor that space widths are multiplied by so the line
                            // fills the constraint. For example, 100 twips of spaces with 50 twips
                            // left over gives a factor of 1.5.
                            line._justifiedSpaceWidthFactor = ( lineJustifiableContentWidth + semiJustifySpaceWidth ).Twips / (double)lineJustifiableContentWidth.Twips;
                            line._firstContentIndexToJustify = lastContentIndexInFirstGroup;

                            // make sure to reposition the contents after the first group that can be justified
                            offsetX = line._contentItems.Array[lastContentIndexInFirstGroup]._offsetX;

                            // Items from the first justifiable one onward are placed again,
                            // because their OverallWidth now includes the stretched spaces.
                            for ( int i = lastContentIndexInFirstGroup; i < itemCount; i++ )
                            {
                                line._contentItems.Array[i]._offsetX = offsetX;
                                offsetX = offsetX + line[i].OverallWidth;
                            }
                        }
                    }
                    else if ( itemCount > 0 )
                    {
                        switch ( _paragraphAlignment )
                        {
                            case ParagraphAlignment.Center:
                                {
                                    Extent contentBeginOffsetX;
                                    Extent contentEndOffsetX;

                                    if ( itemCount > 0 )
                                    {
                                        // consider the lead and trailing margins when calculating the actual width of the line content
                                        contentBeginOffsetX = line[0].RelativeOffsetX;
                                        RichTextLineContent lastLineContent = line[ itemCount - 1 ];
                                        contentEndOffsetX = lastLineContent.RelativeOffsetX;
                                        // A trailing new line or paragraph mark is not counted in
                                        // the centred width.
                                        if ( !lastLineContent.IsNewLineOrParagraphMark )
                                            contentEndOffsetX += lastLineContent.OverallWidth;
                                    }
                                    else
                                    {
                                        contentBeginOffsetX = new Extent();
                                        contentEndOffsetX = new Extent();
                                    }

                                    Extent contentWidthConsideringMargins = contentEndOffsetX
                                        - contentBeginOffsetX;

                                    Extent remainingWidth = _constraintX - contentWidthConsideringMargins;
                                    // Half of the width that is left over goes before the content.
                                    // For example, 300 twips of content in a 1000 twip constraint
                                    // starts at 350 twips.
                                    Extent offsetXToStartContent = new Extent( remainingWidth.Twips / 2,
                                        ExtentUnitType.Twip );

                                    offsetX = offsetXToStartContent;
                                    for ( int i = 0; i < itemCount; i++ )
                                    {
                                        line._contentItems.Array[i]._offsetX = offsetX;
                                        offsetX = offsetX + line[i].OverallWidth;
                                    }

                                    offsetX = contentWidthConsideringMargins + offsetXToStartContent;
                                }
                                break;

                            case ParagraphAlignment.End:
                                {
                                    offsetX = _constraintX;
                                    for ( int i = itemCount - 1; i >= 0; i-- )
                                    {
                                        // Items are placed from right to left. The last item's
                                        // trailing whitespace is left out so the visible text
                                        // lines up with the right edge.
                                        Extent itemWidth = i == itemCount - 1 ?
                                            line[i].ContentWidth :  // ignore trailing whitespace on last item
                                            line[i].OverallWidth;
                                        line._contentItems.Array[i]._offsetX = offsetX - itemWidth;
                                        offsetX = offsetX - itemWidth;
                                    }
                                    offsetX = _constraintX;
                                }
                                break;
                        }
                    }
                }

                if ( lines != null )
                    lines.InvalidateAggregateInfoOnLine( line );

                line.VerifyLineWidth();

                // Outside a table cell, the paragraph node is widened to fit a line that is wider
                // than the node, including the paragraph's left and right offsets.
                if ( _parentCell == null
                    && line._width + _paragraphOffsetLeft + _paragraphOffsetRight > _pnode.Width )
                {
                    _pnode.SetWidth( line._width + _paragraphOffsetLeft + _paragraphOffsetRight );
                }
            }


            /// <summary>
            /// Used when we need to go back far enough in the line list to modify content that 
            /// has become invalidated
            /// </summary>
            private void RelayoutLinesHelper ( RelayoutLinesContext context )
            {
                int lastLineIndex = context._lineIndex;
                RichTextLine lastLine = _pnode.GetLineAtIndex( lastLineIndex ) as RichTextLine;

                int oldlinecount = _pnode._lines.Count;
                // measure the total number of items to process.
                //
                int remainingLineContentToProcess = Math.Max( context._lineContentIndex, 0 ) + context._firstChangeIndexOffset + context._changedItemsCount;


                // create a collection for new lines that are to be created
                ParagraphLineCollection lines = new ParagraphLineCollection();

                _linePassLine = null;


                // we may need to walk forward through the lines and make sure the line numbers are proper
                int lineIndex = context._lineIndex;

                // make sure the start group and index are valid
                if ( lastLine._contentItems.Count > 0 )
                {
                    RichTextLineContentData lcd = lastLine._contentItems.Array[ 0 ];

                    // When the line starts at the paragraph mark there is no content position to
                    // resume from, so all lines are laid out again.
                    if ( lcd._group == _pnode.ParagraphMarkGroup )
                    {
                        RelayoutAllLines();
                        return;
                    }
                    _linePassGroupIndex = _pnode.GetIndexOfGroup(lcd._group);
                    _linePassGroupContentIndex = lcd._contentItemIndexInGroup;

                    // When the line's first group is no longer in the paragraph, layout restarts
                    // from the beginning.
                    if ( _linePassGroupIndex < 0 )
                    {
                        _linePassGroupIndex = 0;
                        _linePassGroupContentIndex = 0;
                        RelayoutAllLines();
                        return;
                    }
                }
                else
                {
                    _linePassGroupIndex = context._changeStartGroupIndex;
                    _linePassGroupContentIndex = context._changeStartGroupContentIndex;
                }

                // make sure to initialize the line offset before creating the first new line 
                if ( ( lineIndex > 0 ) && _floatingBlockCache != null )
                    _floatingBlockCache.LineListOffsetY = _pnode.GetLineAtIndex( lineIndex ).RelativeOffsetY.LogicalPixels;

                // CreateNewLineHelper increments this index. Starting at -1 makes the first line
                // 0, which gets the first line indent and list setup, while any later line gets 1
                // and uses the subsequent line indent.
                _linePassLineIndex = lineIndex == 0 ? -1 : 0;

                CreateNewLineHelper( context._changeStartGroup, lines );

                LayoutLinesHelper( LayoutNodeBase.TimeKeeper.Perpetual,
                    lines, delegate( RichTextLine newline )
                    {
                        // Lines are kept until the changed content has been used up. After that,
                        // layout stops at the first new line that matches the old line.
                        if ( remainingLineContentToProcess > 0 )
                        {
                            remainingLineContentToProcess = remainingLineContentToProcess - newline.Count;
                            return true;
                        }

                        return !context.IsNewLineIdenticalToOldLine( newline );
                    } );

                int newLinesCount = lines.Count;
                int linesCount = oldlinecount;
                int reuseOffset = 0;
                int insertedCount = 0;
                int overwrittenCount = 0;
                int reuseInsertedCount = 0;

                // Existing code expects the reuse candidate to be the previous line so we'll 
                // derive that candidate here, since the caller knows that the last one should be used.
                //
                int reuseCandidateIndex = -1;
                if ( null != context._lineToReuse )
                {
                    reuseCandidateIndex = context._lineReuseCandidateIndex;
                    // The number of old lines from the reuse candidate to the end of the list.
                    reuseOffset = Math.Max( linesCount - reuseCandidateIndex, 0 );
                }

                for ( int i = 0; i < newLinesCount; i++ )
                {
                    if ( reuseOffset > 0 && lastLineIndex == reuseCandidateIndex )
                    {
                        // Make sure to insert before the reused line. Otherwise we can have a situation where lines can
                        // get transposed back and forth between two lines.
                        //
                        _pnode._lines.Insert( lastLineIndex, lines[i] );

                        reuseCandidateIndex++;
                        reuseInsertedCount++;
                    }
                    else if ( lastLineIndex < linesCount )
                    {
                        _pnode._lines[lastLineIndex] = lines[i];
                        overwrittenCount++;
                    }
                    else
                    {
                        _pnode._lines.Add( lines[i] );
                        insertedCount++;
                    }

                    lastLineIndex++;
                }

                // When nothing was added at the end, old lines that follow the new ones are
                // removed. With a reuse candidate, only the lines before it are removed. Without
                // one, every line from lastLineIndex to the end is removed.
                if ( insertedCount == 0 )
                {
                    if ( reuseCandidateIndex >= 0 )
                    {
                        for ( int i = Math.Max( reuseCandidateIndex - lastLineIndex, 0 ); i > 0; i-- )
                            _pnode._lines.RemoveAt( lastLineIndex );
                    }
                    else
                    {
                        for ( int i = lastLineIndex; i < _pnode.LineCount; )
                            _pnode._lines.RemoveAt( _pnode.LineCount - 1 );
                    }
                }

                if ( _floatingBlockCache != null )
                    _floatingBlockCache.LineListOffsetY = 0;
            }
            /// <summary>
            /// Used in PreparseContent to help create a new line.
            /// </summary>
            private bool CreateNewLineHelper ( RichTextContentGroupBase group, ParagraphLineCollection lines )
            {
                // Starts a new line and resets the per-line state for line breaking. Returns true
                // only when the paragraph node put the first line's leading content, such as the
                // indent or a list number, into the line.
                _linePassLine = new RichTextLine();

                // for drop cap always request the height for the complete drop cap
                _linePassLine._contentHeight = group.GetHeight( _isDropCap, true );

                lines.Add( _linePassLine );
                _linePassLineIndex++;
                _linePassLineContentIndex = 0;

                _linePassCurrentLineOffsetX = new Extent();
                _linePassCurrentLineHeight = _linePassLine._contentHeight;

                _linePassLastTab = null;
                _linePassLastTabLineIndex = -1;
                _linePassWasDecimalSeparatorFound = false;


                bool nodeInitializedFirstLine = false;

                if ( _linePassLineIndex == 0 )
                {
                    // add the first line width 
                    _linePassCurrentLineOffsetX = _linePassCurrentLineOffsetX + _firstLineOffsetX;

                    // if the layout node doesn't have any groups for the headline, then add one
                    nodeInitializedFirstLine = _pnode.InitializeFirstLine( _linePassLine, this );

                    // if the first group content was added to the line then set the current line offset
                    // and initialize the _linePassLineContentIndex field to indicate that the first line 
                    // is populated 
                    if ( nodeInitializedFirstLine )
                    {
                        // A tab is aligned only when the node put more than one item on the line.
                        if ( _linePassLine.Count > 1 )
                            AlignTab( _linePassLine );

                        _linePassCurrentLineOffsetX = _linePassLine._width;

                        _linePassCurrentLineHeight = _linePassLine._contentHeight;


                        // Initialize the _lineIndex and _contentIndex according to the initialized content.
                        // This is required in cases where the LayoutNodeBase.InitializeFirstLine set the
                        // FirstLineIndentGroupContent as well as any number group so that these variables 
                        // are properly incremented to hold the items count instead of item indices.
                        // 
                        _linePassLineContentIndex = _linePassLine._contentItems.Count;
                    }
                }
                else
                {
                    _linePassCurrentLineOffsetX = _linePassCurrentLineOffsetX + _subsequentLineOffsetX;
                }

                return nodeInitializedFirstLine;
            }
            /// <summary>
            /// Attaches a new leaf node to a group, using its neighbouring visible leaves, and
            /// returns the index in that group where its content starts. When the leaf has no
            /// neighbours and the paragraph has no content, the paragraph's first group is replaced
            /// with a copy of the new group's settings.
            /// </summary>
            private int InitializeNodeGroupInfo ( LeafLayoutNode leafNode, RichTextContentGroupBase newGroup )
            {
                // Content counts as existing unless the paragraph has no groups, or has a single
                // empty group.
                bool hasExistingContent = _pnode._groups.Count != 0
                    && ( _pnode._groups.Count != 1 || _pnode._groups.Array[0]._contentItems.Count != 0 );

                LeafLayoutNode previousLeaf = _pnode.GetPreviousVisibleLeafNode( leafNode );
                LeafLayoutNode nextLeaf = _pnode.GetNextVisibleLeafNode( leafNode );
                RichTextContentGroupBase previousGroup = previousLeaf != null ? previousLeaf._firstGroup : null;
                RichTextContentGroupBase nextGroup = nextLeaf != null ? nextLeaf._firstGroup : null;

                if ( previousGroup == null && nextGroup == null )
                    hasExistingContent = false;
                else
                {
                    bool canMergeWithPrevious = previousGroup != null && previousGroup.AreContentsMergeable( newGroup );
                    bool canMergeWithNext = nextGroup != null && nextGroup.AreContentsMergeable( newGroup );
                    bool usePrevious = false;
                    bool useNext = false;

                    if ( canMergeWithPrevious )
                    {
                        // prefer the group with fewer content items when both can be merged
                        if ( canMergeWithNext && previousGroup._contentItems.Count > nextGroup._contentItems.Count )
                            useNext = true;
                        else
                            usePrevious = true;
                    }
                    else if ( canMergeWithNext )
                        useNext = true;
                    else if ( previousLeaf != null )
                        usePrevious = true;
                    else if ( nextLeaf != null )
                        useNext = true;

                    if ( usePrevious )
                    {
                        // The leaf starts right after the previous leaf's content and has no items
                        // of its own yet.
                        leafNode._totalContentItems = 0;
                        leafNode._firstGroup = previousGroup;
                        leafNode._firstContentIndexInGroup = previousLeaf._firstContentIndexInGroup + previousLeaf._totalContentItems;

                        // move forward through the groups if the index is beyond the end of the group
                        while ( leafNode._firstContentIndexInGroup > leafNode._firstGroup._contentItems.Count )
                        {
                            int nextGroupIndex = 1 + _pnode.GetIndexOfGroup( leafNode._firstGroup );
                            if ( nextGroupIndex >= _pnode.GroupCount )
                                break;

                            leafNode._firstContentIndexInGroup -= leafNode._firstGroup._contentItems.Count;
                            leafNode._firstGroup = _pnode.GetGroupAtIndex( nextGroupIndex );
                        }

                        return leafNode._firstContentIndexInGroup;
                    }

                    if ( useNext )
                    {
                        leafNode._firstGroup = nextGroup;
                        leafNode._firstContentIndexInGroup = nextLeaf._firstContentIndexInGroup;
                        leafNode._totalContentItems = 0;
                        return leafNode._firstContentIndexInGroup;
                    }
                }

                if ( !hasExistingContent )
                {
                    RichTextContentGroupBase clonedGroup = newGroup.CloneSettings();
                    if ( _pnode._groups.Count == 0 )
                        _pnode._groups.Add( clonedGroup );
                    else
                        _pnode._groups.Array[0] = clonedGroup;

                    leafNode._firstGroup = clonedGroup;
                    leafNode._firstContentIndexInGroup = 0;
                    clonedGroup._firstLeafNode = leafNode;
                }

                return 0;
            }
            /// <summary>
            /// Inserts an empty line of the given height just before the current line. When the
            /// callback rejects it, the last line in the collection is removed and false is
            /// returned.
            /// </summary>
            private static bool InsertSpacerLine ( ParagraphLineCollection lines, Func<RichTextLine, bool> lineCompletedCallback, Extent spacerHeight )
            {
                RichTextLine spacerLine = new RichTextLine();
                spacerLine._contentHeight = spacerHeight;

                // insert the spacer before the current line
                lines.Insert( lines.Count - 1, spacerLine );

                if ( !ProcessLineCompletedCallback( spacerLine, lines, lineCompletedCallback ) )
                {
                    if ( lines.Count > 0 )
                        lines.RemoveAt( lines.Count - 1 );

                    return false;
                }

                return true;
            }
            private static bool ProcessLineCompletedCallback ( RichTextLine line, ParagraphLineCollection lines, Func<RichTextLine, bool> lineCompletedCallback )
            {
                // A false return from the callback stops layout, and the last line in the
                // collection is removed.
                if ( lineCompletedCallback != null && !lineCompletedCallback( line ) )
                {
                    if ( lines.Count > 0 )
                        lines.RemoveAt( lines.Count - 1 );

                    return false;
                }

                return true;
            }
            /// <summary>
            /// Adds the text between firstNonSpaceIndex and currentIndex as one content item.
            /// Leading spaces come before it and a new line item comes after it when needed. All
            /// three ref values, the leading space count and the first-break flag are reset at the
            /// end.
            /// </summary>
            private void ProcessWordBreak (
                string text, 
                ref bool isFirstBreakInText,
                bool isNewLine, 
                bool isWordBreak, 
                char currentChar,
                ref int currentIndex, 
                ref int firstNonSpaceIndex )
            {
                // if there are leading spaces then add them to the group.
                // note that all content is copied from 0 to the index of the first non space char. 
                // the leading space count is already accounted for and is either a part of that or 
                // explicitly being indicated via the LeadingSpaceContentItemCount property later on
                if ( _leadingSpaceCount > 0 )
                {
                    // Don't just add a new char if the last item already has a null content, attempt to 
                    // just set the leading space count to the last item and only create the null 
                    // item if that means overflowing the max leading space count.
                    // 
                    if ( isFirstBreakInText
                        || _lastGroupContentWasNewLine
                        || !( _currentGroup is TextContentGroup )
                        || _currentGroupContentIndex < 0
                        || _currentGroupContentIndex != _currentGroup._contentItems.Count - 1 )
                    {
                        AddGroupContent( new RichTextGroupContentItem( null, new Extent(), _leadingSpaceCount, 1 ), true );
                        _lastGroupContentWasNewLine = false;
                    }
                    else
                    {
                        if ( _currentGroup._contentItems.Array[_currentGroupContentIndex]._trailingSpaces
                            + _leadingSpaceCount < 256 )
                        {
                            _currentGroup._contentItems.Array[_currentGroupContentIndex]._trailingSpaces += _leadingSpaceCount;
                        }
                        else
                        {
                            AddGroupContent( new RichTextGroupContentItem( null, new Extent(), _leadingSpaceCount, 1 ), true );
                            _lastGroupContentWasNewLine = false;
                        }
                    }
                }

                // handle the case where there is regular text to process
                if ( firstNonSpaceIndex >= 0 )
                {
                    string lineText = text.Substring( firstNonSpaceIndex, currentIndex - firstNonSpaceIndex );

                    // The text is passed through the shared string table, so equal words in the
                    // same font use one string instance.
                    lineText = _stringTable.GetString( lineText, _currentGroup.Font );

                    Extent width = GetTextWidth( lineText, _currentGroup.Font );
                    CharacterSettings charSettings = _currentGroup.CharacterSettings;
                    if ( charSettings != null )
                    {
                        short? percent = charSettings.ExpandPercent;
                        // A character expansion percentage scales the measured width. For example,
                        // 150 percent turns 20 px into 30 px.
                        if ( percent.HasValue && percent.Value != 100 )
                        {
                            width = new Extent( width.LogicalPixels * percent.Value / 100, ExtentUnitType.Pixel );
                        }
                    }


                    // If this is a tab character then we should use a tab instead of a text content item
                    //
                    if ( lineText != null && lineText.Length == 1 && lineText[0] == '\t' )
                        AddGroupContent( new RichTextGroupContentItem( new TabContent(), width, 0, 1 ), true );
                    else
                        AddGroupContent( new RichTextGroupContentItem( lineText, width, 0, 1 ), true );

                    _lastGroupContentWasNewLine = false;
                }

                // handle the case for new line chars 
                if ( isNewLine )
                {
                    byte contentCount = 1;
                    // A CR LF pair becomes a single new line item that covers two characters, and
                    // the index moves past the LF.
                    if ( text.Length > currentIndex + 1 && text[currentIndex] == '\r'
                        && text[currentIndex + 1] == '\n' )
                    {
                        // move the current index forward since we're wrapping two chars
                        currentIndex = currentIndex + 1;
                        contentCount = 2;
                    }

                    AddGroupContent( new RichTextGroupContentItem( RichTextGroupContentItem.NewLineContentMarker, _defaultFont.WidthOfParagraphMark, 0, contentCount ), true );
                    _lastGroupContentWasNewLine = true;
                }

                isFirstBreakInText = false;
                _leadingSpaceCount = 0;
                firstNonSpaceIndex = -1;
            }
        }

        #endregion // LayoutHelperBase Class
    }
}
