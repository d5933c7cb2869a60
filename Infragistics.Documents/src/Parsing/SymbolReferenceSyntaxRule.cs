using System;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents a symbol reference used within a grammar rule.
	/// </summary>
	public class SymbolReferenceSyntaxRule : SyntaxRule
	{
		Symbol _symbol;

		/// <summary>
		/// Initializes a new instance of the <see cref="SymbolReferenceSyntaxRule"/> class.
		/// </summary>
		/// <param name="symbol">The symbol to reference.</param>
		public SymbolReferenceSyntaxRule( Symbol symbol )
		{
			// Rejects null here so Grammar and ToString can dereference the symbol without checks.
			Utilities.VerifyNotNull( symbol, "symbol" );

			TerminalSymbol terminal = symbol as TerminalSymbol;
			// Unrecognized terminals cannot be referenced by a rule and throw ArgumentException.
			if ( terminal != null && terminal.IsUnrecognized )
				throw new ArgumentException( Utilities.GetString( "LE_ArgumentException_UnrecognizedSymbolReferenced" ) );


			_symbol = symbol;
		}

		#region SyntaxRule

		internal override void Accept( SyntaxRuleVisitor visitor )
		{
			visitor.VisitSymbolReferenceRule( this );
		}

		internal override TResult Accept<TResult>( SyntaxRuleVisitor<TResult> visitor )
		{
			return( visitor.VisitSymbolReferenceRule( this ) );
		}

		internal override TResult Accept<TArgument, TResult>( SyntaxRuleVisitor<TArgument, TResult> visitor, TArgument argument )
		{
			return( visitor.VisitSymbolReferenceRule( this, argument ) );
		}

		/// <summary>
		/// Takes the grammar from the referenced symbol, so it is available even before the rule
		/// has a parent.
		/// </summary>
		internal override Grammar Grammar
		{
			get { return( _symbol.Grammar ); }
		}

		/// <summary>
		/// Provides access to the type of syntax rule.
		/// </summary>
		public override SyntaxRuleType Type
		{
			get { return( SyntaxRuleType.SymbolReference ); }
		}

		/// <summary>
		/// Returns a string representation of this rule.
		/// </summary>
		public override string ToString( )
		{
			// Shows the referenced symbol rather than the rule type.
			return( _symbol.ToString( ) );
		}

		#endregion // SyntaxRule

		#region public non-virtual

		/// <summary>
		/// Returns the symbol associated with this reference.
		/// </summary>
		public Symbol Symbol
		{
			get { return( _symbol ); }
		}

		#endregion // public non-virtual
	}
}
