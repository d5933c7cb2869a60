using System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Abstract class for special types of text content that has additional settings.
    /// </summary>
    internal abstract class SpecialTextContentBase
    {
        /// <summary>
        /// Horizontal adjustment for this content; tabs always report zero.
        /// </summary>
        internal abstract Extent AdjustmentX { get; }
        internal abstract string Text { get; }
        /// <summary>
        /// Text as stored in the document, which can differ from the displayed Text; for a tab it
        /// is always a tab character.
        /// </summary>
        internal abstract string UnderlyngText { get; }
    }

    /// <summary>
    /// Special content to represent text with leaders.
    /// </summary>
    internal class TabContent : SpecialTextContentBase
    {
        internal TabContent()
        {
            // Until a leader is applied, a tab displays as the tab character itself.
            this._text = "\t";
        }

        internal override Extent AdjustmentX { get { return new Extent(); } }

        internal override string Text
        {
            get { return this._text; }
        }
        private string _text;

        internal override string UnderlyngText { get { return "\t"; } }
        private TabStopLeader _leader;

        internal TabStopLeader Leader { get { return this._leader; } }

        internal void InitializeLeader(TabStopLeader leader)
        {
            this._leader = leader;
        }

        #region InitialzeLeaderText

        /// <summary>
        /// Initializes the text for the leader based on the specified dimensions
        /// </summary>
        /// <param name="width">Width of the embedded content</param>
        /// <param name="font">(optional) FontSpecification for the current content</param>
        /// <param name="metricsProvider">Class for determining text extents</param>
        internal void InitialzeLeaderText(Extent width, FontSpecification font, IRichTextMetricsProvider metricsProvider)
        {
            // MiddleDot also draws with a period.
            char leaderChar;
            switch (this._leader)
            {
                case TabStopLeader.None:
                    this._text = this.UnderlyngText;
                    return;
                case TabStopLeader.Dot:
                case TabStopLeader.MiddleDot:
                    leaderChar = '.';
                    break;
                case TabStopLeader.Hyphen:
                    leaderChar = '-';
                    break;
                case TabStopLeader.Underscore:
                    leaderChar = '_';
                    break;
                default:
                    System.Diagnostics.Debug.Assert(false);
                    this._text = this.UnderlyngText;
                    return;
            }

            // Use the font passed in
            //
            double pen = metricsProvider.GetTextWidth( new string(leaderChar, 1), font );

            // Fits as many whole leader characters as the width allows. For example, 50 px / 4 px
            // gives 12 characters. If none fit, the plain tab is kept.
            int repeat = (int)(width.LogicalPixels / pen);
            this._text = repeat > 0 ? new string(leaderChar, repeat) : this.UnderlyngText;
        } 
        #endregion //InitialzeLeaderText
    }

    /// <summary>
    /// Special text content for adjusting kerning.
    /// </summary>
    internal class TextWithKerning : SpecialTextContentBase
    {
        private string _text;
        private Extent _adjustmentX;

        internal TextWithKerning(string text, Extent adjustmentX)
        {
            this._text = text;
            this._adjustmentX = adjustmentX;
        }

        internal override Extent AdjustmentX { get { return this._adjustmentX; } }
        internal override string Text { get { return this._text; } }
        internal override string UnderlyngText { get { return this._text; } }

        /// <summary>
        /// Lets kerning be recalculated without creating a new content object.
        /// </summary>
        internal void SetAdjustmentX(Extent adjustmentX)
        {
            this._adjustmentX = adjustmentX;
        }
    }

    /// <summary>
    /// Special text content for adjusting the text since the OM might indicate a hyphen but on a 
    /// wrapped line we need to remove that hyphen after the line break.
    /// </summary>
    internal class ModifiedTextWithKerning : TextWithKerning
    {
        private string _underlyingText;

        /// <summary>
        /// Kerning starts at zero. Display text can drop a hyphen that the underlying text keeps,
        /// so caret offsets follow the document text.
        /// </summary>
        internal ModifiedTextWithKerning(string displaytext, string underlyingText)
            : base(displaytext, new Extent())
        {
            this._underlyingText = underlyingText;
        }

        internal override string UnderlyngText { get { return this._underlyingText; } }
    } 
}
