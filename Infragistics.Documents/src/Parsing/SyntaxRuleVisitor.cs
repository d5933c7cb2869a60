namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// An implementation of the visitor pattern designed to visit syntax rules. 
	/// </summary>
	internal abstract class SyntaxRuleVisitor
	{
		#region Methods

		#region Public Methods

		#region DefaultVisit

		/// <summary>
		/// This method is the default method which is called if this object 
		/// does not override any of the strongly-typed visit methods that 
		/// apply to the rule being visited.
		/// </summary>
		/// <param name="rule">The rule being visited.</param>
		public virtual void DefaultVisit(SyntaxRule rule)
		{
		} 
		#endregion //DefaultVisit

		#region VisitAlternationRule

		/// <summary>
		/// This method is called when an alternation rule is visited.
		/// </summary>
		/// <param name="rule">The alternation rule being visited.</param>
		public virtual void VisitAlternationRule(AlternationSyntaxRule rule)
		{
			// Each strongly-typed visit falls back to DefaultVisit, so a subclass only overrides
			// the rule kinds it cares about.
			this.DefaultVisit(rule);
		} 
		#endregion //VisitAlternationRule

		#region VisitConcatenationRule

		/// <summary>
		/// This method is called when a concatenation rule is visited.
		/// </summary>
		/// <param name="rule">The concatenation rule being visited.</param>
		public virtual void VisitConcatenationRule(ConcatenationSyntaxRule rule)
		{
			this.DefaultVisit(rule);
		} 
		#endregion //VisitConcatenationRule

		#region VisitEmptyRule

		/// <summary>
		/// This method is called when an empty rule is visited.
		/// </summary>
		/// <param name="rule">The empty rule being visited.</param>
		public virtual void VisitEmptyRule(EmptySyntaxRule rule)
		{
			this.DefaultVisit(rule);
		} 
		#endregion //VisitEmptyRule

		#region VisitExceptionRule

		/// <summary>
		/// This method is called when an exception rule is visited.
		/// </summary>
		/// <param name="rule">The exception rule being visited.</param>
		public virtual void VisitExceptionRule(ExceptionSyntaxRule rule)
		{
			this.DefaultVisit(rule);
		} 
		#endregion //VisitExceptionRule 

		#region VisitFactorRule

		/// <summary>
		/// This method is called when a factor rule is visited.
		/// </summary>
		/// <param name="rule">The factor rule being visited.</param>
		public virtual void VisitFactorRule(FactorSyntaxRule rule)
		{
			this.DefaultVisit(rule);
		} 
		#endregion //VisitFactorRule

		#region VisitOptionalRule

		/// <summary>
		/// This method is called when an optional rule is visited.
		/// </summary>
		/// <param name="rule">The optional rule being visited.</param>
		public virtual void VisitOptionalRule(OptionalSyntaxRule rule)
		{
			this.DefaultVisit(rule);
		} 
		#endregion //VisitOptionalRule

		#region VisitRepetitionRule

		/// <summary>
		/// This method is called when a repetition rule is visited.
		/// </summary>
		/// <param name="rule">The repetition rule being visited.</param>
		public virtual void VisitRepetitionRule(RepetitionSyntaxRule rule)
		{
			this.DefaultVisit(rule);
		} 
		#endregion //VisitRepetitionRule

		#region VisitSymbolReferenceRule

		/// <summary>
		/// This method is called when a symbol reference rule is visited.
		/// </summary>
		/// <param name="rule">The symbol reference rule being visited.</param>
		public virtual void VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule)
		{
			this.DefaultVisit(rule);
		}
		#endregion //VisitSymbolReferenceRule 
      
		#endregion // Public Methods   

		#endregion // Methods
	}

	/// <summary>
	/// Used to visit <see cref="SyntaxRule"/> instances.
	/// </summary>
	/// <typeparam name="TResult">The return type of the visit methods.</typeparam>
	/// <seealso cref="SyntaxRule.Accept{TResult}"/>
	internal abstract class SyntaxRuleVisitor<TResult>
	{
		#region Methods

		#region Public Methods

		#region DefaultVisit

		/// <summary>
		/// This method is the default visit method for the visitor.  It is used when a strongly-typed visitor
		/// method hasn't been implemented.
		/// </summary>
		/// <param name="rule">The rule currently being accepted/visited.</param>
		/// <returns>The default value for return type of this method.</returns>
		public virtual TResult DefaultVisit(SyntaxRule rule)
		{
			// Rule kinds that are not overridden yield default(TResult), for example false for
			// bool or null for a reference type.
			return default(TResult);
		}
		#endregion // DefaultVisit

		#region VisitAlternationRule

		/// <summary>
		/// Visits an <see cref="AlternationSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="AlternationSyntaxRule"/> to visit.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitAlternationRule(AlternationSyntaxRule rule)
		{
			// Without an override, alternation rules get the DefaultVisit result.
			return this.DefaultVisit(rule);
		}
		#endregion // VisitAlternationRule

		#region VisitConcatenationRule

		/// <summary>
		/// Visits an <see cref="ConcatenationSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="ConcatenationSyntaxRule"/> to visit.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitConcatenationRule(ConcatenationSyntaxRule rule)
		{
			// Without an override, concatenation rules get the DefaultVisit result.
			return this.DefaultVisit(rule);
		}
		#endregion // VisitConcatenationRule

		#region VisitEmptyRule

		/// <summary>
		/// Visits an <see cref="EmptySyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="EmptySyntaxRule"/> to visit.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitEmptyRule(EmptySyntaxRule rule)
		{
			// Without an override, empty rules get the DefaultVisit result.
			return this.DefaultVisit(rule);
		}
		#endregion // VisitEmptyRule

		#region VisitExceptionRule

		/// <summary>
		/// Visits an <see cref="ExceptionSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="ExceptionSyntaxRule"/> to visit.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitExceptionRule(ExceptionSyntaxRule rule)
		{
			// Without an override, exception rules get the DefaultVisit result.
			return this.DefaultVisit(rule);
		}
		#endregion // VisitExceptionRule

		#region VisitFactorRule

		/// <summary>
		/// Visits an <see cref="FactorSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="FactorSyntaxRule"/> to visit.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitFactorRule(FactorSyntaxRule rule)
		{
			// Without an override, factor rules get the DefaultVisit result.
			return this.DefaultVisit(rule);
		}
		#endregion // VisitFactorRule

		#region VisitOptionalRule

		/// <summary>
		/// Visits an <see cref="OptionalSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="OptionalSyntaxRule"/> to visit.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitOptionalRule(OptionalSyntaxRule rule)
		{
			// Without an override, optional rules get the DefaultVisit result.
			return this.DefaultVisit(rule);
		}
		#endregion // VisitOptionalRule

		#region VisitRepetitionRule

		/// <summary>
		/// Visits an <see cref="RepetitionSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="RepetitionSyntaxRule"/> to visit.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitRepetitionRule(RepetitionSyntaxRule rule)
		{
			// Without an override, repetition rules get the DefaultVisit result.
			return this.DefaultVisit(rule);
		}
		#endregion // VisitRepetitionRule

		#region VisitSymbolReferenceRule

		/// <summary>
		/// Visits an <see cref="SymbolReferenceSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="SymbolReferenceSyntaxRule"/> to visit.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule)
		{
			// Without an override, symbol reference rules get the DefaultVisit result.
			return this.DefaultVisit(rule);
		}
		#endregion // VisitSymbolReferenceRule

		#endregion // Public Methods

		#endregion // Methods
	}

	/// <summary>
	/// Used to visit <see cref="SyntaxRule"/> instances.
	/// </summary>
	/// <typeparam name="TArgument">The type of the first parameter passed to each visit method.</typeparam>
	/// <typeparam name="TResult">The return type of the visit methods.</typeparam>
	/// <seealso cref="SyntaxRule.Accept{TArgument,TResult}"/>
	internal abstract class SyntaxRuleVisitor<TArgument, TResult>
	{
		#region Methods

		#region Public Methods

		#region DefaultVisit

		/// <summary>
		/// This method is the default visit method for the visitor.  It is used when a strongly-typed visitor
		/// method hasn't been implemented.
		/// </summary>
		/// <param name="rule">The rule currently being accepted/visited.</param>
		/// <param name="argument">The argument specified in the <see cref="SyntaxRule.Accept{TArgument,TResult}"/> method call.</param>
		/// <returns>The default value for return type of this method.</returns>
		public virtual TResult DefaultVisit(SyntaxRule rule, TArgument argument)
		{
			// The argument is ignored here; rule kinds that are not overridden yield
			// default(TResult).
			return default(TResult);
		}
		#endregion // DefaultVisit

		#region VisitAlternationRule

		/// <summary>
		/// Visits an <see cref="AlternationSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="AlternationSyntaxRule"/> to visit.</param>
		/// <param name="argument">The argument specified in the <see cref="SyntaxRule.Accept{TArgument,TResult}"/> method call.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitAlternationRule(AlternationSyntaxRule rule, TArgument argument)
		{
			// The same argument is passed on unchanged to the fallback.
			return this.DefaultVisit(rule, argument);
		}
		#endregion // VisitAlternationRule

		#region VisitConcatenationRule

		/// <summary>
		/// Visits an <see cref="ConcatenationSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="ConcatenationSyntaxRule"/> to visit.</param>
		/// <param name="argument">The argument specified in the <see cref="SyntaxRule.Accept{TArgument,TResult}"/> method call.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitConcatenationRule(ConcatenationSyntaxRule rule, TArgument argument)
		{
			return this.DefaultVisit(rule, argument);
		}
		#endregion // VisitConcatenationRule

		#region VisitEmptyRule

		/// <summary>
		/// Visits an <see cref="EmptySyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="EmptySyntaxRule"/> to visit.</param>
		/// <param name="argument">The argument specified in the <see cref="SyntaxRule.Accept{TArgument,TResult}"/> method call.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitEmptyRule(EmptySyntaxRule rule, TArgument argument)
		{
			return this.DefaultVisit(rule, argument);
		}
		#endregion // VisitEmptyRule

		#region VisitExceptionRule

		/// <summary>
		/// Visits an <see cref="ExceptionSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="ExceptionSyntaxRule"/> to visit.</param>
		/// <param name="argument">The argument specified in the <see cref="SyntaxRule.Accept{TArgument,TResult}"/> method call.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitExceptionRule(ExceptionSyntaxRule rule, TArgument argument)
		{
			return this.DefaultVisit(rule, argument);
		}
		#endregion // VisitExceptionRule

		#region VisitFactorRule

		/// <summary>
		/// Visits an <see cref="FactorSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="FactorSyntaxRule"/> to visit.</param>
		/// <param name="argument">The argument specified in the <see cref="SyntaxRule.Accept{TArgument,TResult}"/> method call.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitFactorRule(FactorSyntaxRule rule, TArgument argument)
		{
			return this.DefaultVisit(rule, argument);
		}
		#endregion // VisitFactorRule

		#region VisitOptionalRule

		/// <summary>
		/// Visits an <see cref="OptionalSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="OptionalSyntaxRule"/> to visit.</param>
		/// <param name="argument">The argument specified in the <see cref="SyntaxRule.Accept{TArgument,TResult}"/> method call.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitOptionalRule(OptionalSyntaxRule rule, TArgument argument)
		{
			return this.DefaultVisit(rule, argument);
		}
		#endregion // VisitOptionalRule

		#region VisitRepetitionRule

		/// <summary>
		/// Visits an <see cref="RepetitionSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="RepetitionSyntaxRule"/> to visit.</param>
		/// <param name="argument">The argument specified in the <see cref="SyntaxRule.Accept{TArgument,TResult}"/> method call.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitRepetitionRule(RepetitionSyntaxRule rule, TArgument argument)
		{
			return this.DefaultVisit(rule, argument);
		}
		#endregion // VisitRepetitionRule

		#region VisitSymbolReferenceRule

		/// <summary>
		/// Visits an <see cref="SymbolReferenceSyntaxRule"/>.
		/// </summary>
		/// <param name="rule">The <see cref="SymbolReferenceSyntaxRule"/> to visit.</param>
		/// <param name="argument">The argument specified in the <see cref="SyntaxRule.Accept{TArgument,TResult}"/> method call.</param>
		/// <returns>The value obtained after visiting <paramref name="rule"/>.</returns>
		public virtual TResult VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule, TArgument argument)
		{
			return this.DefaultVisit(rule, argument);
		}
		#endregion // VisitSymbolReferenceRule

		#endregion // Public Methods

		#endregion // Methods
	}
}
