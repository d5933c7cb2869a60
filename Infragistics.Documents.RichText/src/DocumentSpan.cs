namespace Infragistics.Documents.RichText
{
    using System;

    /// <summary>
    /// type used to define a span of the document content.
    /// </summary>
    public struct DocumentSpan : IEquatable<DocumentSpan>, IComparable<DocumentSpan>
    {
        /// <summary>
        /// A span of the entire document.
        /// </summary>
        public static readonly DocumentSpan All = new DocumentSpan(0, Int32.MaxValue);

        /// <summary>
        /// Offset 0 and length 0; this is a mutable static field, not readonly.
        /// </summary>
        internal static DocumentSpan Empty = new DocumentSpan();

        /// <summary>
        /// Built with the internal constructor because a negative offset would fail the public
        /// checks.
        /// </summary>
        internal static DocumentSpan Invalid = new DocumentSpan(Int32.MinValue, 0, true);

        private readonly int _offset;
        private readonly int _length;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSpan"/> structure
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The new instance is initialized with the known relative document content starting offset and length of
        /// document content.
        /// </para>
        /// <para class="note">
        /// <b>Note:</b> The <paramref name="length"/> is permitted to be less than 0 to create a span that
        /// starts at a later position relative to its actual offset.
        /// </para>
        /// </remarks>
        /// <param name="offset">The relative document content starting offset.</param>
        /// <param name="length">The length of document content.</param>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="offset"/> or <paramref name="offset"/> plus
        /// <paramref name="length"/> is less than 0.</exception>
        public DocumentSpan(int offset, int length) : this(offset, length, false)
        {
        }

        // Internal constructor that allows negative offsets for some internal calculations.
        // API code should never use this.
        //
        internal DocumentSpan(int offset, int length, bool allowNegativeOffset)
        {
            if (!allowNegativeOffset)
            {
                if (offset < 0)
                    throw new ArgumentOutOfRangeException("offset");

                // A negative length is allowed as long as the span does not start before offset 0.
                // Example: offset 5, length -3 is valid and covers 2..5.
                if (offset + length < 0)
                    throw new ArgumentOutOfRangeException("length");
            }

            _offset = offset;
            _length = length;
        }

        #region IEquatable<DocumentSpan> Members
        /// <summary>
        /// Returns a value indicating if the specified <see cref="DocumentSpan"/> is equal to this <see cref="DocumentSpan"/>.
        /// </summary>
        /// <param name="other">The <see cref="DocumentSpan"/> to test for equality.</param>
        /// <returns>True if the specified <b>DocumentSpan</b> has the same <see cref="Offset"/> and <see cref="Length"/>. Otherwise false.</returns>
        public bool Equals(DocumentSpan other)
        {
            return this == other;
        }
        #endregion IEquatable<DocumentSpan> Members

        #region IComparable<DocumentSpan> Members
        int IComparable<DocumentSpan>.CompareTo(DocumentSpan other)
        {
            // Ordered by offset and then by length, so spans sharing an offset sort shortest
            // first, including negative lengths.
            if (_offset < other._offset)
                return -1;
            else
            if (_offset > other._offset)
                return 1;
            else
            if (_length < other._length)
                return -1;
            else
            if (_length > other._length)
                return 1;

            return 0;
        }
        #endregion IComparable<DocumentSpan> Members

        /// <summary>
        /// Returns the hash code for this <see cref="DocumentSpan"/>
        /// </summary>
        /// <returns>The hash code for this <b>DocumentSpan</b>.</returns>
        public override int GetHashCode()
        {
            return _length.GetHashCode() ^ _offset.GetHashCode();
        }

        /// <summary>
        /// Returns a value indicating if the specified <see cref="DocumentSpan"/> is equal to this one.
        /// </summary>
        /// <param name="obj">The object to test for equality.</param>
        /// <returns>True if the specified object represents a <see cref="DocumentSpan"/> with the same <see cref="Offset"/> and <see cref="Length"/>. Otherwise false.</returns>
        public override bool Equals(object obj)
        {
            return obj is DocumentSpan && this == (DocumentSpan)obj;
        }

        #region Operators

        /// <summary>
        /// Determines whether the first specified <see cref="DocumentSpan"/> is greater than the second specified <see cref="DocumentSpan"/>.
        /// </summary>
        /// <param name="span">The first <b>DocumentSpan</b> to compare</param>
        /// <param name="other">The second <b>DocumentSpan</b> to compare</param>
        /// <returns>True if the first <b>DocumentSpan</b> is greater; otherwise false.</returns>
        public static bool operator >(DocumentSpan span, DocumentSpan other)
        {
            return ((IComparable<DocumentSpan>)span).CompareTo(other) > 0;
        }

        /// <summary>
        /// Determines whether the first specified <see cref="DocumentSpan"/> is less than the second specified <see cref="DocumentSpan"/>.
        /// </summary>
        /// <param name="span">The first <b>DocumentSpan</b> to compare</param>
        /// <param name="other">The second <b>DocumentSpan</b> to compare</param>
        /// <returns>True if the first <b>DocumentSpan</b> is less; otherwise false.</returns>
        public static bool operator <(DocumentSpan span, DocumentSpan other)
        {
            return ((IComparable<DocumentSpan>)span).CompareTo(other) < 0;
        }

        /// <summary>
        /// Returns a value indicating if the specified <see cref="DocumentSpan"/> are equal.
        /// </summary>
        /// <param name="span1">The first <b>DocumentSpan</b> to compare.</param>
        /// <param name="span2">The second <b>DocumentSpan</b> to compare.</param>
        /// <returns>True if the <b>DocumentSpan</b> have the same <see cref="Offset"/> and <see cref="Length"/>. Otherwise false.</returns>
        public static bool operator ==(DocumentSpan span1, DocumentSpan span2)
        {
            return
                span1._offset == span2._offset &&
                span1._length == span2._length;
        }

        /// <summary>
        /// Returns a value indicating if the specified <see cref="DocumentSpan"/> are not equal.
        /// </summary>
        /// <param name="span1">The first <b>DocumentSpan</b> to compare.</param>
        /// <param name="span2">The second <b>DocumentSpan</b> to compare.</param>
        /// <returns>True if the <b>DocumentSpan</b> do not have the same <see cref="Offset"/> and <see cref="Length"/>. Otherwise false.</returns>
        public static bool operator !=(DocumentSpan span1, DocumentSpan span2)
        {
            return !(span1 == span2);
        }
        #endregion // Operators

        #region ToString

		/// <summary>
		/// Returns a string representation of the <see cref="DocumentSpan"/>
		/// </summary>
		/// <returns>A string showing the <see cref="Offset"/>, <see cref="Length"/>, <see cref="Start"/> and <see cref="End"/> values.</returns>
		public override string ToString()
        {
            return string.Format("DocumentSpan Offset = {0}; Length = {1}; Start = {2}, End = {3}", Offset, Length, Start, End);
		}
		#endregion //ToString		

        #region Properties
        #region End

        /// <summary>
        /// Gets the relative document content exclusive ending offset defined by the span - that is, one past the last character.
        /// </summary>
        public int End
        {
            // A negative length means the span reaches backwards, so the stored offset is then the
            // exclusive end.
            get { return _length < 0 ? _offset : _offset + _length; }
        }

        #endregion // End

        #region Length

        /// <summary>
        /// Gets the length of document content that the span object describes.
        /// </summary>
        /// <remarks>
        /// <para class="note">
        /// <b>Note:</b> May be less than 0 to indicate the object describes a span that starts at a later position
        /// relative to its actual offset.
        /// </para>
        /// </remarks>
        public int Length
        {
            get { return _length; }
        }

        #endregion // Length

        #region Offset

        /// <summary>
        /// Gets the relative document content offset by the span object.
        /// </summary>
        public int Offset
        {
            get { return _offset; }
        }

        #endregion // Offset

        #region Start

        /// <summary>
        /// Gets the relative document content inclusive starting offset defined by the span.
        /// </summary>
        public int Start
        {
            // Example: offset 5, length -3 gives Start 2 and End 5.
            get { return _length < 0 ? _offset + _length : _offset; }
        }

        #endregion // Start
        #endregion // Properties

        #region Methods
        #region Public Methods

        #region Contains
        /// <summary>
        /// Determines whether the specified <see cref="DocumentSpan"/> is contained within this one.
        /// </summary>
        /// <param name="span">The <b>DocumentSpan</b> to test.</param>
        /// <returns>True if span is contained within this one; otherwise false.</returns>
        /// <remarks>
        /// <para class="body">
        /// The specified span is contained within this one if its starting and ending positions are within the bounds
        /// of the this span.
        /// </para>
        /// </remarks>
        /// <seealso cref="Start"/>
        /// <seealso cref="End"/>
        public bool Contains(DocumentSpan span)
        {
            return span.Start >= this.Start && span.End <= this.End;
        }

        /// <summary>
        /// Determines whether the specified relative document content offset is contained within this span.
        /// </summary>
        /// <param name="offset">The relative document content offset to test.</param>
        /// <returns>True if the offset is contained within this span; otherwise false.</returns>
        /// <remarks>
        /// <para class="body">
        /// An offset is considered to be contained within this span if it would reference one of the characters in
        /// the document content range described by this span.
        /// </para>
        /// </remarks>
        /// <seealso cref="Start"/>
        /// <seealso cref="End"/>
        public bool Contains(int offset)
        {
            // End is exclusive, so an empty span contains no offsets at all.
            return offset >= Start && offset < End;
        }
        #endregion // Contains
        
        #region Intersection

        /// <summary>
        /// Returns a document span that represents the intersection of this span with the specified span.
        /// </summary>
        /// <param name="span">The span to intersect with this one.</param>
        /// <returns>A span representing the intersection of this span and the specified one.</returns>
        /// <remarks>
        /// <para class="body">
        /// If this span does not intersect with the specified one, the method will return a null value.
        /// </para>
        /// </remarks>
        public DocumentSpan? Intersection(DocumentSpan span)
        {
            // Uses Start, not the raw offsets, so for spans with a negative length the left edge
            // is the true start.
            int left = Math.Max(Start, span.Start);
            int right = Math.Min(End, span.End);

            // Spans that only touch give left equal to right, so a zero-length span is returned
            // rather than null.
            if (left > right)
                return null;

            return new DocumentSpan(left, right - left);
        }
        #endregion // Intersection

        #region IntersectsWith

        /// <summary>
        /// Determines whether the specified <see cref="DocumentSpan"/> intersects with this one.
        /// </summary>
        /// <param name="span">The <b>DocumentSpan</b> to test.</param>
        /// <returns>True if span intersects with this one; otherwise false.</returns>
        /// <remarks>
        /// <para class="body">
        /// The specified span intersects with this one if it touches it in any way.
        /// </para>
        /// </remarks>
        public bool IntersectsWith(DocumentSpan span)
        {
            int left = Math.Max(Start, span.Start);
            int right = Math.Min(End, span.End);
            // True also when the spans only touch at an edge; OverlapsWith requires shared
            // content.
            return left <= right;
        }
        #endregion // IntersectsWith

        #region OffsetBy

        /// <summary>
        /// Returns a new version of this span that is relative to a new starting document content offset.
        /// </summary>
        /// <param name="delta">The change in the starting relative document content offset.</param>
        /// <returns>A relative document content span that is a copy of this span but with a new starting offset.</returns>
        /// <remarks>
        /// <para class="body">
        /// New span will be relative to the specified <see cref="Offset"/> with respect to this span's offset
        /// and the new span has same <see cref="Length"/> as this one.
        /// </para>
        /// </remarks>
        public DocumentSpan OffsetBy(int delta)
        {
            // The public constructor still checks the result, so a shift that moves the offset
            // below 0 throws ArgumentOutOfRangeException.
            return new DocumentSpan(_offset + delta, _length);
        }
        #endregion // OffsetBy

        #region Overlap
        /// <summary>
        /// Returns the overlapping portion of this span and the specified one.
        /// </summary>
        /// <param name="span">The span to overlap with this span instance.</param>
        /// <returns>A span that defines the overlap between both spans or null if neither instance overlaps.</returns>
        /// <remarks>
        /// <para class="body">
        /// The instances are considered to overlap if they intersect with one another.
        /// </para>
        /// </remarks>
        /// <seealso cref="Intersection"/>
        public DocumentSpan? Overlap(DocumentSpan span)
        {
            int left = Math.Max(Start, span.Start);
            int right = Math.Min(End, span.End);
            // Unlike Intersection, a touching or zero-width overlap returns null; spans 0..5 and
            // 5..8 intersect but do not overlap.
            if (left >= right)
                return null;

            return new DocumentSpan(left, right - left);
        }
        #endregion // Overlap

        #region OverlapsWith
        /// <summary>
        /// Determines whether the specified <see cref="DocumentSpan"/> overlaps with this one.
        /// </summary>
        /// <param name="span">The <b>DocumentSpan</b> to test.</param>
        /// <returns>True if span overlaps with this one; otherwise false.</returns>
        public bool OverlapsWith(DocumentSpan span)
        {
            int left = Math.Max(Start, span.Start);
            int right = Math.Min(End, span.End);
            return left < right;
        }
        #endregion // OverlapsWith
        #endregion // Public Methods
        #endregion // Methods
    }
}
