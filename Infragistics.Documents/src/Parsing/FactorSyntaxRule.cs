using System;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents a rule with a specified factor, indicating how many times it should match.
	/// </summary>
	public class FactorSyntaxRule : SyntaxRuleOwnerBase
	{
		int _factor;

		/// <summary>
		/// Initializes a new instance of the <see cref="FactorSyntaxRule"/> class.
		/// </summary>
		/// <param name="factor">The factor.</param>
		/// <param name="rule">The rule.</param>
		public FactorSyntaxRule( int factor, SyntaxRule rule = null )
            : base( rule )
		{
			// Negative factors are rejected; 0 and 1 have special meanings described on Factor.
			if ( factor < 0 )
				throw new ArgumentOutOfRangeException( "factor", Utilities.GetString( "LE_ArgumentOutOfRangeException_InvalidSyntaxFactor" ) );

			_factor = factor;
		}

		#region SyntaxRule

		internal override void Accept( SyntaxRuleVisitor visitor )
		{
			visitor.VisitFactorRule( this );
		}

		internal override TResult Accept<TResult>( SyntaxRuleVisitor<TResult> visitor )
		{
			return( visitor.VisitFactorRule( this ) );
		}

		internal override TResult Accept<TArgument, TResult>( SyntaxRuleVisitor<TArgument, TResult> visitor, TArgument argument )
		{
			return( visitor.VisitFactorRule( this, argument ) );
		}

		/// <summary>
		/// Provides access to the type of syntax rule.
		/// </summary>
		public override SyntaxRuleType Type
		{
			get { return( SyntaxRuleType.Factor ); }
		}

		/// <summary>
		/// Returns a string representation of this rule.
		/// </summary>
		public override string ToString( )
		{
			// For example, a factor of 3 gives "Factor (3 instances)".
			return( string.Format( "{0} ({1} instances)", Type.ToString( ), _factor ) );
		}

		#endregion // SyntaxRule

		#region public non-virtual
		
		/// <summary>
		/// Returns or sets the factor, representing the number of instances the rule must match to succeed.
		/// A value of 0 factor indicates the rule will match zero-to-many times, a value of 1 indicates the
		/// rule will match one-to-many times, and all other values indicate the minimum number of matches required.
		/// </summary>
		public int Factor
		{
			get { return( _factor ); }
			set
			{
				// An unchanged value returns before the mutability check, even on a grammar that
				// is no longer mutable.
				if ( value == _factor )
					return;

				VerifyIsMutable( );
				if ( value < 0 )
					throw new ArgumentOutOfRangeException( "value", Utilities.GetString( "LE_ArgumentOutOfRangeException_InvalidSyntaxFactor" ) );

				_factor = value;
			}
		}

		#endregion // public non-virtual
	}
}
