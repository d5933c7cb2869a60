/*
 * Defines the shared state and height rules of a content group: the run of content items laid out
 * together, its font and character settings, and links to the line and leaf node where it starts.
 * Subclasses supply Height and the right-to-left flag. The other three height properties fall back
 * to Height unless overridden, and GetHeight picks one of the four from two flags.
 */
namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Base implementation of the RichText content group. It contains all the items which are
    /// placed inside.
    /// </summary>
    internal abstract class RichTextContentGroupBase
    {
        internal ElasticArray<RichTextGroupContentItem> _contentItems;
        internal int _cachedIndexInGroupsList;
        internal int _firstLineContentIndex;
        internal RichTextLine _firstLine;
        internal LeafLayoutNode _firstLeafNode;

        internal FontSpecification _font;
        internal CharacterSettings _characterSettings;
        internal char? _sampleCharacter;

        internal CharacterSettings CharacterSettings
        {
            get { return _characterSettings; }
        }

        internal FontSpecification Font
        {
            get { return _font; }
        }

        protected abstract Extent Height { get; }

        protected virtual Extent AlignmentHeight
        {
            get { return this.Height; }
        }

        protected virtual Extent AlignmentHeightInDropCap
        {
            get { return this.HeightInDropCap; }
        }

        protected virtual Extent HeightInDropCap
        {
            get { return this.Height; }
        }

        internal abstract bool IsRightToLeft { get; }

        /// <summary>
        /// Copies only the font and character settings; content items and the line and leaf links
        /// are not copied.
        /// </summary>
        protected void CopySettings(RichTextContentGroupBase source)
        {
            _font = source.Font;
            _characterSettings = source.CharacterSettings;
        }

        internal abstract bool AreContentsMergeable(RichTextContentGroupBase otherGroup);

        internal abstract RichTextContentGroupBase CloneSettings();

        /// <summary>
        /// Example: with alignment true and isInDropCap false it returns AlignmentHeight, which in
        /// this base class is just Height.
        /// </summary>
        internal virtual Extent GetHeight(bool isInDropCap, bool alignment)
        {
            if (alignment)
            {
                return isInDropCap ? this.AlignmentHeightInDropCap : this.AlignmentHeight;
            }

            return isInDropCap ? this.HeightInDropCap : this.Height;
        }
    }
}
