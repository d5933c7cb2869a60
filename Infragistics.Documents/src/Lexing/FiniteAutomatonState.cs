/*
 * Represents one state of a lexer's finite automaton: its outgoing transitions keyed by single
 * characters, character ranges or character sets, an optional end-of-stream transition, and the
 * acceptor flag and terminal symbols of the state. While the automaton is built, every transition
 * goes into a SetLookup that keeps its ranges sorted. Optimize may then switch the state to a
 * smaller form: no transitions, one character, or a dense array indexed by character offset
 * (RangeLookup). After that switch _setLookup is null, so Optimize must run only after all
 * transitions are added. TransitionOn and TransitionOnEndOfStream dispatch on the current form and
 * return the shared Empty state when nothing matches.
 */
using System;
using System.Collections.Generic;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents.Lexing
{
	internal class FiniteAutomatonState
	{
		/// <summary>
		/// Shared dead state returned whenever no transition matches. Its _setLookup is null, so no
		/// transition can be added to it, and Optimize refuses to touch it.
		/// </summary>
		internal static readonly FiniteAutomatonState Empty = new FiniteAutomatonState() { _setLookup = null, _type = StateType.Empty };

		/// <summary>
		/// Selects which fields hold the transitions: Sets uses _setLookup, Range uses
		/// _rangeLookup, Single uses _singleChar and _singleCharTransition, and None and Empty use
		/// none of them.
		/// </summary>
		private StateType _type = StateType.Sets;
		private TerminalSymbol[] _symbols;

		private char _singleChar;
		private FiniteAutomatonState _singleCharTransition;
		private RangeLookup _rangeLookup;
		private SetLookup _setLookup = new SetLookup();

		private enum StateType : byte
		{
			Single,
			Range,
			Sets,
			None,
			Empty,
		}

		public FiniteAutomatonState()
		{
			_symbols = TerminalSymbol.EmptyArray;
		}
		public FiniteAutomatonState AddEndOfStreamTransition(FiniteAutomatonState state)
		{
			_setLookup.AddEndOfStreamTransition(state);
			return this;
		}

		public FiniteAutomatonState AddTransition(char input, FiniteAutomatonState state)
		{
			// A single character is stored as a one-character range, so Optimize can later spot it
			// by First == Last.
			_setLookup.AddTransition(new CharacterRange(input, input), state);
			return this;
		}

		public FiniteAutomatonState AddTransition(CharacterRange inputRange, FiniteAutomatonState state)
		{
			_setLookup.AddTransition(inputRange, state);
			return this;
		}
		public FiniteAutomatonState AddTransition(CharacterSet inputSet, FiniteAutomatonState state)
		{
			_setLookup.AddTransition(inputSet, state);
			return this;
		}

		public long[][] Encode()
		{
			FiniteAutomatonStateEncoder encoder = new FiniteAutomatonStateEncoder(this);
			return encoder.Encode();
		}

		/// <summary>
		/// Range and Sets hand off to their lookups; the remaining forms go through a separate
		/// iterator method so they can use yield.
		/// </summary>
		public IEnumerable<KeyValuePair<CharacterRange, FiniteAutomatonState>> GetAllRangeTransitions()
		{
			switch (_type)
			{
				case StateType.Range:	
					return _rangeLookup.GetAllRangeTransitions();

				case StateType.Sets:	
					return _setLookup.GetAllRangeTransitions();

				default:
					return GetAllRangeTransitionsHelper();
			}
		}

		private IEnumerable<KeyValuePair<CharacterRange, FiniteAutomatonState>> GetAllRangeTransitionsHelper()
		{
			switch (_type)
			{
				case StateType.None:	
				case StateType.Empty:	
					yield break;

				case StateType.Single:	
					yield return new KeyValuePair<CharacterRange, FiniteAutomatonState>(new CharacterRange(_singleChar, _singleChar), _singleCharTransition);
					yield break;
			}

			Utilities.DebugFail("Unknown StateType: " + _type);
		}

		public void Optimize()
		{
			if (_type == StateType.Empty)
			{
				Utilities.DebugFail("We should not optimize the Empty state.");
				return;
			}

			// Only the Sets form can hold an end-of-stream transition, so a state that has one is
			// left as it is. Zero ranges becomes None, a lone one-character range such as 'x'..'x'
			// becomes Single, and anything else tries a RangeLookup.
			if (_setLookup != null && false == _setLookup.HasEndOfStreamTransition)
			{
				switch (_setLookup.SortedRangeCount)
				{
					case 0:
						_setLookup = null;
						_type = StateType.None;
						return;

					case 1:
						CharacterRange range = _setLookup.SortedRanges[0];
						if (range.First == range.Last)
						{
							_singleChar = range.First;
							_singleCharTransition = _setLookup.Transitions[0];
							_setLookup = null;
							_type = StateType.Single;
							return;
						}
						// A single range spanning several characters, such as 'a'..'z', falls
						// through to the range lookup.
						break;
				}

				// Create returns null when the span is too wide, and the state then stays in the
				// Sets form.
				_rangeLookup = RangeLookup.Create(_setLookup);
				if (null != _rangeLookup)
				{
					_setLookup = null;
					_type = StateType.Range;
				}
			}
		}

		public FiniteAutomatonState TransitionOn(char input)
		{
			switch (_type)
			{
				case StateType.None:
				case StateType.Empty:
					return Empty;

				case StateType.Single:
					if (input != _singleChar)
						return Empty;
					return _singleCharTransition;

				case StateType.Range:
					return _rangeLookup.TransitionOn(input);

				case StateType.Sets:
					return _setLookup.TransitionOn(input);

				default:
					Utilities.DebugFail("Unknown StateType: " + _type);
					return Empty;
			}
		}
		public FiniteAutomatonState TransitionOnEndOfStream()
		{
			// Only the Sets form stores an end-of-stream target, so every other form has nowhere
			// to go at end of stream.
			switch (_type)
			{
				case StateType.Single:	
				case StateType.Range:	
				case StateType.None:	
				case StateType.Empty:	
					return Empty;

				case StateType.Sets:	
					return _setLookup.TransitionOnEndOfStream();
			}

			Utilities.DebugFail("Unknown StateType: " + _type);
			return Empty;
		}

		/// <summary>
		/// A Sets state reports true even when it holds no ranges, because Optimize has not yet
		/// reduced it to None.
		/// </summary>
		public bool HasTransitions
		{
			get
			{
				switch (_type)
				{
					case StateType.None:	
					case StateType.Empty:	
						return false;
				}

				return true;
			}
		}

		public bool IsAcceptor
		{
			get;
			set;
		}

		public bool IsEmpty
		{
			get { return _type == StateType.Empty; }
		}

		public TerminalSymbol[] Symbols
		{
			get { return _symbols; }
			// Null is normalized to an empty array, so this getter never returns null.
			set { _symbols = value ?? TerminalSymbol.EmptyArray; }
		}

		#region RangeLookup Class

		/// <summary>
		/// Dense table mapping each character from _rangeOffset onward to its target state, where a
		/// null slot means no transition. It gives constant-time lookup at the cost of one slot per
		/// character in the span.
		/// </summary>
		private sealed class RangeLookup
		{
			private const int MaxRangeDifference = 512;		// Max difference between the lowest and highest chars handled by a range lookup.


			private char _rangeOffset;
			private FiniteAutomatonState[] _rangeTransitions;

			public static RangeLookup Create(SetLookup setLookup)
			{
				char minChar = setLookup.SortedRanges[0].First;
				// Span from the lowest First to the highest Last. For ranges 'a'..'c' and 'x'..'z'
				// it is 122 - 97 + 1 = 26 slots, and the gap d..w stays null.
				int range = setLookup.SortedRanges[setLookup.SortedRangeCount - 1].Last - minChar + 1;
				if (range > MaxRangeDifference)
					return null;

				RangeLookup rangeLookup = new RangeLookup();
				rangeLookup._rangeTransitions = new FiniteAutomatonState[range];
				rangeLookup._rangeOffset = minChar;

				for (int i = 0; i < setLookup.SortedRangeCount; ++i)
				{
					CharacterRange characterRange = setLookup.SortedRanges[i];
					FiniteAutomatonState transition = setLookup.Transitions[i];

					// The loop variable is an int, so a range ending at char.MaxValue still ends
					// the loop instead of wrapping to zero.
					for (int c = characterRange.First; c <= characterRange.Last; ++c)
						rangeLookup._rangeTransitions[c - rangeLookup._rangeOffset] = transition;
				}

				return rangeLookup;
			}

			/// <summary>
			/// Walks the table, merging each run of consecutive slots with the same target into one
			/// range and skipping null gaps. With offset 'a' and slots [S, S, null, T] it yields
			/// a..b to S and then d..d to T. Adjacent source ranges that share a target come out
			/// merged into one range.
			/// </summary>
			public IEnumerable<KeyValuePair<CharacterRange, FiniteAutomatonState>> GetAllRangeTransitions()
			{
				int chCount = _rangeTransitions.Length;
				char startChar = _rangeOffset;
				FiniteAutomatonState state = null;

				for (int ch = 0; ch < chCount; )
				{
					startChar = (char)(_rangeOffset + ch);
					state = _rangeTransitions[ch++];

					if (null != state)
					{
						while (ch < chCount)
						{
							if (_rangeTransitions[ch] != state)
							{
								yield return new KeyValuePair<CharacterRange, FiniteAutomatonState>(
									new CharacterRange(startChar, (char)(_rangeOffset + ch - 1)),
									state);
								break;
							}

							++ch;
						}
					}
				}

				// The last run read reaches the end of the table without a differing slot, so it
				// is yielded here. A null state means the table ended in a gap.
				if (null != state)
				{
					yield return new KeyValuePair<CharacterRange, FiniteAutomatonState>(
						new CharacterRange(startChar, (char)(_rangeOffset + _rangeTransitions.Length - 1)),
						state);
				}
			}

			public FiniteAutomatonState TransitionOn(char input)
			{
				// Characters below the offset give a negative index and those past the span give
				// an index too large, and both map to Empty.
				int index = input - _rangeOffset;
				if (index < 0 || _rangeTransitions.Length <= index)
					return Empty;

				return _rangeTransitions[index] ?? Empty;
			}
		}

		#endregion // RangeLookup Class

		#region SetLookup Class

		/// <summary>
		/// Build-time transition store holding ranges sorted by First in _sortedRanges, with the
		/// target of each range at the same index in _transitions.
		/// </summary>
		private sealed class SetLookup
		{
			/// <summary>
			/// Starts with room for 4 ranges and doubles when full. Slots past _sortedRangeCount
			/// are unused.
			/// </summary>
			private CharacterRange[] _sortedRanges = new CharacterRange[4];
			private List<FiniteAutomatonState> _transitions = new List<FiniteAutomatonState>();

			private FiniteAutomatonState _endOfStreamTransiton;

			private int _sortedRangeCount;

			public void AddEndOfStreamTransition(FiniteAutomatonState state)
			{
				// A later end-of-stream transition replaces any earlier one.
				_endOfStreamTransiton = state;
			}

			public void AddTransition(CharacterSet inputSet, FiniteAutomatonState state)
			{
				foreach (CharacterRange range in inputSet)
					AddTransition(range, state);

				if (inputSet.ContainsEndOfStream())
					_endOfStreamTransiton = state;
			}
			public void AddTransition(CharacterRange range, FiniteAutomatonState state)
			{
				// A non-negative result is treated as an overlap, and the range is dropped.
				int index = CharacterRange.BinarySearch(_sortedRanges, _sortedRangeCount, range.First);
				if (index >= 0)
				{
					Utilities.DebugFail("There should be no overlap of transitions in a DFA.");
					return;
				}

				// The bitwise complement of a negative search result gives the insert position
				// that keeps the order, so -3 gives 2.
				int insertIndex = index < 0 ? ~index : index;

				if (_sortedRangeCount == _sortedRanges.Length)
				{
					// Resize array.

					CharacterRange[] temp = new CharacterRange[_sortedRanges.Length * 2];
					// On growth, the copy into the new array leaves a gap at insertIndex in the
					// same pass.
					Array.Copy(_sortedRanges, 0, temp, 0, insertIndex);
					temp[insertIndex] = range;
					Array.Copy(_sortedRanges, insertIndex, temp, insertIndex + 1, _sortedRangeCount - insertIndex);
					_sortedRanges = temp;
				}
				else
				{
					if (insertIndex < _sortedRangeCount)
						Array.Copy(_sortedRanges, insertIndex, _sortedRanges, insertIndex + 1, _sortedRangeCount - insertIndex);
					_sortedRanges[insertIndex] = range;
				}

				++_sortedRangeCount;

				// Inserting at the same index keeps _transitions in step with _sortedRanges.
				_transitions.Insert(insertIndex, state);
			}

			public IEnumerable<KeyValuePair<CharacterRange, FiniteAutomatonState>> GetAllRangeTransitions()
			{
				int count = _sortedRangeCount;
				for (int i = 0; i < count; ++i)
					yield return new KeyValuePair<CharacterRange, FiniteAutomatonState>(_sortedRanges[i], _transitions[i]);
			}

			public FiniteAutomatonState TransitionOn(char input)
			{
				int index = CharacterRange.BinarySearch(_sortedRanges, _sortedRangeCount, input);
				if (index < 0)
					return Empty;

				return _transitions[index];
			}
			public FiniteAutomatonState TransitionOnEndOfStream()
			{
				return _endOfStreamTransiton ?? Empty;
			}

			public bool HasEndOfStreamTransition
			{
				get { return _endOfStreamTransiton != null; }
			}

			public int SortedRangeCount
			{
				get { return _sortedRangeCount; }
			}
			/// <summary>
			/// This returns the backing array, which may be longer than SortedRangeCount, so
			/// callers must stop at that count.
			/// </summary>
			public CharacterRange[] SortedRanges
			{
				get { return _sortedRanges; }
			}
			public List<FiniteAutomatonState> Transitions
			{
				get { return _transitions; }
			}
		}

		#endregion // SetLookup Class
	}
}
