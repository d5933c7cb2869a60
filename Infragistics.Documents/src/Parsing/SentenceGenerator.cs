using System;
using System.Collections.Generic;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Rewrites the productions reachable from a root symbol so every body has exactly two symbols,
	/// then lists the sentences each symbol yields within a given derivation count, memoizing by
	/// symbol and count.
	/// </summary>
	internal class SentenceGenerator
	{
		/// <summary>
		/// Maps a symbol and derivation count to its sentences plus whether a deeper count could
		/// yield more; entries are never evicted.
		/// </summary>
		Dictionary<Tuple<Symbol, int>, Tuple<Sentence[], bool>> _cachedSentencesBySymbolAndDerivationCount;
		TerminalSymbol _dummySymbol;
		List<Production> _normalizedProductions;
		NonTerminalSymbol _normalizedRootSymbol;
		Dictionary<string, Symbol> _normalizedSymbols;

		public SentenceGenerator( NonTerminalSymbol rootSymbol ) 
		{
			_dummySymbol = rootSymbol.Grammar.DummySymbol;
			_cachedSentencesBySymbolAndDerivationCount = new Dictionary<Tuple<Symbol, int>, Tuple<Sentence[], bool>>( );
			_normalizedProductions = new List<Production>( );
			_normalizedSymbols = new Dictionary<string, Symbol>( );

			// The root is normalized first so it exists in the symbol map even if no production
			// body references it.
			_normalizedRootSymbol = GetNormalizedNonTerminalSymbol( rootSymbol );
			foreach ( Production production in rootSymbol.GetReferencedProductions( ) )
			{
				GenerateNormalizedProductions( production );
			}
		}

		/// <summary>
		/// The out flag is true when some branch stopped at a non-terminal with no derivations
		/// left, so a larger count may find more sentences.
		/// </summary>
		public IEnumerable<Sentence> GenerateSentences( int derivationCount, out bool shouldTryMoreDerivations )
		{
			shouldTryMoreDerivations = false;
			return GenerateSentences( _normalizedRootSymbol, derivationCount, ref shouldTryMoreDerivations );
		}

		private Production CreateEmptyNormalizedProduction( NonTerminalSymbol normalizedHeadSymbol )
		{
			Production production = new Production( normalizedHeadSymbol );
			normalizedHeadSymbol.Productions.Add( production );

			_normalizedProductions.Add( production );
			return( production );
		}

		/// <summary>
		/// Appends an increasing counter to the base name until it is unused, e.g. base "Expr" with
		/// value 0 tries "Expr-0", then "Expr-1"; the counter is left past the last value tried.
		/// </summary>
		private NonTerminalSymbol CreateNonTerminalSymbol( string newSymbolBaseName, ref int nameAppendValue )
		{
			// Find a unique name for a new symbol.
			string uniqueName;
			do
			{
				uniqueName = newSymbolBaseName + "-" + nameAppendValue++;
			}
			while ( _normalizedSymbols.ContainsKey( uniqueName ) );

			NonTerminalSymbol result = new NonTerminalSymbol( _dummySymbol.Grammar, uniqueName );
			_normalizedSymbols.Add( uniqueName, result );
			return( result );
		}

		private void GenerateNormalizedProductions( Production originalProduction )
		{
			// Bodies of zero or one symbols are padded with the dummy symbol so every normalized
			// production has exactly two, which sentence generation relies on.
			if ( originalProduction.Body.Count <= 2 )
			{ // Only two child symbols, don't create any helper symbols 
				NonTerminalSymbol headSymbol = GetNormalizedNonTerminalSymbol( originalProduction.Head );
				Production normalizedProduction = CreateEmptyNormalizedProduction( headSymbol );
				switch ( originalProduction.Body.Count )
				{
					case 0:
						normalizedProduction.AddBodySymbol( GetNormalizedSymbol( _dummySymbol ) );
						normalizedProduction.AddBodySymbol( GetNormalizedSymbol( _dummySymbol ) );
						break;

					case 1:
						normalizedProduction.AddBodySymbol( GetNormalizedSymbol( originalProduction.Body[ 0 ] ) );
						normalizedProduction.AddBodySymbol( GetNormalizedSymbol( _dummySymbol ) );
						break;

					case 2:
						normalizedProduction.AddBodySymbol( GetNormalizedSymbol( originalProduction.Body[ 0 ] ) );
						normalizedProduction.AddBodySymbol( GetNormalizedSymbol( originalProduction.Body[ 1 ] ) );
						break;
					default:
						Utilities.DebugFail( "This is unexpected." );
						break;
				}
			}
			else
				GenerateSmallerProductions( originalProduction );
		}

		private Sentence[] GenerateSentences( Symbol symbol, int derivationCount, ref bool shouldTryMoreDerivations )
		{
			// Results are cached even when empty, so a symbol and count pair is only computed once
			// per generator.
			var key = new Tuple<Symbol, int>( symbol, derivationCount );
			Tuple<Sentence[], bool> result;
			if ( _cachedSentencesBySymbolAndDerivationCount.TryGetValue( key, out result ) == false )
			{
				bool sttme = false;
				result = new Tuple<Sentence[], bool>( GenerateSentencesHelper( symbol, derivationCount, ref sttme ), sttme );
				_cachedSentencesBySymbolAndDerivationCount.Add( key, result );
			}
			// The flag is OR-ed in, never cleared, so a caller's earlier true survives a later
			// cached false.
			shouldTryMoreDerivations |= result.Item2;
			return result.Item1;
		}

		private Sentence[] GenerateSentencesHelper( Symbol symbol, int derivationCount, ref bool shouldTryMoreDerivations )
		{
			// At zero derivations only terminals produce output; a non-terminal produces nothing
			// but marks that more derivations could help.
			if ( derivationCount == 0 )
			{
				TerminalSymbol terminal = symbol as TerminalSymbol;
				if ( terminal != null )
				{
					// A terminal with id 4 is treated as matching the empty sentence instead of
					// itself.
					if ( terminal.Id == 4 )
						return Sentence.SingleEmptySentence;
					else
						return new Sentence[] { new Sentence( terminal ) };
				}
				shouldTryMoreDerivations = true;
				return( Sentence.EmptyArray );
			}

			NonTerminalSymbol nonTerminal = symbol as NonTerminalSymbol;
			if ( nonTerminal == null )
			{
				return( Sentence.EmptyArray );
			}

			// We have to test every combination of sentence element sizes to make sure that we generate every possible sentence...
			// For example, if we have a + b, and a * b, we need to generate every combination
			var buildingSentences = new List<Sentence>( );
			foreach ( Production production in nonTerminal.Productions )
			{
				// Can assume that the body has exactly two entries after normalization.
				Symbol sym1 = production.Body[ 0 ];
				Symbol sym2 = production.Body[ 1 ];

				// The derivation budget minus one for this production is split between the two
				// children in every way: with count 3, (0,2), (1,1) and (2,0).
				for ( int i = 0; i < derivationCount; ++i )
				{
					// Recursively generate all possible sentences for the normalized child symbol
					bool sttme1 = false;
					Sentence[] sentences1 = GenerateSentences( sym1, i, ref sttme1 );
					bool sttme2 = false;
					Sentence[] sentences2 = GenerateSentences( sym2, derivationCount - i - 1, ref sttme2 );
					// A child with no sentences that could not gain more with a deeper count
					// cannot contribute, so this split is skipped without setting the flag.
					if ( sentences1.Length == 0 && !sttme1 )
						continue;
					if ( sentences2.Length == 0 && !sttme2 )
						continue;
					if ( sttme1 || sttme2 )
						shouldTryMoreDerivations = true;
					// Here one side is empty only because it ran out of budget; the flag is set
					// but there is nothing to combine.
					if ( sentences1.Length == 0 || sentences2.Length == 0 )
						continue;

					// Loop over each possible combination of sentences and store the result in our variable
					for ( int j = 0; j < sentences1.Length; ++j )
					{
						Sentence sentence1 = sentences1[ j ];
						for ( int k = 0; k < sentences2.Length; ++k )
							buildingSentences.Add( new Sentence( sentence1, sentences2[ k ] ) );
					}
					// When the first child's sentences are complete at depth i, larger splits
					// would not add new first halves, so the remaining splits are skipped.
					if ( sttme1 == false )
						break;
				}
			}

			if ( buildingSentences.Count == 0 )
				return Sentence.EmptyArray;

			return buildingSentences.ToArray( );
		}

		private void GenerateSmallerProductions( Production originalProduction )
		{
            NonTerminalSymbol originalHead = originalProduction.Head;

            NonTerminalSymbol newHead = GetNormalizedNonTerminalSymbol(originalHead);
            GetProductionRemainderNormalizedProduction( newHead, originalProduction );
		}

		private Symbol GetNormalizedSymbol( Symbol originalSymbol )
		{
			TerminalSymbol terminal = originalSymbol as TerminalSymbol;
			if ( terminal != null )
				return terminal;

			NonTerminalSymbol nonTerminal = originalSymbol as NonTerminalSymbol;
			if ( nonTerminal != null )
				return GetNormalizedNonTerminalSymbol( nonTerminal );

			Utilities.DebugFail("Unknown symbol type." );
			return( null );
		}

		/// <summary>
		/// Normalized non-terminals are keyed by name, so two originals sharing a name map to the
		/// same normalized symbol.
		/// </summary>
		NonTerminalSymbol GetNormalizedNonTerminalSymbol( NonTerminalSymbol originalSymbol )
		{
			Symbol result;
			if ( _normalizedSymbols.TryGetValue( originalSymbol.Name, out result ) == false )
			{
				result = new NonTerminalSymbol( originalSymbol.Grammar, originalSymbol.Name );
				_normalizedSymbols.Add( originalSymbol.Name, result );
			}
			return result as NonTerminalSymbol;
		}

		/// <summary>
		/// Builds head -&gt; Body[start] Rest, where Rest is either the last body symbol or a new
		/// helper symbol for the remaining tail; e.g. A -&gt; w x y z becomes A -&gt; w
		/// -&gt; x A-1, A-1 -&gt; y z.
		/// </summary>
		private void GetProductionRemainderNormalizedProduction( NonTerminalSymbol normalizedSymbol, Production originalProduction, int bodyStartIndex = 0, string newSymbolBaseName = null, int nameAppendValue = 0 )
		{
			if(newSymbolBaseName == null)
				newSymbolBaseName = normalizedSymbol.Name; // We use this in the event we have to create a helper symbol
			
			Production normalizedProduction = CreateEmptyNormalizedProduction( normalizedSymbol );
			normalizedProduction.AddBodySymbol(GetNormalizedSymbol(originalProduction.Body[bodyStartIndex++]));
			normalizedProduction.AddBodySymbol(GetProductionRemainderSymbol(originalProduction, bodyStartIndex, newSymbolBaseName, nameAppendValue));
		}

		private Symbol GetProductionRemainderSymbol( Production originalProduction, int bodyStartIndex, string newSymbolBaseName, int nameAppendValue )
		{
			// The tail is only one item in length
			if ( bodyStartIndex == originalProduction.Body.Count - 1 )
				return GetNormalizedSymbol( originalProduction.Body[ bodyStartIndex ] );

			// We must split the remainder of this production off into a separate production and replace the tail
			// with that separated out rule
			NonTerminalSymbol separatedOutRule = CreateNonTerminalSymbol( newSymbolBaseName, ref nameAppendValue );
			GetProductionRemainderNormalizedProduction( separatedOutRule, originalProduction, bodyStartIndex, newSymbolBaseName, nameAppendValue );
			return separatedOutRule;
		}
	}
}
