namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents a rule that matches another rule.
	/// </summary>
	public class OptionalSyntaxRule : SyntaxRuleOwnerBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OptionalSyntaxRule"/> class.
		/// </summary>
		/// <param name="rule">The rule to match.</param>
		public OptionalSyntaxRule( SyntaxRule rule = null )
            : base( rule )
		{
		}

		#region SyntaxRule

		/// <summary>
		/// Dispatches to the visitor's optional-rule overload; the three forms differ only in
		/// return value and argument.
		/// </summary>
		internal override void Accept( SyntaxRuleVisitor visitor )
		{
			visitor.VisitOptionalRule( this );
		}

		/// <summary>
		/// Returns the visitor's result for this optional rule.
		/// </summary>
		internal override TResult Accept<TResult>( SyntaxRuleVisitor<TResult> visitor )
		{
			return( visitor.VisitOptionalRule( this ) );
		}

		/// <summary>
		/// Passes the caller's argument through unchanged.
		/// </summary>
		internal override TResult Accept<TArgument, TResult>( SyntaxRuleVisitor<TArgument, TResult> visitor, TArgument argument )
		{
			return( visitor.VisitOptionalRule( this, argument ) );
		}

		/// <summary>
		/// Provides access to the type of syntax rule.
		/// </summary>
		public override SyntaxRuleType Type
		{
			get { return( SyntaxRuleType.Optional ); }
		}

		#endregion // SyntaxRule
	}
}
