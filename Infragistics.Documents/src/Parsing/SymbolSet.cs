using System;
using System.Collections.Generic;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Keeps symbols sorted by id for binary search and linear merges; two symbols with the same id
	/// count as one.
	/// </summary>
	internal class SymbolSet<T> : IEnumerable<T>
		where T : Symbol
	{
		readonly List<SymbolCache> _symbols = new List<SymbolCache>( );

		#region IEnumerable<T>

		System.Collections.Generic.IEnumerator<T> System.Collections.Generic.IEnumerable<T>.GetEnumerator( )
		{
			for ( int i = 0, count = Count; i < count; ++i )
				yield return _symbols[ i ].Symbol;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator( )
		{
			return ( (System.Collections.Generic.IEnumerable<T>) this ).GetEnumerator( );
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="SymbolSet&lt;T&gt;"/> class.
		/// </summary>
		public SymbolSet( )
		{
		}

		/// <summary>
		/// Adds the specified symbol to this set if it's not already in it.
		/// </summary>
		/// <param name="symbol">The symbol to add.</param>
		/// <returns>True if the symbol was added, false if it was already in the set.</returns>
		public bool Add( T symbol )
		{
			int symbolId = symbol.Id;
			int index = Find( symbolId );
			if ( index < 0 )
            {
				// Find returns the bitwise complement of the insertion point when the id is
				// absent, so ~index restores it and keeps the list sorted.
				_symbols.Insert(~index, new SymbolCache(symbolId, symbol));
                return true;
            }
			return false;
		}

		/// <summary>
		/// Removes all of the symbols from this set.
		/// </summary>
		public void Clear( )
		{
			_symbols.Clear( );
		}

		/// <summary>
		/// Determines whether the specified symbol is in this set.
		/// </summary>
		/// <param name="symbol">The symbol.</param>
		/// <returns>True if the symbol is in this set, false otherwise.</returns>
		public bool Contains( T symbol )
		{
			return Find( symbol.Id ) >= 0;
		}

		private int Find( int id )
		{
			List<SymbolCache> symbols = _symbols;
			int lo = 0;
			int hi = symbols.Count - 1;
			while ( lo <= hi )
			{
				// Computed as lo plus half the span, which avoids overflow in lo + hi.
				int index = lo + ( hi - lo ) / 2;
				int test = symbols[ index ].Id - id;
				if ( test == 0 )
					return index;
				if ( test < 0 )
					lo = index + 1;
				else
					hi = index - 1;
			}
			// Returns ~lo, always negative, so callers tell "absent" from a found index of 0.
			return ~lo;
		}

		/// <summary>
		/// Removes all symbols from this set that are not also in the specified set.
		/// </summary>
		/// <param name="other">The set to intersect with.</param>
		public void IntersectWith( SymbolSet<TerminalSymbol> other )
		{
			int index = 0;
			int otherIndex = 0;
			// Both lists are sorted, so one merge pass drops our ids that the other set lacks
			// without advancing our index past the removal.
			while ( index < Count && otherIndex < other.Count )
			{
				System.Diagnostics.Debug.Assert( index <= otherIndex );
				int id1 = _symbols[ index ].Id;
				int id2 = other._symbols[ otherIndex ].Id;
				if ( id1 == id2 )
				{
					index = index + 1;
					otherIndex = otherIndex + 1;
				}
				else if ( id1 < id2 )
					_symbols.RemoveAt( index );
				else // if ( id1 > id2 )
					otherIndex = otherIndex + 1;
			}

			// Remove any left over indices in ourself since there are no more indices from other for comparison
			while ( index < Count )
				_symbols.RemoveAt( index );
		}

		/// <summary>
		/// Removes the specified symbol from this set.
		/// </summary>
		/// <param name="symbol">The symbol to remove.</param>
		/// <returns>True if the symbol was removed, false if it wasn't in the set.</returns>
		public bool Remove( T symbol )
		{
			int index = Find( symbol.Id );
			if ( index < 0 )
				return false;
			_symbols.RemoveAt( index );
			return true;
		}

		/// <summary>
		/// Determines whether this set and the specified set contain the same symbols.
		/// </summary>
		/// <param name="other">The set to compare with.</param>
		/// <returns>True if both sets are the same, false otherwise.</returns>
		public bool SetEquals( SymbolSet<T> other )
		{
			// Equal counts and a position-wise id match are enough because both lists are sorted
			// by id.
			if ( this == other )
				return true;
			if ( Count != other.Count )
				return false;

			for ( int i = 0, count = Count; i < count; ++i )
			{
				if ( _symbols[ i ].Id != other._symbols[ i ].Id )
					return false;
			}
			return true;
		}

		/// <summary>
		/// Adds all symbols from the specified set to ourself.
		/// </summary>
		/// <param name="other">The set to add.</param>
		/// <returns>True if ourself changed as a result of this operation, false otherwise.</returns>
		public bool UnionWith( IEnumerable<T> other )
		{
			bool result = false;
			foreach ( T symbol in other )
				result = result | Add( symbol );
			return result;
		}

		/// <summary>
		/// Adds all symbols from the specified set to ourself.
		/// </summary>
		/// <param name="otherCache">The set to add.</param>
		/// <returns>True if ourself changed as a result of this operation, false otherwise.</returns>
		public bool UnionWith( SymbolSet<T> otherCache )
		{
			List<SymbolCache> otherSymbols = otherCache._symbols;
			int otherCount = otherSymbols.Count;

			// Nothing to do?
			if ( otherCount == 0 )
				return false;

			List<SymbolCache> symbols = _symbols;;
			int originalCount = symbols.Count;
			int scrollingCount = originalCount;

			// Optimize for growth
			if ( symbols.Capacity < otherCount )
				symbols.Capacity = otherCount + 4;

			// Begin at the first symbol in otherCache to find the appropriate target position in our symbols collection.
			int otherIndex = 0;
			SymbolCache other = otherSymbols[ otherIndex ];
			// Find returns a negative value if it doesn't find our element and it has to be shifted to the right of the
			// element index.
			int index = Find( other.Id );
			// We don't want to shift Find's response in any way since we use it for optimized positioning, so we
			// bit-inverse it to get our placement location if it returns a negative value.
			if ( index < 0 )
				index = ~index;

			while ( index < symbols.Count )
			{
				SymbolCache symbol = symbols[ index ];
				// Ids come from ushort values, so the subtraction cannot overflow.
				int compare = other.Id - symbol.Id;

				// If other's id is less than or equal to the current symbol's id, we need to
				// insert it into the current position, and then compare against the next
				// position's symbol id.  If other equals the current symbol we just skip right
				// to the next symbol too (because it's already in our collection).
				if ( compare <= 0 )
				{
					// We only need to insert for something that's less than we are, because
					// otherwise it's a duplicate that isn't necessary to add.
					if ( compare < 0 )
					{
						// Inserting before the current item moves it one place right, so the next
						// iteration compares the next incoming id against the same item.
						symbols.Insert( index, other );
						++scrollingCount;
					}

					// Shift to the next symbol from otherCache to attempt to merge into our
					// iteration.
					if ( ++otherIndex >= otherCount )
						break;
					other = otherSymbols[ otherIndex ];
				}

				//  Scroll to the next symbol in our collection to see if it's the same as the next
				//  symbol from otherCache.
				++index;
			}

			// Add any remaining symbols we have collected to this collection since there is
			// nothing else to compare with.
			for ( ; otherIndex < otherCount; ++otherIndex )
			{
				symbols.Add( otherSymbols[ otherIndex ] );
				++scrollingCount;
			}

			// The set changed exactly when at least one symbol was inserted or appended.
			return ( originalCount != scrollingCount );
		}

		/// <summary>
		/// Returns the number of symbols in this set.
		/// </summary>
		public int Count
		{
			get { return( _symbols.Count ); }
		}

		/// <summary>
		/// Returns the symbol at the specified index.
		/// </summary>
		public T this[ int index ]
		{
			get { return ( _symbols[ index ].Symbol ); }
		}

		#region SymbolCache

		struct SymbolCache
		{
			public readonly int Id;
			public readonly T Symbol;

			public SymbolCache( int id, T symbol )
			{
				Id = id;
				Symbol = symbol;
			}
		}

		#endregion SymbolCache
	}
}
