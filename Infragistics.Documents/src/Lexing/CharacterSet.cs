using System;
using System.Collections.Generic;

namespace Infragistics.Documents.Lexing
{
	/// <summary>
	/// Ranges are kept sorted, non-overlapping and non-adjacent. An exclusive set stores the
	/// characters it excludes and inverts every membership test.
	/// </summary>
	internal class CharacterSet : IEnumerable<CharacterRange>
	{
		#region Constants
		private static readonly object _caseArraySyncLock = new object();

		public static readonly CharacterSet Empty = new CharacterSet();
		#endregion // Constants	
        
		#region Fields

		private static CasePair[] _caseArray;
		private bool _hasEndOfStream;
		private bool _isExclusive;
		private bool _isFrozen;
		private List<CharacterRange> _sortedRanges;

		#endregion//Fields

		#region Constructor

		public CharacterSet( )
		{
		}

		#endregion//Constructor

        #region Properties

        public int RangeCount
        {
            get { return this._sortedRanges.Count; }
        } 

        #endregion //Properties	
    
		#region Methods

		#region Public Methods

		public CharacterSet AddCharacter( char character, bool ignoreCase )
		{
			// A frozen set ignores every change and returns itself unchanged.
			if ( this._isFrozen )
			{
				Utilities.DebugFail( "The character set is frozen." );
				return this;
			}

			// The list is created lazily; a null list means no characters were ever added, and
			// Contains treats it as empty.
			this.VerifySortedRanges( );

			this.AddCharacterRaw( character );
			if ( ignoreCase )
			{
				this.AddCharacterOtherCases( character );
			}

			return this;
		}

		public CharacterSet AddCharacters( bool ignoreCase, params char[] characters )
		{
			return this.AddCharacters( ignoreCase, characters as IEnumerable<char> );
		}

		public CharacterSet AddCharacters( bool ignoreCase, IEnumerable<char> characters )
		{
			if ( this._isFrozen )
			{
				Utilities.DebugFail( "The character set is frozen." );
				return this;
			}

			foreach ( char c in characters )
			{
				this.AddCharacter( c, ignoreCase );
			}

			return this;
		}

		public CharacterSet AddEndOfStream( )
		{
			if ( this._isFrozen )
			{
				Utilities.DebugFail( "The character set is frozen." );
				return this;
			}

			// An exclusive set stores the flag inverted, see MakeExclusive.
			this._hasEndOfStream = !this._isExclusive;

			return this;
		}

		public void AddRange( CharacterRange characterRange, bool ignoreCase )
		{
			this.AddRange( characterRange.First, characterRange.Last, ignoreCase );
		}

		public CharacterSet AddRange( char firstCharacter, char lastCharacter, bool ignoreCase )
		{
			if ( this._isFrozen )
			{
				Utilities.DebugFail( "The character set is frozen." );
				return this;
			}

			this.VerifySortedRanges();

            // we need to add an entry for each character in the range to
            // properly be able to merge that case
            if (ignoreCase)
            {
                // An int counter is used so that a range ending at '\xffff' stops; a char counter
                // would wrap to zero and never end.
                for (int c = firstCharacter; c <= lastCharacter; c++)
                    this.AddCharacterOtherCases((char)c);
            }

			// A non-negative result is the range holding firstCharacter; otherwise its complement
			// is the insertion index.
			int foundIndex = CharacterRange.BinarySearch( this._sortedRanges, firstCharacter );
			if ( 0 <= foundIndex )
			{
				// the first character necessarily extends from this so if it is also within this 
				// the last character necessarily overlaps/abuts at only this
				if ( lastCharacter <= this._sortedRanges[ foundIndex ].Last )
					return this;
			}

			// otherwise we need to insert a new range
			int insertionIndex = 0 <= foundIndex ? foundIndex : ~foundIndex;

			// the insertion will combine the ends of the ranges appropriately
			this.InsertRange( insertionIndex, firstCharacter, lastCharacter );
			return this;
		}

		public void AddRangeRaw( CharacterRange characterRange )
		{
			this.AddRange( characterRange.First, characterRange.Last, false );
		}

		public CharacterSet AddSet( CharacterSet set, bool ignoreCase )
		{
			if ( this._isFrozen )
			{
				Utilities.DebugFail( "The character set is frozen." );
				return this;
			}

			if ( null != set._sortedRanges )
			{
				this.VerifySortedRanges();
				List<CharacterRange> ranges = set._sortedRanges;
				// When exactly one of the two sets is exclusive, the other's stored ranges mean
				// the opposite of ours. An inclusive set added to an exclusive one is joined with
				// our included characters, which are then stored again as excluded ranges;
				// otherwise the complement over '\0'..'\xffff' is added instead.
				if ( this._isExclusive && !set._isExclusive )
				{
					CharacterSet included = new CharacterSet( );
					included._sortedRanges = CharacterSet.GetExcludedRanges( this._sortedRanges );
					for ( int i = 0; i < ranges.Count; i++ )
						included.AddRange( ranges[ i ], ignoreCase );
					this._sortedRanges = CharacterSet.GetExcludedRanges( included._sortedRanges );
				}
				else
				{
					if ( this._isExclusive != set._isExclusive )
					{
						// make sure we consider the rules of an exclusive set - basically, we create a similarly excluded
						// range which is the opposite of what we are adding.
						ranges = CharacterSet.GetExcludedRanges( ranges );
					}

					for ( int i = 0; i < ranges.Count; i++ )
						this.AddRange( ranges[ i ], ignoreCase );
				}
			}

			if ( set.ContainsEndOfStream( ) )
			{
				this.AddEndOfStream( );
			}

			return this;
		}

		public bool Contains( char character )
		{
			bool isInSet = false;
			if ( null != this._sortedRanges )
			{
				isInSet = CharacterRange.BinarySearch( this._sortedRanges, character ) >= 0;
			}

			return this.GetContainsReturnValue( isInSet );
		}

		public bool ContainsEndOfStream( )
		{
			return this.GetContainsReturnValue( this._hasEndOfStream );
		}

		public void Freeze( )
		{
			this._isFrozen = true;
		}

		public override bool Equals( object obj )
		{
			if ( (object)this == obj )
				return true;

			CharacterSet other = obj as CharacterSet;

			if ( other == null )
				return false;

			if ( this._hasEndOfStream != other._hasEndOfStream )
				return false;

			if ( this._isExclusive != other._isExclusive )
				return false;

			// quick shortcut to determine if these are the same sorted ranges
			if ( (object)this._sortedRanges == (object)other._sortedRanges )
				return true;

			// if we have no ranges make sure the other does not
			if ( null == this._sortedRanges )
			{
				if ( null != other._sortedRanges )
					return false;

				// otherwise if we have no ranges and the other does not then we match the other
				// character set
			}
			else
			{
				// now if we ourselves have ranges then the other one must have a set that matches
				if ( null == other._sortedRanges || this._sortedRanges.Count != other._sortedRanges.Count )
					return false;

				for ( int i = 0, count = this._sortedRanges.Count; i < count; i++ )
				{
					if ( !this._sortedRanges[ i ].Equals( other._sortedRanges[ i ] ) )
						return false;
				}
			}

			// if we get here then the hasendofstream and the sorted ranges are the same
			return true;
		}

		public override int GetHashCode( )
		{
			int hash = this._hasEndOfStream.GetHashCode( );

			if ( null != this._sortedRanges )
			{
				hash ^= this._sortedRanges.Count << 1;

				for ( int i = 0, count = this._sortedRanges.Count; i < count; i++ )
					hash ^= this._sortedRanges[ i ].GetHashCode( ) << ( i % 16 );
			}

			if ( this._isExclusive )
				hash = ~hash;

			return hash;
		}

		IEnumerator<CharacterRange> IEnumerable<CharacterRange>.GetEnumerator()
		{
			List<CharacterRange> ranges = this._sortedRanges;
			// Yields the characters actually in the set, so an exclusive set yields the complement
			// of its stored ranges.
			if ( this._isExclusive )
				ranges = CharacterSet.GetExcludedRanges( ranges );

			if ( null != ranges )
			{
				for ( int i = 0, count = ranges.Count; i < count; i++ )
					yield return ranges[ i ];
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ( (IEnumerable<CharacterRange>)this ).GetEnumerator( );
		}

		public CharacterSet MakeExclusive( )
		{
			if ( this._isFrozen )
			{
				Utilities.DebugFail( "The character set is frozen." );
				return this;
			}

			if ( !this._isExclusive )
			{
				this._isExclusive = true;
				// Flipping the stored flag keeps end-of-stream membership unchanged, because
				// ContainsEndOfStream inverts it for exclusive sets. A set that contains end of
				// stream stores false afterwards, and the inverted result is still true.
				this._hasEndOfStream = !this._hasEndOfStream;
			}

			return this;
		}

		#endregion // Public Methods

		#region Private Methods

		private void AddCharacterOtherCases( char character )
		{
			VerifyCaseArray( );

			// Indexed directly by character code. A character without case mapping maps to itself
			// and adds nothing.
			CasePair casePair = _caseArray[ character ];

			if ( character != casePair.Lower )
			{
				this.AddCharacterRaw( casePair.Lower );
			}

			if ( character != casePair.Upper )
			{
				this.AddCharacterRaw( casePair.Upper );
			}
		}

		private void AddCharacterRaw( char character )
		{
			int foundIndex = CharacterRange.BinarySearch( this._sortedRanges, character );
			if ( 0 <= foundIndex )
			{
				return;
			}

			int insertionIndex = ~foundIndex;
			this.InsertRange( insertionIndex, character, character );
		}

		private bool GetContainsReturnValue( bool isInSet )
		{
			return this._isExclusive ? !isInSet : isInSet;
		}

		private static List<CharacterRange> GetExcludedRanges( List<CharacterRange> sortedRanges )
		{
			// create our range to fully cover all characters
			List<CharacterRange> fullRanges = new List<CharacterRange>( );

			int current = 0;

			if ( null != sortedRanges )
			{
				for ( int i = 0; i < sortedRanges.Count; i++ )
				{
					CharacterRange range = sortedRanges[ i ];
					// Each gap before a stored range becomes an excluded range. For example, [a-c]
					// and [x-z] give ['\0'-'`'], [d-w] and ['{'-'\xffff'].
					if ( current != range.First )
					{
						fullRanges.Add( new CharacterRange( ( char )current, ( char )( range.First - 1 ) ) );
					}

					current = range.Last + 1;
				}
			}

			if ( current <= 0xffff )
				fullRanges.Add( new CharacterRange( ( char )current, '\xffff' ) );

			return fullRanges;
		}

		private void InsertRange( int insertionIndex, char first, char last )
		{
			// verify the previous value
			int currentIndex = insertionIndex - 1;
			if ( 0 <= currentIndex )
			{
				CharacterRange previousNode = this._sortedRanges[ currentIndex ];
				// see if the previous range ends one before this range...
				if ( first <= previousNode.Last + 1 )
				{
					// if so then merge into ourselves - we just need to remove
					// it and adjust our insertion point for the in section
					// but note at this point new element will be one after this
					insertionIndex--;
					first = previousNode.First;

					// note - it would be more efficient to update these inline at
					// the conclusion of this method.
					this._sortedRanges.RemoveAt( currentIndex );
				}
			}

			// now verify the existing ones
			currentIndex = insertionIndex;
			while ( currentIndex < this._sortedRanges.Count )
			{
				CharacterRange nextRange = this._sortedRanges[ currentIndex ];

				// The int arithmetic of last + 1 cannot wrap at '\xffff'. A gap of at least one
				// character means the next range stays separate; abutting ranges are merged.
				if ( last + 1 < nextRange.First )
				{
					// stop there as it will not be consumed by the new range
					break;
				}

				this._sortedRanges.RemoveAt( currentIndex );

				// a consumed range may begin before the new range
				first = ( char )Math.Min( ( ushort )nextRange.First, ( ushort )first );

				// necessarily it will have some higher boundary than last
				// since it begins before or at this point
				last = ( char )Math.Max( ( ushort )nextRange.Last, ( ushort )last );
			}

			// finally we can finally insert the specified range
			this._sortedRanges.Insert( insertionIndex, new CharacterRange( first, last ) );
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Globalization", "CA1303", Justification = "Not needed for an assertion" )]
		private static void VerifyCaseArray( )
		{
			if ( null != _caseArray )
				return;

			// Checked again under the lock so that only one thread builds the shared table; later
			// callers return at the first check.
			lock ( _caseArraySyncLock )
			{
				if ( null != _caseArray )
					return;

				_caseArray = new CasePair[ 0x10000 ];
				for ( int i = 0; i <= 0xffff; i++ )
				{
					_caseArray[ i ] = new CasePair( ( char )i );
				}
			}
		}

		private void VerifySortedRanges()
		{
			if ( null == this._sortedRanges )
				this._sortedRanges = new List<CharacterRange>();
		}

		#endregion // Private Methods
		#endregion//Methods

		#region Structures

		private struct CasePair
		{
			public readonly char Lower;
			public readonly char Upper;

			public CasePair( char c )
			{
				this.Lower = char.ToLower( c );
				this.Upper = char.ToUpper( c );
			}
		}

		#endregion // Structures
	}
}
