using System;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Base class for all syntax grammar rule implementations.
	/// </summary>
	public abstract class SyntaxRule
	{
		ISyntaxRuleOwner _parent;

		// Deliberately marking as internal so instances can only be created by internal means and thus
		// users can't create their own derived classes... once we create publicly available derived classes,
		// we can mark this protected and update the API documentation.
		internal SyntaxRule( )
		{
		}

		/// <summary>
		/// Returns a string representation of this rule.
		/// </summary>
		public override string ToString( )
		{
			// Uses the rule type name, e.g. "Empty" or "Concatenation", unless a subclass
			// overrides it.
			return( Type.ToString( ) );
		}

		/// <summary>
		/// To be called when this rule is added to new parent syntax rule.
		/// </summary>
		/// <param name="parent">The new parent syntax rule, or <c>null</c> if this rule is no longer part of a parent.</param>
		internal void OnAddedToParent( ISyntaxRuleOwner parent )
		{
			_parent = parent;
		}

		/// <summary>
		/// To be called when this rule is removed from a parent syntax rule.
		/// </summary>
		internal void OnRemovedFromParent( )
		{
			_parent = null;
		}

		internal void VerifyIsMutable( )
		{
			Grammar grammar = Grammar;
			if ( grammar != null )
				grammar.VerifyIsMutable( );
		}

		/// <summary>
		/// A rule can have only one parent; attaching an owned rule elsewhere throws instead of
		/// moving it silently.
		/// </summary>
		internal void VerifyNotOwned( )
		{
			if ( _parent != null )
				throw new InvalidOperationException( Utilities.GetString( "LE_InvalidOperationException_SyntaxRuleAlreadyOwned" ) );
		}

		#region internal abstract

		internal abstract void Accept( SyntaxRuleVisitor visitor );
		internal abstract TResult Accept<TResult>( SyntaxRuleVisitor<TResult> visitor );
		internal abstract TResult Accept<TArgument, TResult>( SyntaxRuleVisitor<TArgument, TResult> visitor, TArgument argument );

		#endregion // internal abstract

		#region internal virtual


		/// <summary>
		/// A detached rule has no root and so no grammar, and then VerifyIsMutable checks nothing.
		/// </summary>
		internal virtual Grammar Grammar
		{
			get
			{
				NonTerminalSymbol root = Root;
				return( root != null ? root.Grammar : null );
			}
		}

		#endregion // internal virtual

		#region internal non-virtual

		/// <summary>
		/// Set by the owner when this rule is attached and cleared when it is detached.
		/// </summary>
		internal ISyntaxRuleOwner Parent
		{
			get { return( _parent ); }
		}

		#endregion // internal non-virtual

		#region public abstract

		/// <summary>
		/// Returns the type of syntax rule.
		/// </summary>
		public abstract SyntaxRuleType Type { get; }

		#endregion // public abstract

		#region public non-virtual

		/// <summary>
		/// Returns the non-terminal symbol that this syntax rule is referenced by.
		/// </summary>
		public NonTerminalSymbol Root
		{
			get
			{
				ISyntaxRuleOwner parent = Parent;
				if ( parent != null )
					return( parent.NonTerminalSymbol );
				return( null );
			}
		}

		#endregion // public non-virtual
	}
}
