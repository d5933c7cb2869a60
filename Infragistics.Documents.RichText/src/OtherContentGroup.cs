/*
 * Holds a content group for non-text content, with an explicitly set height; it always reports
 * left-to-right and never merges with neighbouring groups.
 */
namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a single content group which has non-text content.
    /// </summary>
    internal class OtherContentGroup : RichTextContentGroupBase
    {
        internal Extent _height;

        protected override Extent Height
        {
            get { return _height; }
        }

        internal override bool IsRightToLeft
        {
            get { return false; }
        }

        internal override bool AreContentsMergeable(RichTextContentGroupBase otherGroup)
        {
            return false;
        }

        internal override RichTextContentGroupBase CloneSettings()
        {
            var result = new OtherContentGroup();
            result.CopySettings(this);
            result._height = _height;
            return result;
        }

        /// <summary>
        /// Ignores both flags and adds the font's descent (Height minus Baseline). Example: content
        /// of height 20 in a font with height 16 and baseline 12 reports 24.
        /// </summary>
        internal override Extent GetHeight(bool isInDropCap, bool alignment)
        {
            return _height + _font.Height - _font.Baseline;
        }
    }
}
