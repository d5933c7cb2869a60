using System;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents
{
	/// <summary>
	/// Represents a span from a specific <see cref="TextDocumentSnapshot"/> object.
	/// </summary>
	public struct SnapshotSpan: IEquatable<SnapshotSpan>
	{
		#region Member Variables

		/// <summary>
		/// Default value with a null snapshot; the Start, End, StartLocation and EndLocation
		/// properties tolerate it, but GetText does not check for null.
		/// </summary>
		internal static readonly SnapshotSpan Empty = new SnapshotSpan();
		private readonly TextSpan _span;
		private readonly TextDocumentSnapshot _snapshot;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SnapshotSpan"/> structure
		/// </summary>
		/// <param name="snapshot">The <see cref="TextDocumentSnapshot"/> object.</param>
		/// <param name="offset">The offset into the snapshot.</param>
		/// <param name="length">The number of characters in the span beginning at <paramref name="offset"/>.</param>
		public SnapshotSpan( TextDocumentSnapshot snapshot, int offset, int length )
			: this( snapshot, new TextSpan( offset, length ) )
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="SnapshotSpan"/> structure
		/// </summary>
		/// <param name="snapshot">The <see cref="TextDocumentSnapshot"/> from which the <see cref="SnapshotSpan"/> is drawn.</param>
		/// <param name="span">The <see cref="TextSpan"/> to be represented by <see cref="SnapshotSpan"/>.</param>
		/// <remarks>
		/// <para class="note"><b>Note: </b> <paramref name="span"/> must not overrun the end of the snapshot.</para>
		/// </remarks>
		public SnapshotSpan( TextDocumentSnapshot snapshot, TextSpan span )
		{
			_snapshot = snapshot;
            _span = span;
		}

		#endregion // Constructor

		#region Base class overrides

		#region Equals

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <param name="other">An object to compare with this object.</param>
		/// <returns>
		/// true if the current object is equal to the other parameter; otherwise, false.
		/// </returns>
		public bool Equals( SnapshotSpan other )
		{
			return this == other;
		}

		#endregion // Equals

		#region GetHashCode

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// Only the span is hashed; spans equal under the operator share the same span, so the
			// hash agrees with equality.
			return _span.GetHashCode();
		}

		/// <summary>
		/// Determines whether they specified <see cref="SnapshotSpan"/> instance is equal to this instance.
        /// </summary>
		/// <param name="obj">An <see cref="SnapshotSpan"/> instance.</param>
		/// <returns>True if the value of <paramref name="obj"/> is equal to this instance; otherwise, false.</returns>
		public override bool Equals( object obj )
		{
			return obj is SnapshotSpan &&
				this == (SnapshotSpan)obj;
        }

		#endregion // GetHashCode

		#endregion // Base class overrides

		#region Operators

		#region Implicit TextSpan conversion operator

		/// <summary>
		/// Converts an instance of <see cref="SnapshotSpan"/> to <see cref="TextSpan"/>.
		/// </summary>
		/// <param name="span">An <see cref="SnapshotSpan"/> instance.</param>
		public static implicit operator TextSpan( SnapshotSpan span )
		{
			return span._span;
		}

		#endregion // Implicit TextSpan conversion operator

        #region Equality operator

        /// <summary>
        /// Determines whether two instances are equal.
        /// </summary>
        /// <param name="span1">An <see cref="SnapshotSpan"/> instance.</param>
        /// <param name="span2">Another <see cref="SnapshotSpan"/> instance.</param>
        /// <returns>True if the specified instances are equal; otherwise, false.</returns>
        public static bool operator==( SnapshotSpan span1, SnapshotSpan span2 )
        {
            // Equal only when both the span and the snapshot instance match.
            return
                span1._span == span2._span &&
                span1._snapshot == span2._snapshot;
        }

		/// <summary>
		/// Determines whether two instances are not equal.
		/// </summary>
		/// <param name="span1">An <see cref="SnapshotSpan"/> instance.</param>
		/// <param name="span2">Another <see cref="SnapshotSpan"/> instance.</param>
		/// <returns>True if the specified instances are not equal; otherwise, false.</returns>
        public static bool operator!=( SnapshotSpan span1, SnapshotSpan span2 )
        {
            return !( span1 == span2 );
        }

        #endregion // Equality operator

        #endregion // Operators

        #region Base class overrides

        #region ToString

        /// <summary>
        /// Returns a string representation of the object.
        /// </summary>
        /// <returns>A string representation of the object.</returns>
        public override string ToString()
        {
			// Calls GetText, which depends on the snapshot being set.
			return string.Format( "SnapshotSpan Offset = {0}; Length = {1}; Text = {2}"
				, this.Offset
				, this.Length
                , this.GetText( ) );
        }

        #endregion // ToString 

        #endregion // Base class overrides

        #region Properties

        #region Public Properties

        #region End

        /// <summary>
        /// Gets a <see cref="SnapshotPoint"/> instance which represents the end of this <see cref="SnapshotSpan"/>.
        /// </summary>
        public SnapshotPoint End
		{
			get { return new SnapshotPoint( _snapshot, _span.End ); }
		}

		#endregion // End

		#region EndLocation 

		/// <summary>
		/// Gets the end location of the snapshot span.
		/// </summary>
		public TextLocation EndLocation
		{
			get
			{
				if ( _snapshot == null )
					return TextLocation.Empty;

				// End is converted to an int offset through the implicit conversion.
				return _snapshot.LocationFromOffset( (int)this.End );
			}
		}

		#endregion // EndLocation 

		#region IsEmpty 

		/// <summary>
		/// Gets a value indicating whether this <see cref="SnapshotSpan"/> is empty.
		/// </summary>
		public bool IsEmpty
		{
			get { return _span.Length == 0; }
		}

		#endregion // IsEmpty 

		#region Length

		/// <summary>
		/// Gets the length of this <see cref="SnapshotSpan"/> instance.
		/// </summary>
        public int Length
		{
			get { return _span.Length; }
		}

		#endregion // Length

		#region Offset

		/// <summary>
		/// Gets the offset of the beginning of this <see cref="SnapshotSpan"/> instance within the <see cref="TextDocumentSnapshot"/>.
		/// </summary>
        /// <returns>The value for this property.</returns>
        public int Offset
		{
			get { return _span.Offset; }
		}

		#endregion // Offset

		#region Start 

		/// <summary>
		/// Gets a <see cref="SnapshotPoint"/> instance which represents the beginning of this <see cref="SnapshotSpan"/>.
		/// </summary>
        public SnapshotPoint Start
		{
			get { return new SnapshotPoint( _snapshot, _span.Start ); }
		}

		#endregion // Start 

		#region StartLocation 

		/// <summary>
		/// Gets the start location of the snapshot span.
		/// </summary>
		public TextLocation StartLocation
		{
			get 
			{
				if ( _snapshot == null )
					return TextLocation.Empty;

				return _snapshot.LocationFromOffset( (int)this.Start ); }
		}

		#endregion // StartLocation 

        #region Snapshot

        /// <summary>
        /// Gets the <see cref="TextDocumentSnapshot"/> from which this <see cref="SnapshotSpan"/> is drawn.
        /// </summary>
        /// <returns>A reference to the <see cref="TextDocumentSnapshot" /> represented.</returns>
        public TextDocumentSnapshot Snapshot
		{
			get { return _snapshot; }
		}

		#endregion // Snapshot

		#region TextSpan

		/// <summary>
		/// Gets the <see cref="TextSpan"/> instance which represents this <see cref="SnapshotSpan"/>.
		/// </summary>
		public TextSpan TextSpan
		{
			get { return _span; }
		}

		#endregion // TextSpan 

		#endregion // Public Properties

		#endregion // Properties

		#region Methods

		#region Public Methods

		#region GetText

		/// <summary>
		/// Returns the text represented by this <see cref="SnapshotSpan"/>.
		/// </summary>
		/// <returns>The text within this <see cref="SnapshotSpan"/>.</returns>
		public string GetText()
		{
			return _snapshot.GetText( this );
		}

		#endregion // GetText

		#region Intersection

		/// <summary>
		/// Returns the intersection with the specified span, or <see langword="null"/> if
		/// there is no such intersection.
		/// </summary>
		/// <param name="span">The span with which to intersect the current instance.</param>
		/// <exception cref="ArgumentException"><paramref name="span"/> belongs to a different <see cref="TextDocumentSnapshot"/>.</exception>
		public SnapshotSpan? Intersection( SnapshotSpan span )
		{
			// The check for the same snapshot runs before the spans are compared, so spans from
			// different versions throw even when their ranges would intersect.
			ValidateSameSnapshot( span._snapshot );
			return this.Intersection( span._span );
		}

		/// <summary>
		/// Returns the intersection with the specified span, or <see langword="null"/> if
		/// there is no such intersection.
		/// </summary>
		/// <param name="span">The span with which to intersect the current instance.</param>
		public SnapshotSpan? Intersection( TextSpan span )
		{
			TextSpan? intersection = _span.Intersection( span );
			if ( !intersection.HasValue )
				return null;
			return new SnapshotSpan( _snapshot, intersection.Value );
		}

		#endregion // Intersection

		#region IntersectsWith

		/// <summary>
		/// Determines whether this instance intersects the specified span.
		/// </summary>
		/// <param name="span">The span to test.</param>
		/// <returns>True if this <see cref="SnapshotSpan"/> instance has an intersection with <paramref name="span"/>, otherwise false.</returns>
		/// <exception cref="ArgumentException"><paramref name="span"/> belongs to a different <see cref="TextDocumentSnapshot"/>.</exception>
		public bool IntersectsWith( SnapshotSpan span )
		{
			ValidateSameSnapshot( span._snapshot );
			return _span.IntersectsWith( span._span );
		}

		/// <summary>
		/// Determines whether this instance intersects the specified span.
		/// </summary>
		/// <param name="span">The span to test.</param>
		/// <returns>True if this <see cref="SnapshotSpan"/> instance has an intersection with <paramref name="span"/>, otherwise false.</returns>
		public bool IntersectsWith( TextSpan span )
		{
			return _span.IntersectsWith( span );
		}

		#endregion // IntersectsWith

		#region Overlap

		/// <summary>
		/// Returns the overlap with the specified span, or <see langword="null"/> if
		/// there is no overlap between them.
		/// </summary>
		/// <param name="span">The span to overlap this <see cref="SnapshotSpan"/> with.</param>
		/// <returns>A new <see cref="SnapshotSpan"/> which contains the portion of <paramref name="span"/> that overlaps this <see cref="SnapshotSpan"/>, or null if there is no overlap.</returns>
		/// <exception cref="ArgumentException"><paramref name="span"/> belongs to a different <see cref="TextDocumentSnapshot"/>.</exception>
		public SnapshotSpan? Overlap( SnapshotSpan span )
		{
			ValidateSameSnapshot( span._snapshot );
			return this.Overlap( span._span );
		}

		/// <summary>
		/// Returns the overlap with the specified span, or <see langword="null"/> if
		/// there is no overlap between them.
		/// </summary>
		/// <param name="span">The span to overlap this <see cref="SnapshotSpan"/> with.</param>
		/// <returns>A new <see cref="SnapshotSpan"/> which contains the portion of <paramref name="span"/> that overlaps this <see cref="SnapshotSpan"/>, or null if there is no overlap.</returns>
		public SnapshotSpan? Overlap( TextSpan span )
		{
			TextSpan? overlap = _span.Overlap( span );
			if ( !overlap.HasValue )
				return null;
			return new SnapshotSpan( _snapshot, overlap.Value );
		}

        #endregion // Overlap

        #region OverlapsWith
        
        /// <summary>
        /// Determines whether this instance overlaps the specified span.
        /// </summary>
        /// <param name="span">The span to test.</param>
        /// <returns>True if this <see cref="SnapshotSpan"/> instance overlaps with <paramref name="span"/>, otherwise false.</returns>
        /// <exception cref="ArgumentException"><paramref name="span"/> belongs to a different <see cref="TextDocumentSnapshot"/>.</exception>
        public bool OverlapsWith(SnapshotSpan span)
        {
            ValidateSameSnapshot(span._snapshot);
            return _span.OverlapsWith(span._span);
        }

        /// <summary>
        /// Determines whether this instance overlaps the specified span.
        /// </summary>
        /// <param name="span">The span to test.</param>
        /// <returns>True if this <see cref="SnapshotSpan"/> instance overlaps with <paramref name="span"/>, otherwise false.</returns>
        public bool OverlapsWith(TextSpan span)
        {
            return _span.OverlapsWith(span);
        }

        #endregion // OverlapsWith

        #region TranslateTo

        /// <summary>
        /// Returns an equivalent instance of a <see cref="SnapshotSpan"/> in the specified target <see cref="TextDocumentSnapshot"/>.
        /// </summary>
        /// <param name="target">The target <see cref="TextDocumentSnapshot"/>.</param>
        /// <param name="mode">The <see cref="SpanTrackingMode"/>.</param>
        public SnapshotSpan TranslateTo(TextDocumentSnapshot target, SpanTrackingMode mode)
        {
            // Rejects a null target and an undefined mode value before any translation starts.
            Utilities.VerifyNotNull(target, "target");
            Utilities.VerifyEnumValue<SpanTrackingMode>(mode, "mode");
            PointTrackingMode startTracking;
            PointTrackingMode endTracking;
            switch (mode)
            {
                case SpanTrackingMode.EdgePositive:
                    startTracking = endTracking = PointTrackingMode.Positive;
                    break;

                case SpanTrackingMode.EdgeNegative:
                    startTracking = endTracking = PointTrackingMode.Negative;
                    break;

                // Exclusive tracking pushes the start forward and the end back, so text inserted
                // at either edge stays outside the span.
                case SpanTrackingMode.EdgeExclusive:
                    startTracking = PointTrackingMode.Positive;
                    endTracking = PointTrackingMode.Negative;
                    break;

                // Inclusive tracking pulls the start back and the end forward, so text inserted at
                // either edge becomes part of the span.
                case SpanTrackingMode.EdgeInclusive:
                    startTracking = PointTrackingMode.Negative;
                    endTracking = PointTrackingMode.Positive;
                    break;

                // An unknown mode raises a debug failure and is then handled like EdgePositive.
                default:
                    Utilities.DebugFail("Unknown SpanTrackingMode: " + mode);
                    goto case SpanTrackingMode.EdgePositive;
            }

            SnapshotPoint start = Start.TranslateTo(target, startTracking);
            SnapshotPoint end = End.TranslateTo(target, endTracking);
            // The length is clamped at 0 in case the translated end lands before the translated
            // start, for example when the span's text was deleted.
            return new SnapshotSpan(target, start.Position, Math.Max(end.Position - start.Position, 0));
        }

        #endregion // TranslateTo

        #endregion // Public Methods

        #region Private Methods

        #region ValidateSameSnapshot

        /// <summary>
        /// Validates that the specified snapshot instance is the same instance as the one associated with the current <see cref="SnapshotSpan"/>.  
        /// </summary>
        /// <param name="snapshot">Another instance of a <see cref="TextDocumentSnapshot"/>.</param>
        /// <exception cref="System.ArgumentException"><paramref name="snapshot"/> is not the same snapshot as this <see cref="TextDocumentSnapshot"/>.</exception>
        /// <remarks><para class="note">This call will throw unless the snapshots are identical instances. See also <see cref="TextDocumentSnapshot"/> for details on what it means to be identical versus compatible.</para></remarks>
        private void ValidateSameSnapshot(TextDocumentSnapshot snapshot)
        {
            // Compares snapshot instances by reference; compatible versions of the same document
            // still fail.
            if (_snapshot != snapshot)
                throw new ArgumentException(TextDocumentUtilities.GetString("LE_ArgumentException_SnapshotsDontMatch"));
        }

        #endregion // ValidateSameSnapshot

        #endregion // Private Methods

        #endregion // Methods
    }
}
