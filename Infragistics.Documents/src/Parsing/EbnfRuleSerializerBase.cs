/*
 * Turns a tree of syntax rules back into EBNF text with the visitor pattern. Each Visit method
 * writes its own operator and delimiters and calls Accept on its child rules, which routes back
 * into the matching Visit method here. All output goes through the abstract Write and WriteLine
 * methods, so a derived class decides where the text lands. The virtual Get methods let it swap
 * the alternation and bracket symbols. Parentheses come from a precedence table that compares each
 * rule with its parent.
 */
namespace Infragistics.Documents.Parsing
{
    using System;

    internal abstract class EbnfRuleSerializerBase : SyntaxRuleVisitor
    {
        #region Constants

        /// <summary>
        /// Separator written around operators, and the whole output of an empty rule.
        /// </summary>
        private const char SpaceCharacter = ' ';

        #endregion // Constants
            
        #region Protected Methods

        /// <summary>
        /// Output sinks that every Visit method writes through; derived classes decide where the
        /// text goes.
        /// </summary>
        protected abstract void Write(char value);

        protected abstract void Write(string value);

        /// <summary>
        /// Called only between alternatives of an alternation that is not wrapped in parentheses,
        /// so each such alternative starts on its own line.
        /// </summary>
        protected abstract void WriteLine();

        #endregion // Protected Methods

        #region Public Methods

        #region Constructor

        public EbnfRuleSerializerBase()
        {
        }

        #endregion // Constructor

        /// <summary>
        /// Visits an alternation rule.
        /// </summary>
        /// <param name="rule">The alternation rule to visit.</param>
        public override void VisitAlternationRule(AlternationSyntaxRule rule)
        {
            // An alternation is wrapped only when its parent binds tighter. Example: an
            // alternation (0) under a concatenation (1) gives 0 < 1, so it prints as (a | b). An
            // owner that is not a SyntaxRule scores -1, so a top-level alternation is never
            // wrapped.
            bool parenthesizeRule = GetPrecedence(rule.Type) < GetPrecedence(rule.Parent);

            if (parenthesizeRule)
            {
                this.Write("(");
            }

            int constituentCount = rule.Rules.Count;

            for (int i = 0; i < constituentCount; ++i)
            {
                // Every alternative but the first gets a separator. Inside parentheses the result
                // stays on one line as a | b; otherwise each alternative starts a new line as "|
                // b".
                if (i != 0)
                {
                    if (parenthesizeRule)
                    {
                        this.Write(SpaceCharacter);
                    }
                    else
                    {
                        this.WriteLine();
                    }

                    this.Write(GetAlternationOperator());
                    this.Write(SpaceCharacter);
                }

                // Recursion: the child's Accept calls back into its own Visit method here, which
                // adds parentheses for that child if its precedence requires them.
                rule.Rules[i].Accept(this);
            }

            if (parenthesizeRule)
            {
                this.Write(")");
            }
        }

        public override void VisitConcatenationRule(ConcatenationSyntaxRule rule)
        {
            // A concatenation (1) is wrapped under any parent rule except an alternation or
            // another concatenation. For example, a, b under a factor prints as 3 * (a, b).
            bool parenthesizeRule = GetPrecedence(rule.Type) < GetPrecedence(rule.Parent);

            if (parenthesizeRule)
            {
                this.Write("(");
            }

            int constituentCount = rule.Rules.Count;

            for (int i = 0; i < constituentCount; ++i)
            {
                if (i != 0)
                {
                    // Items are joined as a, b, c, with no comma after the last one.
                    this.Write(",");
                    this.Write(SpaceCharacter);
                }

                rule.Rules[i].Accept(this);
            }

            if (parenthesizeRule)
            {
                this.Write(")");
            }
        }

        public override void VisitEmptyRule(EmptySyntaxRule rule)
        {
            // An empty rule contributes only a space, so an optional empty rule prints as [ ].
            this.Write(SpaceCharacter);
        }

        public override void VisitExceptionRule(ExceptionSyntaxRule rule)
        {
            // No parentheses are added here. Children wrap themselves by comparing against the
            // exception's precedence 2, and the minus has no spaces around it, e.g. a-(b, c).
            rule.Rule.Accept(this);
            this.Write("-");
            rule.Exception.Accept(this);
        }

        public override void VisitFactorRule(FactorSyntaxRule rule)
        {
            // Prints as count * rule, e.g. 3 * a. A child alternation or concatenation wraps
            // itself because the factor's precedence is 3.
            this.Write(rule.Factor.ToString());
            this.Write(SpaceCharacter);
            this.Write("*");
            this.Write(SpaceCharacter);
            rule.Rule.Accept(this);
        }

        public override void VisitOptionalRule(OptionalSyntaxRule rule)
        {
            // The block brackets its content itself, yet the child still compares against
            // precedence 4, so an alternation inside comes out as [(a | b)].
            this.Write(GetOptionalBlockOpening());
            rule.Rule.Accept(this);
            this.Write(GetOptionalBlockClosing());
        }

        public override void VisitRepetitionRule(RepetitionSyntaxRule rule)
        {
            this.Write(GetRepetitionBlockOpening());
            rule.Rule.Accept(this);
            this.Write(GetRepetitionBlockClosing());
        }

        public override void VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule)
        {
            // A reference prints only the referenced symbol's name, not its definition, so the
            // walk stops here.
            this.Write(rule.Symbol.Name);
        }

        #endregion // Public Methods

        #region Protected Methods

        /// <summary>
        /// Default delimiters. Overriding them changes only the symbols written, not the precedence
        /// or the line layout.
        /// </summary>
        protected virtual string GetAlternationOperator()
        {
            return "|";
        }

        protected virtual string GetOptionalBlockClosing()
        {
            return "]";
        }

        protected virtual string GetOptionalBlockOpening()
        {
            return "[";
        }

        protected virtual string GetRepetitionBlockClosing()
        {
            return "}";
        }

        protected virtual string GetRepetitionBlockOpening()
        {
            return "{";
        }

        #endregion // Protected Methods

        #region Private Methods

        /// <summary>
        /// Owners that are not SyntaxRule instances rank -1, below every rule type, so a rule
        /// attached directly to such an owner is never parenthesized.
        /// </summary>
        private static int GetPrecedence(ISyntaxRuleOwner ruleOwner)
        {
            SyntaxRule syntaxRule = ruleOwner as SyntaxRule;

            if (syntaxRule != null)
            {
                return GetPrecedence(syntaxRule.Type);
            }

            return -1;
        }

        /// <summary>
        /// Higher numbers bind tighter, and a rule is wrapped when its number is below its
        /// parent's. Unknown types are reported through DebugFail and then rank like the block and
        /// reference rules (4).
        /// </summary>
        private static int GetPrecedence(SyntaxRuleType ruleType)
        {
            switch (ruleType)
            {
                case SyntaxRuleType.Alternation: return 0;
                case SyntaxRuleType.Concatenation: return 1;
                case SyntaxRuleType.Exception: return 2;
                case SyntaxRuleType.Factor: return 3;
                case SyntaxRuleType.Empty:
                case SyntaxRuleType.SymbolReference:
                case SyntaxRuleType.Optional:
                case SyntaxRuleType.Repetition: return 4;
                default:
                    Utilities.DebugFail("Unknown SyntaxRuleType: " + ruleType);
                    goto case SyntaxRuleType.Empty;
            }
        }

        #endregion // Private Methods
    }
}
