namespace Infragistics.Documents.RichText
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    /// <summary>
    /// Represents a single content item inside the group (usually a character or text)
    /// This is used by the layout and not by the UI
    /// </summary>
    internal struct RichTextGroupContentItem : IEquatable<RichTextGroupContentItem>
    {
        /// <summary>
        /// A special marker object which represents the new line character
        /// </summary>
        internal static readonly object NewLineContentMarker = new object();

        internal const string TableMark = "¤";
        internal const char TableMarkChar = '¤';
        internal const string ParagraphMark = "¶";
        internal const char ParagraphMarkChar = '¶';

        internal object _content;
        internal Extent _width;
        internal byte _trailingSpaces;
        internal bool _isInListNumberGroup;
        /// <summary>
        /// Offset length used for non-text content, e.g. an image; capped at 255 by the byte type.
        /// </summary>
        private readonly byte _offsetCountForNonText;

        /// <summary>
        /// Initializes a new instance of the <see cref="RichTextGroupContentItem"/> struct.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="width">The width.</param>
        /// <param name="trailingSpaces">The trailing spaces.</param>
        /// <param name="offsetCountForNonText">The length to compute for non-text items (such as nulls or images)</param>
        internal RichTextGroupContentItem(object content, Extent width, byte trailingSpaces, byte offsetCountForNonText = 1)
        {
            _content = content;
            _width = width;
            _trailingSpaces = trailingSpaces;
            _isInListNumberGroup = false;
            _offsetCountForNonText = offsetCountForNonText;
        }

        public override int GetHashCode()
        {
            // Uses the same fields as ==, so equal items hash equally; _isInListNumberGroup is
            // ignored by both.
            return (_content != null ? _content.GetHashCode() : 0) ^ _width.GetHashCode() ^ _trailingSpaces.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return obj is RichTextGroupContentItem ? this == (RichTextGroupContentItem)obj : false;
        }

        public static bool operator ==(RichTextGroupContentItem item1, RichTextGroupContentItem item2)
        {
            // Do not check for nulls, because both value types and reference types are possible
            return item1._width == item2._width && object.Equals(item1._content, item2._content) && item1._trailingSpaces == item2._trailingSpaces;
        }

        public static bool operator !=(RichTextGroupContentItem item1, RichTextGroupContentItem item2)
        {
            return !(item1 == item2);
        }

        public override string ToString()
        {
            return string.Format(" RichTextGroupContentItem: {0}, width:, {1}, trailing spaces {2}", _content, _width, _trailingSpaces);
        }

        /// <summary>
        /// If this is a text node the content offset count is the length.
        /// If this is a non-text node (e.g. table or hyperlink) it is offset by the value as sent in on the constructor
        /// (which is 1 by default).
        /// If there is no content, then it is just offset by 0 (sometimes caused by the last line in a document
        /// which does not end with a carriage return and some empty or whitespace text).
        /// </summary>
        internal int ContentOffsetCount
        {
            get
            {
                string text = this.UnderlyngText;
                // In a list number group a lone tab counts as 0 offsets and anything else as 1,
                // whatever its length.
                if (_isInListNumberGroup)
                {
                    // The list number group can contain tabs - e.g. when numbering is added to 
                    // a paragraph which contains a tab, the bullet and tab itself are in the 
                    // number group (but have individual RichTextGroupContentItems).
                    return (null != text && text.Length == 1 && '\t' == text[0])
                        ? 0
                        : 1;
                }

                if (null == text)
                {
                    // Null content counts 0; other non-string content counts the constructor
                    // value, 1 by default.
                    return null == _content ? 0 : _offsetCountForNonText;
                }

                return text.Length;
            }
        }

        public bool IsNewLine
        {
            get { return _content == RichTextGroupContentItem.NewLineContentMarker; }
        }

        public bool IsNewLineOrParagraphMark
        {
            get { return this.IsNewLine || this.IsParagraphMark; }
        }

        public bool IsParagraphMark
        {
            get
            {
                string text = this.UnderlyngText;
                // Table marks count as paragraph marks too.
                return "¶" == text || "¤" == text;
            }
        }

        internal bool IsTab
        {
            get
            {
                string text = this.UnderlyngText;
                return null != text && text.Length == 1 && text[0] == '\t';
            }
        }

        internal Extent KerningAdjustment
        {
            get
            {
                var content = _content as SpecialTextContentBase;
                return content != null ? content.AdjustmentX : default(Extent);
            }
        }

        internal int OverallOffsetCount
        {
            get
            {
                // Trailing spaces inside a list number group take no caret offsets.
                int trailingSpaces = _isInListNumberGroup ? 0 : _trailingSpaces;
                return this.ContentOffsetCount + trailingSpaces;
            }
        }

        internal string Text
        {
            get
            {
                // Special text returns its display text; UnderlyngText returns the source text
                // instead.
                var contentAsSpecialTextContentBase = _content as SpecialTextContentBase;
                if (contentAsSpecialTextContentBase != null)
                {
                    return contentAsSpecialTextContentBase.Text;
                }

                return _content as string;
            }
        }

        internal string TextForNavigation
        {
            get
            {
                // Tabs navigate by their underlying tab character rather than display text.
                return this.IsTab ? this.UnderlyngText : this.Text;
            }
        }

        internal object UnderlyngContent
        {
            get
            {
                var contentAsSpecialTextContentBase = _content as SpecialTextContentBase;
                if (contentAsSpecialTextContentBase != null)
                {
                    return contentAsSpecialTextContentBase.UnderlyngText;
                }

                return _content;
            }
        }

        internal string UnderlyngText
        {
            get
            {
                var contentAsSpecialTextContentBase = _content as SpecialTextContentBase;
                if (contentAsSpecialTextContentBase != null)
                {
                    return contentAsSpecialTextContentBase.UnderlyngText;
                }

                return _content as string;
            }
        }

        /// <summary>
        /// Recalculates the overall offset on a string which includes the trailing characters
        /// </summary>
        internal static Extent CalculateOverallWidth(FontSpecification font, double spaceWidthFactor, RichTextGroupContentItem contentItem)
        {
            Extent baseWidth;
            if (font != null && contentItem._trailingSpaces > 0)
            {
                // Trailing space width scales with the factor, e.g. 3 spaces at width 4 and factor
                // 1.5 add 18.
                baseWidth = contentItem._width + new Extent(contentItem._trailingSpaces * font.WidthOfSpace.LogicalPixels * spaceWidthFactor, ExtentUnitType.LogicalPixel);
            }
            else
            {
                baseWidth = contentItem._width;
            }

            // Kerning is added after the spaces, and applies only to special text content.
            return baseWidth + contentItem.KerningAdjustment;
        }

        /// <summary>
        /// Calculates the width of the trailing spaces within the specified content item.
        /// </summary>
        internal static Extent CalculateTrailingSpacesWidth(FontSpecification font, double spaceWidthFactor, RichTextGroupContentItem contentItem)
        {
            if (font!=null && contentItem._trailingSpaces > 0)
                return new Extent(contentItem._trailingSpaces * font.WidthOfSpace.LogicalPixels * spaceWidthFactor, ExtentUnitType.LogicalPixel);
            return new Extent(0, ExtentUnitType.Absolute);
        }

        internal bool IsContentEqual(object otherContent)
        {
            string text = this.UnderlyngText;

            // Text compares by value; other content compares by reference.
            return null != text ? text.Equals(otherContent) : this.UnderlyngContent == otherContent;
        }

        #region IEquatable<RichTextGroupContentItem> Members

        public bool Equals(RichTextGroupContentItem other)
        {
            return this == other;
        }

        #endregion
    }
}
