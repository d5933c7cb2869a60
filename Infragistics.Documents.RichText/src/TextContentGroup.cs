/*
 * Holds a content group for text. Its heights come from the group's font and its direction from a
 * stored flag. Two groups merge only when both are text groups with the same font and character
 * settings and, where both carry a sample character, the same resolved font. ToString summarises
 * the items for debugging.
 */
namespace Infragistics.Documents.RichText
{
    using System;
    using System.Text;

    /// <summary>
    /// Represents a single content group which has text as its content.
    /// </summary>
    internal class TextContentGroup : RichTextContentGroupBase
    {
        internal bool _rightToLeft;

        protected override Extent AlignmentHeight
        {
            get { return _font.AlignmentHeight; }
        }

        protected override Extent AlignmentHeightInDropCap
        {
            get { return _font.AlignmentDropCapHeight; }
        }

        protected override Extent Height
        {
            get { return _font.Height; }
        }

        protected override Extent HeightInDropCap
        {
            get { return _font.DropCapHeight; }
        }

        internal override bool IsRightToLeft
        {
            get { return _rightToLeft; }
        }

        internal override bool AreContentsMergeable(RichTextContentGroupBase otherGroup)
        {
            var textGroup = otherGroup as TextContentGroup;

            // Sample characters are checked only once this passes; when either group lacks one,
            // this result alone decides.
            bool mergeable = textGroup != null && _font == textGroup._font && _characterSettings == textGroup._characterSettings;

            // If we are mergeable on those rules we need to go further and check whether we have some
            // characters, which need special fonts to be substituted.
            if (mergeable && _sampleCharacter != null && otherGroup._sampleCharacter != null)
            {
                mergeable = Utilities.WillUseSameResolvedFont(_sampleCharacter.Value, otherGroup._sampleCharacter.Value, _characterSettings);
            }

            return mergeable;
        }

        internal override RichTextContentGroupBase CloneSettings()
        {
            var result = new TextContentGroup();
            result.CopySettings(this);
            // Only the font, the character settings and the direction carry over; content items
            // are not copied.
            result._rightToLeft = _rightToLeft;

            return result;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();

            // Counts length as ToString reports it: a line break counts one, a text item counts
            // its string length, and trailing spaces are added at the end.
            int textCount = 0;
            int spacesCount = 0;
            for (int i = 0, count = _contentItems.Count; i < count; i++)
            {
                RichTextGroupContentItem item = _contentItems.Array[i];

                // Compared by reference against the shared marker object.
                if (item.UnderlyngContent == RichTextGroupContentItem.NewLineContentMarker)
                {
                    textCount++;
                    sb.Append("<break>");
                }
                else
                {
                    string itemText = item.UnderlyngText;
                    if (itemText != null)
                    {
                        textCount += itemText.Length;
                    }

                    if (!string.IsNullOrEmpty(itemText))
                    {
                        sb.Append(itemText);
                    }
                    else if (item.UnderlyngContent != null)
                    {
                        // Non-text content is shown through its own ToString but adds nothing to
                        // the length.
                        sb.Append(item.UnderlyngContent);
                    }
                }

                if (item._trailingSpaces > 0)
                {
                    spacesCount += item._trailingSpaces;
                    sb.Append(new string(' ', item._trailingSpaces));
                }
            }

            // Example: an item "ab" with 2 trailing spaces followed by a break gives count = 2 and
            // length = 5 (3 characters plus 2 spaces).
            string prefix = string.Format("Text group: count = {0}, length = {1}, text = ", _contentItems.Count, textCount + spacesCount);
            sb.Insert(0, prefix);

            // The 100-character cut is applied after the prefix is inserted, so long output is
            // trimmed to 100 characters plus an ellipsis.
            if (sb.Length > 100)
            {
                return string.Format("{0}...", sb.ToString().Substring(0, 100));
            }

            return sb.ToString();
        }
    }
}
