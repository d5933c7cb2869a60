/*
 * Decides whether a syntax rule can match empty input, and converts syntax rules to and from a
 * compact byte form. CanRepresentEmpty walks a rule tree as a visitor, follows symbol references
 * into each non-terminal's own rule, and uses a set of the non-terminals on the current expansion
 * path to stop cycles. SyntaxRuleSerializer writes a version byte and then every rule in prefix
 * order: a type tag, any fixed-size payload, then child rules, with an end marker after the
 * children of alternations and concatenations. Decoding reads the same layout back by recursing
 * with one shared index into the byte array.
 */
using System;
using System.Text;
using Infragistics.Documents.Lexing;

namespace Infragistics.Documents.Parsing
{
	internal sealed class CanRepresentEmpty : SyntaxRuleVisitor<bool>
	{
		#region Member Variables

		/// <summary>
		/// Each non-terminal is expanded at most once along any one chain of expansion, which
		/// ends recursion through left-recursive or cyclic grammars.
		/// </summary>
		private readonly System.Collections.Generic.HashSet<NonTerminalSymbol> _visitedNonTerminals;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Private so that instances only come from TestRule, which gives each test its own empty
		/// visited set.
		/// </summary>
		private CanRepresentEmpty()
		{
			_visitedNonTerminals = new System.Collections.Generic.HashSet<NonTerminalSymbol>();
		}
		#endregion // Constructor
		
		#region Base class overrides

		#region VisitAlternationRule

		/// <summary>
		/// Stops at the first child that can be empty. An alternation with no children returns
		/// false.
		/// </summary>
		public override bool VisitAlternationRule(AlternationSyntaxRule rule)
		{
			foreach (SyntaxRule child in rule.Rules)
				if (child.Accept<bool>(this))
					return true;

			return false;
		}
		#endregion //VisitAlternationRule

		#region VisitConcatenationRule

		/// <summary>
		/// Every child must be able to be empty, and the loop stops at the first that cannot. A
		/// concatenation with no children returns true.
		/// </summary>
		public override bool VisitConcatenationRule(ConcatenationSyntaxRule rule)
		{
			foreach (var child in rule.Rules)
				if (false == child.Accept<bool>(this))
					return false;

			return true;
		}
		#endregion //VisitConcatenationRule

		#region VisitEmptyRule

		public override bool VisitEmptyRule(EmptySyntaxRule rule)
		{
			return true;
		}
		#endregion //VisitEmptyRule

		#region VisitExceptionRule

		/// <summary>
		/// The base rule must allow empty input and the excluded rule must not, since an empty
		/// match that the exception also matches is taken away.
		/// </summary>
		public override bool VisitExceptionRule(ExceptionSyntaxRule rule)
		{
			if (rule.Rule.Accept<bool>(this) && false == rule.Exception.Accept<bool>(this))
				return true;

			return false;
		}
		#endregion //VisitExceptionRule 

		#region VisitFactorRule

		public override bool VisitFactorRule(FactorSyntaxRule rule)
		{
			// Zero repetitions of the inner rule is empty by definition, so the inner rule is not
			// visited.
			if (rule.Factor == 0)
				return true;

			return rule.Rule.Accept<bool>(this);
		}
		#endregion //VisitFactorRule

		#region VisitOptionalRule

		public override bool VisitOptionalRule(OptionalSyntaxRule rule)
		{
			// Returns true without visiting the inner rule, because skipping it yields empty
			// input.
			return true;
		}
		#endregion //VisitOptionalRule

		#region VisitRepetitionRule

		public override bool VisitRepetitionRule(RepetitionSyntaxRule rule)
		{
			// Returns true without visiting the inner rule.
			return true;
		}
		#endregion //VisitRepetitionRule

		#region VisitSymbolReferenceRule

		public override bool VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule)
		{
			var nonTerminal = rule.Symbol as NonTerminalSymbol;
			// Terminals never match empty. A non-terminal already being expanded returns false,
			// so a cycle alone never counts as empty.
			if (null == nonTerminal || false == _visitedNonTerminals.Add(nonTerminal))
				return false;

			bool result = nonTerminal.Rule.Accept<bool>(this);
			// Removing the symbol after its visit limits the set to the current chain. For A = B ,
			// B, the second reference to B is expanded again instead of being treated as a cycle.
			_visitedNonTerminals.Remove(nonTerminal);
			return result;
		}
		#endregion //VisitSymbolReferenceRule 
        
		#endregion // Base class overrides

		#region Methods

		#region Public Methods

		#region TestRule

		/// <summary>
		/// Entry point: builds a new visitor per call, so no visited state carries over between
		/// calls.
		/// </summary>
		public static bool TestRule(SyntaxRule rule)
		{
			var instance = new CanRepresentEmpty();
			return rule.Accept<bool>(instance);
		} 
		#endregion // TestRule 
        
		#endregion // Public Methods

		#endregion // Methods
	}

	/// <summary>
	/// Type tags 0 to 7 identify rules, and byte.MaxValue ends a child list. Because the end marker
	/// is only checked where a child rule would begin, it cannot be confused with these tags.
	/// </summary>
	internal static class SyntaxRuleSerializer
	{
		#region Format Constants

		#region Version 0

		private const byte Version0Id = 0;

		#region Rule Constants

		private const byte Empty = 0;
		private const byte Exception = 1;
		private const byte Factor = 2;
		private const byte SymbolReference = 3;
		private const byte Alternation = 4;
		private const byte Concatenation = 5;
		private const byte Optional = 6;
		private const byte Repetition = 7;

		#endregion // Rule Constants

		#region Markers

		private const byte RulesOwnerEnd = byte.MaxValue;

		#endregion // Markers

		#endregion // Version 0

		#endregion // Format Constants

		#region Methods
		
		#region Public Methods
		/// <summary>
		/// The long array is turned back into bytes, and the first byte chooses the format. Only
		/// version 0 is read; any other version, or no bytes at all, raises the invalid-format
		/// ArgumentException.
		/// </summary>
		public static SyntaxRule Decode(Grammar grammar, long[] ruleDataEncoded)
		{
			byte[] ruleData = Utilities.ConvertToByteArray(ruleDataEncoded);

			int dataIndex = 0;

			if (0 == ruleData.Length)
			{
				ThrowInvalidFormat();
				return null;
			}

			try
			{
				byte version = ruleData[dataIndex++];

				switch (version)
				{
					case Version0Id:
						return DecodeVersion0Format(grammar, ruleData, ref dataIndex);
					default:
						ThrowInvalidFormat();
						return null;
				}
			}
			catch (ArgumentException)
			{
				// ArgumentExceptions, including those from ThrowInvalidFormat, pass through
				// unchanged.
				throw;
			}
			catch (System.Exception e)
			{
				// Any other failure, such as an index running past the end of truncated data, is
				// reported through DebugFail and then turned into the same invalid-format
				// ArgumentException.
				Utilities.DebugFail(e.ToString());
				ThrowInvalidFormat();
				return null;
			}
		}
		#endregion // Public Methods

		#region Private Methods

		/// <summary>
		/// Reads one rule, with all its children, starting at dataIndex and leaves dataIndex on the
		/// first byte after that rule. This is why callers can decode sibling rules one after
		/// another.
		/// </summary>
		private static SyntaxRule DecodeVersion0Format(
			Grammar grammar, byte[] ruleData, ref int dataIndex)
		{
			byte ruleType = ruleData[dataIndex++];

			switch (ruleType)
			{
				case Alternation:
				case Concatenation:
					{
						SyntaxRulesOwnerBase owner = ruleType == Alternation ? 
							new AlternationSyntaxRule() as SyntaxRulesOwnerBase : 
							new ConcatenationSyntaxRule() as SyntaxRulesOwnerBase;

						// Peeks at the next byte without consuming it: children are decoded until
						// the end marker is at the current position.
						while (RulesOwnerEnd != ruleData[dataIndex])
							owner.Rules.Add(DecodeVersion0Format(grammar, ruleData, ref dataIndex));

						// Consumes the end marker so the parent continues with the byte after it.
						++dataIndex;

						return owner;
					}
				case Empty:
					return new EmptySyntaxRule();
				case Exception:
						// C# evaluates arguments from left to right, so the first rule read
						// becomes the base rule and the second becomes the exception, in the order
						// RuleEncoder wrote them.
						return new ExceptionSyntaxRule(
							DecodeVersion0Format(grammar, ruleData, ref dataIndex),
							DecodeVersion0Format(grammar, ruleData, ref dataIndex));
				case Factor:
					{
						int factor = BitConverter.ToInt32(ruleData, dataIndex);
						// The four bytes come before the inner rule, matching the encoder's order.
						dataIndex += 4; // 4 bytes of int

						return new FactorSyntaxRule(factor, 
							DecodeVersion0Format(grammar, ruleData, ref dataIndex));
					}
				case Optional:
					return new OptionalSyntaxRule(
						DecodeVersion0Format(grammar, ruleData, ref dataIndex));
				case Repetition:
					return new RepetitionSyntaxRule(
						DecodeVersion0Format(grammar, ruleData, ref dataIndex));
				case SymbolReference:
					{
						ushort symbolId = BitConverter.ToUInt16(ruleData, dataIndex);
						dataIndex += 2;	 // sizeof(ushort)

						return new SymbolReferenceSyntaxRule(grammar.SymbolFromId(symbolId));
					}
				default:
					ThrowInvalidFormat();
					return null;
			}
		}

		/// <summary>
		/// Clears and reuses the caller's list. For example, a concatenation of a reference to a
		/// symbol and an empty rule gives the bytes 0 (version), 5, 3, two bytes of the id, 0, and
		/// 255.
		/// </summary>
		public static long[] Encode(SyntaxRule rule, System.Collections.Generic.List<byte> bytes)
		{
			bytes.Clear();
			bytes.Add(Version0Id);

			if ( !rule.Accept(RuleEncoder.Instance, bytes) )
				Utilities.DebugFail("There was a problem encoding the rule.");

			return Utilities.ConvertToLongArray(bytes, RulesOwnerEnd);
		}
		/// <summary>
		/// Has no fields, because all output goes into the list passed as the argument, so one
		/// shared instance serves every call.
		/// </summary>
		private sealed class RuleEncoder : SyntaxRuleVisitor<System.Collections.Generic.List<byte>, bool>
		{
			public static readonly RuleEncoder Instance = new RuleEncoder();

			private RuleEncoder() { }
			
			public override bool VisitAlternationRule(AlternationSyntaxRule rule, System.Collections.Generic.List<byte> argument)
			{
				argument.Add(Alternation);

				foreach (var child in rule.Rules)
					if (false == child.Accept(this, argument))
						return false;

				argument.Add(RulesOwnerEnd);

				return true;
			}

			public override bool VisitConcatenationRule(ConcatenationSyntaxRule rule, System.Collections.Generic.List<byte> argument)
			{
				argument.Add(Concatenation);

				foreach (var child in rule.Rules)
					if (false == child.Accept(this, argument))
						return false;

				argument.Add(RulesOwnerEnd);

				return true;
			}

			public override bool VisitEmptyRule(EmptySyntaxRule rule, System.Collections.Generic.List<byte> argument)
			{
				argument.Add(Empty);
				return true;
			}

			public override bool VisitExceptionRule(ExceptionSyntaxRule rule, System.Collections.Generic.List<byte> argument)
			{
				argument.Add(Exception);

				// Writes the base rule before the exception rule, the order in which
				// DecodeVersion0Format reads them.
				return rule.Rule.Accept(this, argument) && rule.Exception.Accept(this, argument);
			}

			public override bool VisitFactorRule(FactorSyntaxRule rule, System.Collections.Generic.List<byte> argument)
			{
				argument.Add(Factor);
				argument.AddRange(BitConverter.GetBytes(rule.Factor));

				return rule.Rule.Accept(this, argument);
			}

			public override bool VisitOptionalRule(OptionalSyntaxRule rule, System.Collections.Generic.List<byte> argument)
			{
				argument.Add(Optional);
				return rule.Rule.Accept(this, argument);
			}

			public override bool VisitRepetitionRule(RepetitionSyntaxRule rule, System.Collections.Generic.List<byte> argument)
			{
				argument.Add(Repetition);
				return rule.Rule.Accept(this, argument);
			}

			public override bool VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule, System.Collections.Generic.List<byte> argument)
			{
				argument.Add(SymbolReference);
				argument.AddRange(BitConverter.GetBytes(rule.Symbol.Id));
				return true;
			}
		}
		private static void ThrowInvalidFormat()
		{
			throw new ArgumentException(Utilities.GetString("LE_ArgumentException_InvalidSyntaxRuleFormat"));
		} 
		#endregion // Private Methods
        
		#endregion // Methods
	}
}
