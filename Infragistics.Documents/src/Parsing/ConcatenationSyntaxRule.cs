using System;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents a grammar rule composed of multiple rule elements, with the overall rule matching all of its elements
	/// in sequence.
	/// </summary>
	public class ConcatenationSyntaxRule : SyntaxRulesOwnerBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ConcatenationSyntaxRule"/> class.
		/// </summary>
		public ConcatenationSyntaxRule( )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConcatenationSyntaxRule"/> class.
		/// </summary>
		public ConcatenationSyntaxRule( params SyntaxRule[] rules )
            : base( rules )
		{
		}

		#region SyntaxRule

		/// <summary>
		/// Dispatches to the visitor's concatenation-rule overload; the three forms differ only in
		/// return value and argument.
		/// </summary>
		internal override void Accept( SyntaxRuleVisitor visitor )
		{
			visitor.VisitConcatenationRule( this );
		}

		/// <summary>
		/// Returns the visitor's result for this concatenation.
		/// </summary>
		internal override TResult Accept<TResult>( SyntaxRuleVisitor<TResult> visitor )
		{
			return( visitor.VisitConcatenationRule( this ) );
		}

		/// <summary>
		/// Passes the caller's argument through unchanged.
		/// </summary>
		internal override TResult Accept<TArgument, TResult>( SyntaxRuleVisitor<TArgument, TResult> visitor, TArgument argument )
		{
			return( visitor.VisitConcatenationRule( this, argument ) );
		}

		/// <summary>
		/// Provides access to the type of syntax rule.
		/// </summary>
		public override SyntaxRuleType Type
		{
			get { return( SyntaxRuleType.Concatenation ); }
		}

		#endregion // SyntaxRule
	}
}
