using System;

namespace Infragistics.Documents
{
	/// <summary>
	/// Represents a word and its location.
	/// </summary>
	public struct Word: IEquatable<Word>
	{
		#region Member Variables

        private SnapshotSpan _span;
		private string _text;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Nothing ties the text to the span; callers must keep them consistent.
		/// </summary>
		internal Word( SnapshotSpan span, string text )
		{
			_span = span;
			_text = text;
		}

		#endregion // Constructor

        #region Base class overrides

        #region GetHashCode

        /// <summary>
        /// Returns a hash code for the instance.
        /// </summary>
        /// <returns>A hash code for the instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // Only the span is hashed, matching the equality operator.
            return _span.GetHashCode();
        }

        #endregion // GetHashCode

        #region Equals

        /// <summary>
		/// Determines whether they specified <see cref="Word"/> instance is equal to this instance.
        /// </summary>
        /// <param name="obj">A <see cref="Word"/> instance.</param>
        /// <returns>True if the value of <paramref name="obj"/> is equal to this instance; otherwise, false.</returns>
        public override bool Equals( object obj )
        {
            return obj is Word && this == ( Word )obj;
        }

        #endregion // Equals

        #region Operators

        /// <summary>
        /// Determines whether two instances are equal.
        /// </summary>
		/// <param name="word1">A <see cref="Word"/> instance.</param>
		/// <param name="word2">Another <see cref="Word"/> instance.</param>
        /// <returns>True if the specified instances are equal; otherwise, false.</returns>
        public static bool operator ==( Word word1, Word word2 )
        {
            // Words are equal when their spans match; the text is not compared.
            return word1._span == word2._span;
        }

        /// <summary>
        /// Determines whether two instances are not equal.
        /// </summary>
		/// <param name="word1">A <see cref="Word"/> instance.</param>
		/// <param name="word2">Another <see cref="Word"/> instance.</param>
        /// <returns>True if the specified instances are not equal; otherwise, false.</returns>
        public static bool operator !=( Word word1, Word word2 )
        {
            return !( word1 == word2 );
        }

        #endregion // Operators

        #region ToString

        /// <summary>
        /// Returns a string representation of the object.
        /// </summary>
        /// <returns>A string representation of the object.</returns>
        public override string ToString()
        {
			return string.Format( "{0} - {1}"
				, _text
				, this.Span );
        }

        #endregion // ToString 

        #endregion // Base class overrides

        #region Properties

        #region Public Properties

        #region Span

        /// <summary>
		/// Gets the <see cref="SnapshotSpan"/> containing the word.
        /// </summary>
        public SnapshotSpan Span
		{
			get { return _span; }
		}

		#endregion // Span

		#region Text

		/// <summary>
		/// Gets the text of the word.
		/// </summary>
		public string Text
		{
			get { return _text; }
		}

		#endregion // Text

		#endregion // Public Properties

		#endregion // Properties

        #region IEquatable<Word> Members

        /// <summary>
		/// Determines whether the specified <see cref="Word"/> instance is equal to another specified <see cref="Word"/> instance.
        /// </summary>
		/// <param name="other">A <see cref="Word"/> instance.</param>
        /// <returns>True if the specified instances are equal; otherwise, false.</returns>
        public bool Equals( Word other )
        {
            return this == other;
        }

        #endregion
    }
}
