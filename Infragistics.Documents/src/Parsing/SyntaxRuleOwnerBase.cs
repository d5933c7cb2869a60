namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Abstract base class for rules that have a contained child rule.
	/// </summary>
	public abstract class SyntaxRuleOwnerBase : SyntaxRule, ISyntaxRuleOwner
	{
		SyntaxRule _rule;

		internal SyntaxRuleOwnerBase( SyntaxRule rule )
		{
			Rule = rule;
		}

		#region ISyntaxRuleOwner

		/// <summary>
		/// Child rules find their root non-terminal through this owner, which takes it from its own
		/// root.
		/// </summary>
		NonTerminalSymbol ISyntaxRuleOwner.NonTerminalSymbol
		{
			get { return Root; }
		}

		#endregion

		// Pulled this out from the Rule property below so other storage locations could use this with 
		// the ownership semantics. Marking this internal though till those semantics are finalized and
		// this is available publicly.
		internal void TakeOwnershipOfRule( ref SyntaxRule ruleField, SyntaxRule newValue )
		{
			// Assigning the current child is a no-op and skips the mutability check.
			if ( ruleField == newValue )
				return;

			VerifyIsMutable( );

			// Checked before the old child is detached, so a rejected value leaves the current
			// child attached.
			if ( newValue != null )
				newValue.VerifyNotOwned( );

			if ( ruleField != null )
				ruleField.OnRemovedFromParent( );

			ruleField = newValue;

			if ( ruleField != null )
				ruleField.OnAddedToParent( this );
		}

		#region public non-virtual

		/// <summary>
		/// Gets or sets the contained rule.
		/// </summary>
		public SyntaxRule Rule
		{
			get { return( _rule ); }
			set { TakeOwnershipOfRule( ref _rule, value ); }
		}

		#endregion // public non-virtual
	}
}
