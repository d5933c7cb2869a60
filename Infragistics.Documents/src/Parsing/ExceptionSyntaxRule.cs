using System;
using System.ComponentModel;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents a rule with an exception associated with it.
	/// </summary>
	public sealed class ExceptionSyntaxRule : SyntaxRuleOwnerBase
	{
		SyntaxRule _exception;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExceptionSyntaxRule"/> class.
		/// </summary>
		/// <param name="rule">The rule to match.</param>
		/// <param name="exception">The rule to skip matching against <paramref name="rule"/>.</param>
		public ExceptionSyntaxRule( SyntaxRule rule = null, SyntaxRule exception = null )
            : base( rule )
		{
			Exception = exception;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExceptionSyntaxRule"/> class with the ids of its helper symbols.
		/// </summary>
		/// <param name="parent">The non-terminal symbol owning the rule.</param>
		/// <param name="contentSymbolId">The id of the content symbol, or a negative value if there is none.</param>
		/// <param name="exceptionSymbolId">The id of the exception symbol, or a negative value if there is none.</param>
		/// <param name="rule">The rule to match.</param>
		/// <param name="exception">The rule to skip matching against <paramref name="rule"/>.</param>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public ExceptionSyntaxRule( NonTerminalSymbol parent, int contentSymbolId, int exceptionSymbolId, SyntaxRule rule, SyntaxRule exception )
			: this( rule, exception )
		{
			Utilities.VerifyNotNull( parent, "parent" );

			// A negative id means no content symbol is created and ContentSymbol stays null.
			if ( 0 <= contentSymbolId )
			{
				// The trailing bool argument here is false; the true/false passed to each
				// NonTerminalSymbol constructor differs between the content and exception symbols.
				ContentSymbol = parent.Grammar.AddSymbolWithID<NonTerminalSymbol>( "NotUsed", contentSymbolId, "contentSymbolId",
					( name, id ) => new NonTerminalSymbol( parent, this, id, false ) { Id = id }, false );
			}

			if ( 0 <= exceptionSymbolId )
			{
				ExceptionSymbol = parent.Grammar.AddSymbolWithID<NonTerminalSymbol>( "NotUsed", exceptionSymbolId, "exceptionSymbolId",
					( name, id ) => new NonTerminalSymbol( parent, this, id, true ) { Id = id }, false );
			}
		}

		// Added a helper method to the exception rule to detect whether it can be supported if the production
		// is serialized.
		/// <summary>
		/// This rule is used to indicate whether an ExceptionRule can be converted into productions.  This meant to be used
		/// by resources.
		/// </summary>
		internal bool CanRepresentExceptionInProductions( )
		{
			// Optimized form that is less costly than CanRepresentEmpty visitor.
			if ( Exception is EmptySyntaxRule )
			{
				switch ( Rule.Type )
				{
					case SyntaxRuleType.Optional:
					case SyntaxRuleType.Repetition:
						// For optional and repetition rules the inner rule is tested, since these
						// wrappers can always match empty themselves.
						if ( !CanRepresentEmpty.TestRule( ((SyntaxRuleOwnerBase)Rule).Rule ) )
							return true;
						break;
					case SyntaxRuleType.Factor:
					case SyntaxRuleType.SymbolReference:
					case SyntaxRuleType.Alternation:
					case SyntaxRuleType.Concatenation:
						// These types qualify only when the rule cannot match empty, so excluding
						// empty removes nothing.
						return !CanRepresentEmpty.TestRule( Rule );
					default:
						break;
				}
			}
			
			return( false );
		}

		// This is needed so we can resolve any symbols created by previous versions that won't be using Ids.
		internal NonTerminalSymbol ContentSymbol { get; set; }

		// This is needed so we can resolve any symbols created by previous versions that won't be using Ids.
		internal NonTerminalSymbol ExceptionSymbol { get; set; }

		#region SyntaxRule

		internal override void Accept( SyntaxRuleVisitor visitor )
		{
			visitor.VisitExceptionRule( this );
		}

		internal override TResult Accept<TResult>( SyntaxRuleVisitor<TResult> visitor )
		{
			return( visitor.VisitExceptionRule( this ) );
		}

		internal override TResult Accept<TArgument, TResult>( SyntaxRuleVisitor<TArgument, TResult> visitor, TArgument argument )
		{
			return( visitor.VisitExceptionRule( this, argument ) );
		}

		/// <summary>
		/// Provides access to the type of syntax rule.
		/// </summary>
		public override SyntaxRuleType Type
		{
			get { return( SyntaxRuleType.Exception ); }
		}

		#endregion // SyntaxRule

		#region public non-virtual

		/// <summary>
		/// Returns or sets the exception rule.
		/// </summary>
		public SyntaxRule Exception
		{
			get { return( _exception ); }
			// Same single-owner rules as Rule: an exception already owned by another rule throws.
			set { TakeOwnershipOfRule( ref _exception, value ); }
		}

		#endregion // public non-virtual
	}
}
