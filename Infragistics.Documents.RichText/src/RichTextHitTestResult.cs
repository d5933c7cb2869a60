/*
 * Carries the outcome of a structural hit test: which area was hit, the layout block under the
 * point, and the layout and leaf nodes found there. Equality and hashing use only the area and the
 * block, so two results that differ only in their nodes compare equal.
 */
namespace Infragistics.Documents.RichText
{
    using System;

    /// <summary>
    /// Represents information about the result of hit testing on the structural level
    /// </summary>
    internal struct RichTextHitTestResult : IEquatable<RichTextHitTestResult>
    {
        private RichTextHitTestResultArea _area;
        private ILayoutBlock _block;
        private LayoutNodeBase _layoutNode;
        private LayoutNodeBase _leafNode;

        /// <summary>
        /// Stores the four values as given, without checking any of them for null.
        /// </summary>
        internal RichTextHitTestResult(
            RichTextHitTestResultArea area, ILayoutBlock block, LayoutNodeBase layoutNode, LayoutNodeBase leafNode)
        {
            _area = area;
            _block = block;
            _layoutNode = layoutNode;
            _leafNode = leafNode;
        }

        internal RichTextHitTestResultArea Area
        {
            get { return _area; }
        }

        /// <summary>
        /// Gets the text layout structural block where the hit was placed
        /// </summary>
        internal ILayoutBlock Block
        {
            get { return _block; }
        }

        internal LayoutNodeBase LayoutNode
        {
            get { return _layoutNode; }
        }

        internal LayoutNodeBase LeafNode
        {
            get { return _leafNode; }
        }

        public override int GetHashCode()
        {
            // Hashes only the two fields that == compares, so equal results share a hash.
            return _area.GetHashCode() ^ _block.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return obj is RichTextHitTestResult ? this == (RichTextHitTestResult)obj : false;
        }

        public static bool operator ==(RichTextHitTestResult result1, RichTextHitTestResult result2)
        {
            // The blocks are compared by reference, because == on an interface type is not
            // overloaded. The two node fields take no part in the comparison.
            return result1._area == result2._area && result1._block == result2._block;
        }

        public static bool operator !=(RichTextHitTestResult result1, RichTextHitTestResult result2)
        {
            return !(result1 == result2);
        }

        public override string ToString()
        {
            return string.Format("Area: {0}, block: {1}", _area, _block);
        }

        #region IEquatable<RichTextHitTestResult> Members

        public bool Equals(RichTextHitTestResult other)
        {
            return other == this;
        }

        #endregion
    }
}
