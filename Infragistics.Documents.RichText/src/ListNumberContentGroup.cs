/*
 * Holds the content group for a list's number or bullet: a text group whose height comes from a
 * stored field rather than from its font, and which never merges with a neighbouring group.
 */
namespace Infragistics.Documents.RichText
{
    using System.Text;

    /// <summary>
    /// Represents a single content group which has text as its content.
    /// </summary>
    internal class ListNumberContentGroup : TextContentGroup
    {
        internal Extent _height;
        internal NumberAlignment _numberAlignment;
        internal NumberSuffix _numberSuffix;
        internal ParagraphIndentationSettings _indentation;

        protected override Extent Height
        {
            get { return _height; }
        }

        /// <summary>
        /// Returning false keeps the number text in its own group, even next to text with the same
        /// font and settings.
        /// </summary>
        internal override bool AreContentsMergeable(RichTextContentGroupBase otherGroup)
        {
            return false;
        }

        internal override RichTextContentGroupBase CloneSettings()
        {
            var result = new ListNumberContentGroup();
            result.CopySettings(this);
            result._rightToLeft = _rightToLeft;

            result._height = _height;
            result._numberAlignment = _numberAlignment;
            result._numberSuffix = _numberSuffix;
            return result;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("ListNumber: ");
            sb.Append(base.ToString());

            return sb.ToString();
        }
    }
}
