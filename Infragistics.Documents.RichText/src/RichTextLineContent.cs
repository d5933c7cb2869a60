using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
	/// 	<para class="body"> Represents a section of content within a RichTextDocument paragraph line</para>
	/// </summary>
    internal struct RichTextLineContent
    {
        #region Member Variables

        private RichTextContentGroupBase _group;
        private RichTextGroupContentItem _item;
        private Extent _offsetX, _offsetY;
        /// <summary>
        /// Trailing-space multiplier from the line's justification; 1.0 means natural width.
        /// </summary>
        private double _spaceWidthfactor;
        private bool _isLastLine;
        /// <summary>
        /// Set only for items after the first justified index when the factor is above 1.0.
        /// </summary>
        private bool _isJustified;
        private bool _isInDropCap;

        #endregion //Member Variables

        #region Constructor

        internal RichTextLineContent(RichTextContentGroupBase group, RichTextGroupContentItem item, Extent offsetX, Extent offsetY, bool isLastLine, double spaceWidthfactor, bool isJustified, bool isinDropCap)
        {
            this._group = group;
            this._item = item;
            this._offsetX = offsetX;
            this._offsetY = offsetY;
            this._isLastLine = isLastLine;
            this._spaceWidthfactor = spaceWidthfactor;
            this._isJustified = isJustified;
            this._isInDropCap = isinDropCap;
        }
        #endregion //Constructor

		#region Overrides

		/// <summary>
		/// 	<para class="body">Creates and returns a string representation of the <see cref="T:Infragistics.Documents.RichText.RichTextLineContent"/> .</para>
		/// </summary>
		/// <returns>
		/// 	<para class="body">A string representation of this <see cref="T:Infragistics.Documents.RichText.RichTextLineContent"/> .</para>
		/// </returns>
		public override string ToString()
		{
			if (this._item._content is ImageLayoutNode)
				return string.Format("<image>, {0} trailing spaces, offsetX: {1} pixels", this.TrailingSpaces, this._offsetX.LogicalPixels);
			else if (this.IsTab)
				return string.Format("Tab, Display Text {0}, offsetX: {1}", this.Text, this._offsetX);
			else
				return string.Format("Text: '{0}', {1} trailing spaces, offsetX: {2} pixels", this.Text, this.TrailingSpaces, this._offsetX.LogicalPixels);
		}
		#endregion //Overrides

		#region Properties

		#region Public Properties

		/// <summary>
		/// Returns the height of the content as used for alignment purposes.
		/// </summary>
		public Extent AlignmentHeight
		{
			get { return this._group.GetHeight(this._isInDropCap, true); }
		}

        /// <summary>
        /// Returns the associated character settings object.
        /// </summary>
        public Media.CharacterSettings CharacterSettings
        {
            get { return this._group.CharacterSettings; }
        }

		/// <summary>
		/// Returns the actual content of the item.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// If the <see cref="P:Infragistics.Documents.RichText.RichTextLineContent.IsNewLine"/> is true then a string representing the 
		/// <see cref="P:Infragistics.Documents.RichText.RichTextLineContent.Text"/> property will be returned rather than a reference to an internal marker.
		/// </para>
		/// </remarks>
		public object Content
		{
            get
            {
                object rawContent = this._item.UnderlyngContent;

                // if its the new line marker then use the text to get the content - we never want to expose
                // the internal marker.
                if (rawContent == RichTextGroupContentItem.NewLineContentMarker)
                    return this.Text;

                return rawContent;
            }
		}

        /// <summary>
        /// Indicates the type of item.
        /// </summary>
        public RichTextLineContentType ContentType
        {
            get
            {
                // It was possible to have a Line at the end of a document that contains
                // no content so we should not assume that if our content is not an object
                // that it necessarily means we're on a text line.
                //
                if (this._item._content == null)
                    return RichTextLineContentType.Spacer;

                TabContent tab = this._item._content as TabContent;

                if (tab != null)
                {
                    if (tab.Leader != TabStopLeader.None)
                        return RichTextLineContentType.TabWithLeader;

                    return RichTextLineContentType.Tab;
                }

                // A paragraph mark is stored as a string, so it is told apart from text here.
                if (this._item._content is string)
                {
                    if (this.IsParagraphMark)
                        return RichTextLineContentType.ParagraphMark;

                    return RichTextLineContentType.Text;
                }

                if (this._item._content is ImageLayoutNode)
                    return RichTextLineContentType.Image;

                if (this.IsNewLine)
                    return RichTextLineContentType.NewLine;

                return RichTextLineContentType.Object;
            }
        }

        // This is how wide the content is not including any trailing spaces (use the OverallWidth in that case).
        /// <summary>
        /// Returns the width of the item.
        /// </summary>
        public Extent ContentWidth
        {
            get { return this._item._width; }
        }

        /// <summary>
		/// 	<para class="body">Returns the overall horizontal offset of the end of the item within the containing paragraph. This value includes 
		/// any dimensionless space specified before the line in the offset but does not include any indentation</para>
		/// </summary>
		public Extent EndX
        {
            // The end is offset plus content width only, not counting trailing spaces or kerning.
            get { return this._offsetX + this._item._width; }
        }

        /// <summary>
        /// Returns the vertical offset of the end of the item within the containing paragraph.
        /// </summary>
        public Extent EndY
        {
            get { return this._offsetY + this._group.GetHeight(this._isInDropCap, false); }
        }

        /// <summary>
        /// Returns the font for the item.
        /// </summary>
        public FontSpecification Font
        {
            get { return this._group.Font; }
        }

		/// <summary>
		/// Returns the height of the item excluding the spacing before the line.
		/// </summary>
		public Extent Height
		{
			get { return this._group.GetHeight(this._isInDropCap, false); }
		}

        /// <summary>
        /// Indicates whether the item is located within the group associated with the list number in the line.
        /// </summary>
        public bool IsInListNumberGroup
        {
            get { return this._item._isInListNumberGroup; }
        }

        /// <summary>
        /// Indicates whether the trailing spaces of the item are stretched for full justification.
        /// </summary>
        public bool IsJustified
        {
            get { return this._isJustified; }
        }

		/// <summary>
		/// Indicates whether the item is a new-line.
		/// </summary>
		public bool IsNewLine
		{
			get { return this._item.IsNewLine; }
		}

        /// <summary>
		/// Indicates whether the item is a new-line or paragraph mark.
		/// </summary>
		/// <seealso cref="P:IsNewLine"/>
        public bool IsNewLineOrParagraphMark
        {
            get { return this._item.IsNewLineOrParagraphMark; }
        }

		/// <summary>
		/// Indicates whether the item is a paragraph mark.
		/// </summary>
		public bool IsParagraphMark
		{
			get { return this._item.IsParagraphMark; }
		}

        /// <summary>
        /// Indicates whether the item is a tab.
        /// </summary>
        public bool IsTab
        {
            get { return this._item.IsTab; }
        }

        /// <summary>
        /// Returns the width of the item including its trailing spaces and any kerning adjustment.
        /// </summary>
        public Extent OverallWidth
        {
            get
            {
                if (this._item._trailingSpaces == 0)
                    return this._item._width + this._item.KerningAdjustment;

                // At factor 1.0 the natural trailing-space width is used. Otherwise the spaces are
                // scaled: 3 spaces at 4 px each with factor 1.5 give 18 px.
                if (this._spaceWidthfactor == 1.0)
                    return this._item._width + this.TrailingSpaceWidth + this._item.KerningAdjustment;

                FontSpecification font = this._group.Font;

                // Without a font there is no space width, so the trailing spaces count as zero
                // width.
                if (font == null)
                    return this._item._width + this._item.KerningAdjustment;

                double spaceWidth = this._item._trailingSpaces * font.WidthOfSpace.LogicalPixels * this._spaceWidthfactor;

                return new Extent(spaceWidth + this._item._width.LogicalPixels + this._item.KerningAdjustment.LogicalPixels, ExtentUnitType.LogicalUnit);
            }
        }

        /// <summary>
		/// Returns the overall horizontal offset of the item within the containing paragraph. This value includes 
		/// any dimensionless space specified before the line in the offset but does not include any indentation
		/// </summary>
		public Extent RelativeOffsetX
        {
            get { return this._offsetX; }
        }

        /// <summary>
		/// Returns the vertical offset of the item within the containing paragraph.
		/// </summary>
		public Extent RelativeOffsetY
        {
            get { return this._offsetY; }
        }

        /// <summary>
        /// Returns the displayed text.
        /// </summary>
        public string Text
        {
            get { return this._item.Text; }
        }

        /// <summary>
        /// Returns the text as it should be used for cursor navigation.
        /// </summary>
        internal string TextForNavigation
        {
            get { return _item.TextForNavigation; }
        }

        /// <summary>
        /// Returns the number of trailing spaces at the end of the item
        /// </summary>
        public byte TrailingSpaces
        {
            get { return this._item._trailingSpaces; }
        }

        /// <summary>
        /// Returns the width of the trailing spaces at the end of the item.
        /// </summary>
        public Extent TrailingSpaceWidth
        {
            get 
            {
                if (this._item._trailingSpaces == 0)
                    return new Extent();

                FontSpecification font = this._group.Font;

                if (font == null)
                    return new Extent();

                return new Extent(this._item._trailingSpaces * font.WidthOfSpace.LogicalPixels, ExtentUnitType.LogicalUnit);
            }
        }
        #endregion //Public Properties
		
		#region Internal Properties
        internal Extent KerningAdjustment
        {
            get { return this._item.KerningAdjustment; }
        }

        internal object UnderlyingContent { get { return this._item.UnderlyngContent; } }

        internal string UnderlyingText { get { return this._item.UnderlyngText; } }

        // This helps us when calculating the number of document offsets rep'ed by a line.
        internal int ContentOffsetCount { get { return _item.ContentOffsetCount; } }


        internal RichTextContentGroupBase Group
        {
            get { return this._group; }
        }

        internal int OverallOffsetCount
        {
            get { return this._item.OverallOffsetCount; }
        }

        internal object RawContent
        {
            get { return this._item._content; }
        }
		#endregion //Internal Properties

		#endregion //Properties

        #region Methods

        #region Internal Methods

        internal bool IsContentEqual(RichTextLineContent other)
        {
            if (this.TrailingSpaces != other.TrailingSpaces)
                return false;

            object content = this.RawContent;

            // Strings compare by value; any other content, such as an image, must be the same
            // instance.
            if (content is string)
                return ((string)content).Equals(other.RawContent);

            return content == other.RawContent;
        }
        #endregion //Internal Methods

        #endregion //Methods


    }
}
