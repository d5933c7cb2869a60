using System;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents an empty rule that matches an empty string.
	/// </summary>
	public sealed class EmptySyntaxRule : SyntaxRule
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EmptySyntaxRule"/> class.
		/// </summary>
		public EmptySyntaxRule( )
		{
		}

		#region SyntaxRule

		internal override void Accept( SyntaxRuleVisitor visitor )
		{
			// Dispatches to the visitor's empty-rule overload; the three Accept forms differ only
			// in return value and argument.
			visitor.VisitEmptyRule( this );
		}

		internal override TResult Accept<TResult>( SyntaxRuleVisitor<TResult> visitor )
		{
			// Returns the visitor's result for an empty rule.
			return( visitor.VisitEmptyRule( this ) );
		}

		internal override TResult Accept<TArgument, TResult>( SyntaxRuleVisitor<TArgument, TResult> visitor, TArgument argument )
		{
			// Passes the caller's argument through unchanged.
			return( visitor.VisitEmptyRule( this, argument ) );
		}

		/// <summary>
		/// Provides access to the type of syntax rule.
		/// </summary>
		public override SyntaxRuleType Type
		{
			get { return( SyntaxRuleType.Empty ); }
		}

		#endregion // SyntaxRule
	}
}
