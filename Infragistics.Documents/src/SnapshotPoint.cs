using System;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents
{
	/// <summary>
	/// Represents a location within a particular <see cref="TextDocumentSnapshot"/>.
	/// </summary>
    /// <remarks>
    /// <para>An instance of <see cref="SnapshotPoint"/> is associated with a particular <see cref="TextDocumentSnapshot"/>. You can use the <see cref="TranslateTo"/> method to navigate from the point in one <see cref="TextDocumentSnapshot"/> to a point in another.</para>
    /// </remarks>
	public struct SnapshotPoint : IEquatable< SnapshotPoint >, IComparable< SnapshotPoint >
	{
		#region Member Variables

		private int _position;
		private TextDocumentSnapshot _snapshot;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SnapshotPoint"/> structure
		/// </summary>
		/// <param name="snapshot">The <see cref="TextDocumentSnapshot"/> to which this instance applies.</param>
		/// <param name="position">The position in the specified <see cref="TextDocumentSnapshot"/>.</param>
		public SnapshotPoint( TextDocumentSnapshot snapshot, int position )
		{
			_snapshot = snapshot;
			_position = position;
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
			// Only the position is hashed; points equal under the operator share a position, so
			// the hash agrees with equality.
			return _position.GetHashCode();
		}

		#endregion // GetHashCode

		#region Equals

		/// <summary>
		/// Determines whether they specified <see cref="SnapshotPoint"/> instance is equal to this instance.
		/// </summary>
		/// <param name="obj">An <see cref="SnapshotPoint"/> instance.</param>
		/// <returns>True if the value of <paramref name="obj"/> is equal to this instance; otherwise, false.</returns>
		public override bool Equals( object obj )
		{
			return 
				obj is SnapshotPoint &&
				this == ( SnapshotPoint )obj;
		}

		#endregion // Equals

		#endregion // Base class overrides

        #region Operators

        /// <summary>
        /// Converts this instance to the underlying position.
        /// </summary>
        public static implicit operator int( SnapshotPoint point )
        {
            return point._position;
        }

        /// <summary>
        /// Adds the specified amount to the current location.
        /// </summary>
        public static SnapshotPoint operator +( SnapshotPoint point, int offset )
        {
			return point.Add( offset );
        }

		/// <summary>
		/// Subtracts the specified amount from the current location.
		/// </summary>
        public static SnapshotPoint operator -( SnapshotPoint point, int offset )
        {
			return point.Add( -offset );
        }

		/// <summary>
		/// Returns the number of characters between two <see cref="SnapshotPoint"/> instances.
		/// </summary>
		/// <param name="point">The <see cref="SnapshotPoint"/> to compare from.</param>
		/// <param name="other">The <see cref="SnapshotPoint"/> to compare to.</param>
		/// <returns>Numbers of characters between the two points.</returns>
		/// <exception cref="System.ArgumentException">If <paramref name="point"/> and <other>other</other> are from different <see cref="TextDocumentSnapshot"/> instances and neither is a predecessor of the other.</exception>
        public static int operator -( SnapshotPoint point, SnapshotPoint other )
        {
            // Subtraction needs the identical snapshot instance; a compatible but different
            // version still throws.
            if ( point._snapshot != other._snapshot )
                throw new ArgumentException(TextDocumentUtilities.GetString("LE_ArgumentException_SnapshotsDontMatch"));

			return point._position - other._position;
		}

        /// <summary>
        /// Determines whether the specified <see cref="SnapshotPoint"/> instance is greater than another specified <see cref="SnapshotPoint"/> instance.
        /// </summary>
        /// <param name="point">An <see cref="SnapshotPoint"/> instance.</param>
        /// <param name="other">Another <see cref="SnapshotPoint"/> instance.</param>
        public static bool operator >( SnapshotPoint point, SnapshotPoint other )
        {
            return ( ( IComparable<SnapshotPoint> )point ).CompareTo( other ) > 0;
        }

        /// <summary>
        /// Determines whether the specified <see cref="SnapshotPoint"/> instance is less than another specified <see cref="SnapshotPoint"/> instance.
        /// </summary>
        /// <param name="point">An <see cref="SnapshotPoint"/> instance.</param>
        /// <param name="other">Another <see cref="SnapshotPoint"/> instance.</param>
        public static bool operator <( SnapshotPoint point, SnapshotPoint other )
        {
            return ( ( IComparable<SnapshotPoint> )point ).CompareTo( other ) < 0;
        }

		/// <summary>
		/// Determines whether two instances are equal.
		/// </summary>
		/// <param name="point1">An <see cref="SnapshotPoint"/> instance.</param>
		/// <param name="point2">Another <see cref="SnapshotPoint"/> instance.</param>
		/// <returns>True if the specified instances are equal; otherwise, false.</returns>
        public static bool operator ==( SnapshotPoint point1, SnapshotPoint point2 )
        {
            // Equal only when both the position and the snapshot instance match.
            return 
                point1._position == point2._position &&
                point1._snapshot == point2._snapshot;
        }

		/// <summary>
		/// Determines whether two instances are not equal.
		/// </summary>
		/// <param name="point1">An <see cref="SnapshotPoint"/> instance.</param>
		/// <param name="point2">Another <see cref="SnapshotPoint"/> instance.</param>
		/// <returns>True if the specified instances are not equal; otherwise, false.</returns>
        public static bool operator !=( SnapshotPoint point1, SnapshotPoint point2 )
        {
            return !( point1 == point2 );
        }

        #endregion // Operators

        #region Base class overrides

        #region ToString

        /// <summary>
		/// Returns a string representation of the object.
		/// </summary>
		/// <returns>A string representation of the object.</returns>
		public override string ToString()
		{
			return _position.ToString();
		}

		#endregion // ToString

		#endregion // Base class overrides

		#region Properties

		#region Public Properties

		#region Position 

		/// <summary>
		/// Gets the point as an <see cref="int"/>.
		/// </summary>
        public int Position
		{
			get { return _position; }
		}

		#endregion // Position 

		#region Snapshot

		/// <summary>
		/// Gets the snapshot the snapshot point refers to.
		/// </summary>
		public TextDocumentSnapshot Snapshot
		{
			get { return _snapshot; }
		}

		#endregion
		
		#endregion // Public Properties

		#endregion // Properties

		#region Methods

		#region Public Methods

		#region Add

		/// <summary>
		/// Returns the <see cref="SnapshotPoint"/> after a specified addition.
		/// </summary>
		/// <param name="offset">Offset from this point.</param>
		/// <returns>A <see cref="SnapshotPoint"/> that pint to a location the specified number of characters away from this point.</returns>
		public SnapshotPoint Add( int offset )
		{
			return new SnapshotPoint( _snapshot, _position + offset );
		}

		#endregion // Add

		#region Difference

		/// <summary>
		/// Finds the difference, in characters, of this point from the specified point.
		/// </summary>
		/// <param name="other">The <see cref="SnapshotPoint"/> to compare.</param>
		/// <returns>A positive value if this point is before <paramref name="other"/>, 0 if this point is the same as the <paramref name="other"/>, or a negative value is this point is after <paramref name="other"/>.</returns>
		public int Difference( SnapshotPoint other )
		{
			// The sign runs from this point toward the other, so a point at 3 compared with one at
			// 10 gives 7.
			return other - this;
		}

		#endregion // Difference

		#region FromTextLocation 

		/// <summary>
		/// Returns a <see cref="SnapshotPoint"/> that points to the specified <see cref="TextLocation"/>.
		/// </summary>
		/// <param name="textLocation">The location to return.</param>
		/// <param name="associatedSnapshot">The <see cref="TextDocumentSnapshot"/> that the the resulting <see cref="SnapshotPoint"/> points to.</param>
		/// <returns>A <see cref="SnapshotPoint"/> that points to the specified <see cref="TextLocation"/>.</returns>
		public static SnapshotPoint FromTextLocation( TextLocation textLocation, TextDocumentSnapshot associatedSnapshot )
		{
			// A null snapshot throws an ArgumentException with no message.
			if ( associatedSnapshot == null )
				throw new ArgumentException( );

			return new SnapshotPoint( associatedSnapshot, associatedSnapshot.OffsetFromLocation( textLocation ) );
		}

		#endregion // FromTextLocation 

		#region GetChar

        /// <summary>
        /// Gets the character at the SnapshotPoint.
        /// </summary>
        /// <returns>The character at the point position.</returns>
        public char GetChar()
        {
            // A point with no snapshot yields the null character instead of throwing.
            if ( _snapshot == null )
                return '\0';

            return _snapshot[ _position ];
        }
		#endregion // GetChar

		#region GetContainingLine

		/// <summary>
		/// Gets the line containing the snapshot point.
		/// </summary>
		/// <returns>A <see cref="SnapshotLineInfo"/>.</returns>
		public SnapshotLineInfo GetContainingLine()
		{
			// A point with no snapshot yields the empty line value instead of throwing.
			return _snapshot == null ? SnapshotLineInfo.Empty : _snapshot.LineFromOffset( _position );
		}

		#endregion // GetContainingLine

		#region GetTextLocation

		/// <summary>
		/// Returns the <see cref="TextLocation"/> which represents the location in the document indicated by the <see cref="SnapshotPoint"/>.
		/// </summary>
		/// <returns>The <see cref="TextLocation"/> for this instance.</returns>
		public TextLocation GetTextLocation()
		{
            return this.Snapshot.LocationFromOffset(this.Position);
		}

		#endregion // GetTextLocation

		#region Subtract

		/// <summary>
		/// Returns the <see cref="SnapshotPoint"/> before a specified subtraction.
		/// </summary>
		/// <param name="offset">The subtraction amount.</param>
		/// <returns>A new <see cref="SnapshotPoint"/> value.</returns>
		public SnapshotPoint Subtract( int offset )
		{
			return this.Add( -offset );
		}

		#endregion // Subtract

		#region TranslateTo

		/// <summary>
		/// Translates the snapshot point to the specified <see cref="TextDocumentSnapshot"/>.
		/// </summary>
		/// <param name="target">The new <see cref="TextDocumentSnapshot"/> to which to translate the snapshot point.</param>
		/// <param name="mode">The <see cref="PointTrackingMode"/> to use when translating the point. This specifies how to handle a location to which the snapshot point points, but that was deleted. The point can move to the nearest character that still exists or the point can be deleted </param>
		/// <returns>A translated <see cref="SnapshotPoint"/>. If <paramref name="target"/> is a succsessor snapshot, the position will be the most recent content. If <paramref name="target"/> is a predecessor snapshot, the position will match a previous version.</returns>
		public SnapshotPoint TranslateTo( TextDocumentSnapshot target, PointTrackingMode mode )
		{
			// A point that has no snapshot can be translated to a null target and keeps its
			// position; otherwise a null target throws.
			if ( target == null )
			{
				if ( _snapshot == null )
					return new SnapshotPoint( null, _position );

                throw new ArgumentNullException("target");
			}

			// The target must be an earlier or later version of the same document.
			if ( !target.IsCompatibleWith( _snapshot ) )
				throw new ArgumentException( TextDocumentUtilities.GetString( "LE_ArgumentException_NotPredecessorOrSuccessorSnapshot" ), "target" );

			// The flag is true when the target is an earlier version, so the edits are replayed in
			// reverse.
			bool direction = target.IsPredecessor( _snapshot );
			int position = _position;
			// Holds the running total of position shifts from earlier edits; in some branches it
			// is added to the edit offsets so they line up with the moved position.
			int diffSum = 0;
			foreach ( TextChange change in TextDocumentUtilities.EnumerateTextChanges( _snapshot, target ) )
			{
                // Edits marked as tracking-neutral never move the point.
                if (change.IsTrackingNeutral)
                continue;

                TextSpan oldSpan = change.OldSpan;
                TextSpan newSpan = change.NewSpan;

                // When the old and new spans match, a point outside them or on the edge chosen by
                // the tracking mode is left as it is.
                if (oldSpan == newSpan)
                {
                    if (position < oldSpan.Start || position > oldSpan.End)
                        continue;
                    
                    if ( mode == PointTrackingMode.Negative )
                    {
                        if ( position == oldSpan.Start )
                            continue;
                    }
                    else if ( position == oldSpan.End ) 
                        continue;
                }

				int oldPosition = position;
                int diffDelta = 0;

				if ( direction )
				{
					int offset;
					if ( newSpan.Length > 0 )
					{
						offset = newSpan.Offset;
						// A point inside the newer text, or at its end, is first moved to the
						// start of that text.
						if ( newSpan.Contains( position ) || newSpan.End == position )
							position = offset;
					}
					else 
					{
						offset = oldSpan.Offset;
						diffDelta = diffSum;
					}

					// Points before the edit are not affected by it.
					if ( position < offset + diffDelta )
						continue;

					// A point exactly at the edit start stays there under Negative tracking and
					// moves past the old text under Positive tracking.
					if ( position == offset + diffDelta )
					{
						if ( mode == PointTrackingMode.Positive )
							position = offset + diffDelta + oldSpan.Length;
					}
					else 
					{
						// Undoes the length change and clamps the result between 0 and OldLength.
						position -= change.LengthDelta;
						position = Math.Min( position, change.OldLength );
						position = Math.Max( position, 0 );
					}
				}
				else 
				{
					int offset;
					if ( oldSpan.Length > 0 )
					{
						offset = oldSpan.Offset;
						diffDelta = diffSum;
						// A point inside the old text, or at its end, after the shifts so far,
						// collapses to the edit start.
						if ( oldSpan.Contains( position - diffDelta ) || oldSpan.End == position - diffDelta )
							position = offset + diffDelta;
					}
					else 
					{
						offset = newSpan.Offset;
					}

					if ( position < offset + diffDelta )
						continue;

					if ( position == offset + diffDelta )
					{
						if ( mode == PointTrackingMode.Positive )
							position = offset + diffDelta + newSpan.Length;
					}
					else
					{
						// Applies the length change and clamps the result between 0 and NewLength;
						// for example, 5 plus a delta of 3 gives 8 when NewLength is at least 8.
						position += change.LengthDelta;
						position = Math.Min( position, change.NewLength );
						position = Math.Max( position, 0 );
					}
				}
				// The shift this edit made is added to the running total used by the later edits.
				diffSum += position - oldPosition;
			}

			return new SnapshotPoint( target, position );
		}

		#endregion // TranslateTo 

		#endregion // Public Methods

		#region IEquatable<SnapshotPoint> Members

		/// <summary>
		/// Determines whether the specified <see cref="SnapshotPoint"/> instance is equal to another specified <see cref="SnapshotPoint"/> instance.
		/// </summary>
		/// <param name="other">An <see cref="SnapshotPoint"/> instance.</param>
		/// <returns>True if the specified instances are equal; otherwise, false.</returns>
		public bool Equals( SnapshotPoint other )
		{
			return this == other;
		}

		#endregion

        #region IComparable<SnapshotPoint> Members

        int IComparable<SnapshotPoint>.CompareTo( SnapshotPoint other )
        {
            // Ordering needs the identical snapshot instance, so the < and > operators throw on
            // points from different versions.
            if ( _snapshot != other._snapshot )
                throw new ArgumentException( TextDocumentUtilities.GetString( "LE_ArgumentException_SnapshotsDontMatch" ) );

            return _position.CompareTo( other._position );
        }

        #endregion // IComparable<SnapshotPoint> Members

        #endregion // Methods
    }
}
