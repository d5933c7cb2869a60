using System;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents a grammar rule composed of multiple rule elements, with an overall rule matching one of its elements.
	/// </summary>
	public class AlternationSyntaxRule : SyntaxRulesOwnerBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AlternationSyntaxRule"/> class.
		/// </summary>
		public AlternationSyntaxRule( )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AlternationSyntaxRule"/> class.
		/// </summary>
		public AlternationSyntaxRule( params SyntaxRule[] rules )
            : base( rules )
		{
		}

		#region SyntaxRule

		/// <summary>
		/// Dispatches to the visitor's alternation-rule overload; the three forms differ only in
		/// return value and argument.
		/// </summary>
		internal override void Accept( SyntaxRuleVisitor visitor )
		{
			visitor.VisitAlternationRule( this );
		}

		/// <summary>
		/// Returns the visitor's result for this alternation.
		/// </summary>
		internal override TResult Accept<TResult>( SyntaxRuleVisitor<TResult> visitor )
		{
			return( visitor.VisitAlternationRule( this ) );
		}

		/// <summary>
		/// Passes the caller's argument through unchanged.
		/// </summary>
		internal override TResult Accept<TArgument, TResult>( SyntaxRuleVisitor<TArgument, TResult> visitor, TArgument argument )
		{
			return( visitor.VisitAlternationRule( this, argument ) );
		}

		/// <summary>
		/// Provides access to the type of syntax rule.
		/// </summary>
		public override SyntaxRuleType Type
		{
			get { return( SyntaxRuleType.Alternation ); }
		}

		#endregion // SyntaxRule
	}
}
