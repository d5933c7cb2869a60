using System;

namespace Infragistics.Documents
{
    /// <summary>
    /// Description of a text search result.
    /// </summary>
    public struct TextSearchResult : IEquatable<TextSearchResult>
    {
        SnapshotSpan _spanFound;
        SnapshotSpan? _spanReplaced;

        internal TextSearchResult(SnapshotSpan spanFound, SnapshotSpan? spanReplaced = default(SnapshotSpan?))
        {
            _spanFound = spanFound;
            _spanReplaced = spanReplaced;
        }

        #region Public instance properties
        /// <summary>
        /// Gets the search result's location within the document's text.
        /// </summary>
        /// <value>The <see cref="SnapshotSpan"/> representing the location of the search result within the document text.</value>
        public SnapshotSpan SpanFound
        {
            get { return _spanFound; }
        }

        /// <summary>
        /// Gets the replaced span if the search result has been replaced.
        /// </summary>
        public SnapshotSpan? SpanReplaced
        {
            get { return _spanReplaced; }
        }
        #endregion // Public instance properties

        #region Public instance methods
        #region Overrides

        /// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
        /// <returns>A hash code for the current <see cref="T:TetxtSearchResult" />.</returns>
		public override int GetHashCode()
		{
            // Hashes only the found span. Equal values still share a hash because equality also
            // compares the found span.
            return this._spanFound.GetHashCode();
		}

		/// <summary>
		/// Determines whether two <see cref="TextSearchResult"/> objects are equal.
		/// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with the current <see cref="TextSearchResult"/>.</param>
		/// <returns>True if the specified object is an equivalent <see cref="TextSearchResult"/>; otherwise False.</returns>
		public override bool Equals( object obj )
		{
            // Equality requires both the found span and the optional replaced span to match.
            return obj is TextSearchResult && this == (TextSearchResult)obj;
		}

        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="TextSearchResult"/> instance.
        /// </summary>
        /// <returns>A string that represents the current <see cref="TextSearchResult"/> instance.</returns>
        public override string ToString()
        {
            if (this._spanReplaced.HasValue)
                return string.Format("TetxtSearchResult: Found: '{0}', Replaced: '{1}'", _spanFound, _spanReplaced);
           
            return string.Format("TetxtSearchResult: Found '{0}'", _spanFound);
        }

        #endregion // Overrides

        #region IEquatable<> implementation

        /// <summary>
		/// Determines whether the specified <see cref="TextSearchResult"/> is equal to the current <see cref="TextSearchResult"/>.
		/// </summary>
		/// <param name="other">A <see cref="TextSearchResult"/> to compare with the current <see cref="TextSearchResult"/>.</param>
		/// <returns>True if the specified instance is equal to the current <see cref="TextSearchResult"/>; otherwise False.</returns>
		public bool Equals( TextSearchResult other )
		{
			return this == other;
        }
        #endregion // IEquatable<> implementation
        #endregion // Public instance methods

        #region Operators
        /// <summary>
        /// Determines whether two specified <see cref="TextSearchResult"/> structures are equal.
        /// </summary>
        /// <param name="result1">A search result to compare</param>
        /// <param name="result2">A search result to compare.</param>
        /// <returns>True if two <see cref="TextSearchResult"/> structures are equal; otherwise, False.</returns>
        public static bool operator ==(TextSearchResult result1, TextSearchResult result2)
        {
            // Two results for the same found span are unequal if only one of them has been
            // replaced.
            return result1._spanFound == result2._spanFound &&
                result1._spanReplaced == result2._spanReplaced;
        }

        /// <summary>
        /// Determines whether two specified <see cref="TextSearchResult"/> structures are not equal.
        /// </summary>
        /// <param name="result1">A search result to compare.</param>
        /// <param name="result2">A search result to compare.</param>
        /// <returns>True if two <see cref="TextSearchResult"/> structures are not equal; otherwise, False.</returns>
        public static bool operator !=(TextSearchResult result1, TextSearchResult result2)
        {
            return !(result1 == result2);
        } 
        #endregion // Operators
    }
}
