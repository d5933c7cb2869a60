using System;
using System.ComponentModel;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents a rule that matches another rule zero or more times.
	/// </summary>
	public class RepetitionSyntaxRule : SyntaxRuleOwnerBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RepetitionSyntaxRule"/> class.
		/// </summary>
		/// <param name="rule">The repeated rule.</param>
		public RepetitionSyntaxRule( SyntaxRule rule = null )
            : base( rule )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RepetitionSyntaxRule"/> class with the id of its repetition symbol.
		/// </summary>
		/// <param name="parent">The non-terminal symbol owning the rule.</param>
		/// <param name="repetitionSymbolId">The id of the repetition symbol.</param>
		/// <param name="rule">The repeated rule.</param>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public RepetitionSyntaxRule( NonTerminalSymbol parent, int repetitionSymbolId, SyntaxRule rule )
			: this( rule )
		{
			Utilities.VerifyNotNull( parent, "parent" );

			// An existing repetition symbol with this id is reused and no new symbol is created;
			// the callback then returns null.
			parent.Grammar.AddSymbolWithID<NonTerminalSymbol>( "NotUsed", repetitionSymbolId, "repetitionSymbolId", ( name, id ) =>
			{
				Symbol existingSymbol = parent.Grammar.SymbolFromId( id );
				NonTerminalSymbol existingNonTerminal = existingSymbol as NonTerminalSymbol;
				if ( existingNonTerminal != null && existingNonTerminal.IsRepetition )
				{
					RepetitionSymbol = existingNonTerminal;
					return( null );
				}

				// Any other symbol already holding this id is a conflict, unless the id is the
				// no-id marker.
				if ( id != Symbol.NoSymbolId && existingSymbol != null )
					throw new ArgumentException( Utilities.GetString( "LE_ArgumentException_DuplicateRepetitionRuleID" ), "id" );

				NonTerminalSymbol repetitionSymbol = new NonTerminalSymbol( parent, this, id );
				repetitionSymbol.Id = id;
				RepetitionSymbol = repetitionSymbol;
				return( repetitionSymbol );
			}, true );
		}

		#region SyntaxRule

		internal override void Accept( SyntaxRuleVisitor visitor )
		{
			visitor.VisitRepetitionRule( this );
		}

		internal override TResult Accept<TResult>( SyntaxRuleVisitor<TResult> visitor )
		{
			return( visitor.VisitRepetitionRule( this ) );
		}

		internal override TResult Accept<TArgument, TResult>( SyntaxRuleVisitor<TArgument, TResult> visitor, TArgument argument )
		{
			return( visitor.VisitRepetitionRule( this, argument ) );
		}

		/// <summary>
		/// Provides access to the type of syntax rule.
		/// </summary>
		public override SyntaxRuleType Type
		{
			get { return( SyntaxRuleType.Repetition ); }
		}

		/// <summary>
		/// Returns a string representation of this rule.
		/// </summary>
		public override string ToString( )
		{
			return( string.Format( "{0} (0 or more)", Type.ToString( ) ) );
		}

		#endregion // SyntaxRule

		#region internal non-virtual

		/// <summary>
		/// True only when the repeated rule is a direct symbol reference and the repetition is not
		/// inside an exception rule.
		/// </summary>
		internal bool DoesMatchSingleSymbol( out Symbol singleSymbol )
		{
			// Repetitions owned by an exception rule never report a single symbol, whatever their
			// inner rule is.
			if ( Parent is ExceptionSyntaxRule )
			{
				singleSymbol = null;
				return( false );
			}

			SymbolReferenceSyntaxRule symbolReference = Rule as SymbolReferenceSyntaxRule;
			if ( symbolReference == null )
			{
				singleSymbol = null;
				return( false );
			}

			singleSymbol = symbolReference.Symbol;
			return( true );
		}

		internal NonTerminalSymbol RepetitionSymbol { get; set; }

		#endregion // internal non-virtual
	}
}
