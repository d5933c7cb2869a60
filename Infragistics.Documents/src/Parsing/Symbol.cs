using System;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents a symbol in a grammar.
	/// </summary>
	public abstract class Symbol
	{
		internal static readonly StringComparer NameComparer = StringComparer.InvariantCulture;
		internal static readonly StringComparison NameComparison = StringComparison.InvariantCulture;
		internal const bool DefaultIsStartOfErrorRecoveryPair = false;
		/// <summary>
		/// The maximum ushort value marks a symbol with no assigned id, so valid ids are below it.
		/// </summary>
		internal const ushort NoSymbolId = ushort.MaxValue;
		private ushort _id = NoSymbolId;

		Grammar _grammar;
		bool _isStartOfErrorRecoveryPair;
		string _name;

		internal Symbol( Grammar grammar, string name )
		{
			_grammar = grammar;
			_name = name;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="Symbol"/> to <see cref="SymbolReferenceSyntaxRule"/>.
		/// </summary>
		/// <param name="symbol">The symbol.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator SymbolReferenceSyntaxRule( Symbol symbol )
		{
			return( new SymbolReferenceSyntaxRule( symbol ) );
		}

		/// <summary>
		/// Accepts 0 through 65535 and throws ArgumentOutOfRangeException for anything else.
		/// </summary>
		internal static ushort GetResolvedSymbolId( int id, string paramName )
		{
			if ( id < 0 || ushort.MaxValue < id )
				throw new ArgumentOutOfRangeException( paramName );
			return( (ushort) id );
		}

		/// <summary>
		/// Checks all ids and throws on the first out-of-range one; no partial array is returned.
		/// </summary>
		internal static ushort[] GetResolvedSymbolIds( int[] ids, string paramName )
		{
			var result = new ushort[ ids.Length ];
			for ( int i = 0; i < ids.Length; ++i )
			{
				int id = ids[ i ];
				if ( id < 0 || ushort.MaxValue < id )
					throw new ArgumentOutOfRangeException( paramName, Utilities.GetString( "LE_ArgumentOutOfRangeException_MultipleSymbolsIdsInvalid" ) );
				result[ i ] = (ushort) id;
			}
			return( result );
		}

		/// <summary>
		/// Copies only the error-recovery flag and name; the grammar and id are left as they are.
		/// </summary>
		internal virtual void InitializeFrom( Symbol source )
		{
			_isStartOfErrorRecoveryPair = source._isStartOfErrorRecoveryPair;
			_name = source._name;
		}

		internal virtual void OnGrammarCompiled( )
		{
		}

		/// <summary>
		/// Detaching from the grammar also stops VerifyIsMutable from checking it, so a removed
		/// symbol can be changed freely.
		/// </summary>
		internal void OnRemovedFromGrammar( )
		{
			_grammar = null;
		}

		internal void VerifyIsMutable( )
		{
			Grammar grammar = Grammar;
			if ( grammar != null )
				grammar.VerifyIsMutable( );
		}

		/// <summary>
		/// Returns the grammar owning this instance.
		/// </summary>
		public Grammar Grammar
		{
			get { return( _grammar ); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this symbol is the starting symbol for an error recovery pair.
		/// </summary>
		/// <value>True if the symbol is the beginning of an error recovery pair, false if it's the end.</value>
		public bool IsStartOfErrorRecoveryPair
		{
			get { return( _isStartOfErrorRecoveryPair ); }
			set
			{
				VerifyIsMutable( );
				_isStartOfErrorRecoveryPair = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of this symbol.
		/// </summary>
		public string Name
		{
			get { return( _name ); }
			internal set
			{
				// Setting the current name returns before any mutability or duplicate check.
				if ( Name == value )
					return;

				VerifyIsMutable( );
				Grammar.ValidateSymbolName( value );
				Grammar grammar = Grammar;
				if ( grammar != null )
				{
					Symbol symbol = grammar.SymbolFromName( value );
					// A name already held by another symbol in the same grammar is rejected; a
					// symbol not in a grammar only gets the format check.
					if ( symbol != null && symbol != this )
						throw new ArgumentException( Utilities.GetString( "LE_ArgumentException_DuplicateSymbolName", value ) );
				}
				_name = value;
			}
		}

		internal virtual bool HasNonDefaultOptions
		{
			get { return( IsStartOfErrorRecoveryPair ); }
		}

		internal ushort Id
		{
			get { return( _id ); }
			set
			{
				_id = value;
			}
		}

		#region internal abstract

		internal abstract string GetDisplayName( );
		internal abstract bool IsPublic { get; }
		internal abstract bool IsTerminal { get; }

		#endregion // internal abstract

		#region internal non-virtual

		internal bool IsNonTerminal
		{
			get { return( IsTerminal == false ); }
		}

		#endregion // internal non-virtual
	}
}
