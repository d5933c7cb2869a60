namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Abstract base class for rules that have a collection of contained child rules.
	/// </summary>
	public abstract class SyntaxRulesOwnerBase : SyntaxRule, ISyntaxRuleOwner
	{
		SyntaxRuleCollection _rules;

		/// <summary>
		/// Creates the child collection with this rule as owner.
		/// </summary>
		internal SyntaxRulesOwnerBase( )
		{
			_rules = new SyntaxRuleCollection( this );
		}

		internal SyntaxRulesOwnerBase( SyntaxRule[] rules )
			: this( )
		{
			// A null array is allowed and gives an empty rule list.
			if ( rules != null )
			{
				foreach ( SyntaxRule rule in rules )
					Rules.Add( rule );
			}
		}

		#region ISyntaxRuleOwner

		/// <summary>
		/// Children reach the root through this owner, which takes it from its own root.
		/// </summary>
		NonTerminalSymbol ISyntaxRuleOwner.NonTerminalSymbol
		{
			get { return Root; }
		}

		#endregion

		#region public non-virtual

		/// <summary>
		/// Gets the collection of contained rule elements.
		/// </summary>
		public SyntaxRuleCollection Rules
		{
			get { return( _rules ); }
		}

		#endregion // public non-virtual
	}
}
