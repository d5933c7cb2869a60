/*
 * Converts a finite automaton, reached from one start state, into three arrays of 64-bit words and
 * builds it again from them. The constructor walks every reachable state, gives each a number with
 * the start state as 0, and caches each state's range transitions and end-of-stream target by
 * number. Encode builds a table of up to 256 multi-character ranges that other data refers to by
 * byte id, then writes every state's transitions and acceptance, and gathers sets with many ranges
 * into a separate table referenced by id. Decode reads the three streams in dependency order
 * (shared ranges, then large sets, then states), and it must read bytes in exactly the order the
 * encoder writes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Parsing;
namespace Infragistics.Documents.Lexing
{
	/// <summary>
	/// An instance is built only for encoding; decoding is static and needs no instance. Each of
	/// the three streams starts with its own version byte.
	/// </summary>
	internal class FiniteAutomatonStateEncoder
	{
		/// <summary>
		/// A grouped transition set goes into the large-set table only when its range count is
		/// strictly greater than this, so 26 ranges qualify and 25 are written inline.
		/// </summary>
		private const int LarseSetMinimumThreshold = 25;

		/// <summary>
		/// Maps every reachable state to its number. Numbers are handed out depth-first from the
		/// initial state, so the initial state gets 0, which Decode relies on when it returns
		/// states[0].
		/// </summary>
		private readonly Dictionary<FiniteAutomatonState, int> _stateIds;
		/// <summary>
		/// Next number to hand out. After registration it equals the number of states and sizes the
		/// cached arrays.
		/// </summary>
		private int _nextStateId;

		/// <summary>
		/// Indexed by state number, like the two arrays below.
		/// </summary>
		private FiniteAutomatonState[] _states;
		/// <summary>
		/// Each state's transitions as (range, target state number) pairs.
		/// </summary>
		private List<KeyValuePair<CharacterRange, int>>[] _rangeTransitions;
		/// <summary>
		/// Each state's end-of-stream target number, or null when it has none.
		/// </summary>
		private int?[] _eosTransitions;

		/// <summary>
		/// Written first in each stream; on decoding, any other value is rejected as a format
		/// error.
		/// </summary>
		private const byte Version0Id = 0;
		#region Version0 Enums

		/// <summary>
		/// Second byte of the state stream, selecting whether state numbers are stored in 16 or 32
		/// bits.
		/// </summary>
		private const byte TransitionsUse16BitIds = 0;
		private const byte TransitionsUse32BitIds = 1;

		/// <summary>
		/// Per-state tag: either transitions listed range by range with a target after each, or
		/// grouped by target state with one set per target.
		/// </summary>
		private const byte RangesFirstEncodedState = 0;
		private const byte TransitionsFirstEncodedState = 1;

		/// <summary>
		/// LargeSetType appears only in grouped transitions and is followed by a 32-bit large-set
		/// id. The other tags choose the most compact form: a single char, shared range or plain
		/// range, a list of one kind, or a full form holding all three lists.
		/// </summary>
		private const byte LargeSetType = 0;
		private const byte SingleCharSetType = 1;
		private const byte SingleSharedRangeSetType = 2;
		private const byte SingleRangeSetType = 3;
		private const byte MultipleCharsSetType = 4;
		private const byte MultipleSharedRangesSetType = 5;
		private const byte MultipleRangesSetType = 6;
		private const byte FullSetType = 7;

		/// <summary>
		/// Acceptance tag, written last for each state. The two acceptor forms are followed by
		/// symbol ids.
		/// </summary>
		private const byte NonAcceptorType = 0;
		private const byte AcceptorSingleSymbolType = 1;
		private const byte AcceptorMultipleSymbolType = 2;

		/// <summary>
		/// Passed to ConvertToLongArray as the padding byte when a byte stream is packed into
		/// longs.
		/// </summary>
		private const byte PaddingData = 0;
		#endregion // Version0 Enums

		/// <summary>
		/// Registration must come before caching, because caching looks up the number of every
		/// transition target in _stateIds.
		/// </summary>
		public FiniteAutomatonStateEncoder(FiniteAutomatonState initialState)
		{
			_stateIds = new Dictionary<FiniteAutomatonState, int>();
			this.RegisterAllStates(initialState);
			this.CacheTransitions();
		}

		/// <summary>
		/// Returns the shared ranges, large sets and states, in that order. Shared ranges are built
		/// first because both other streams refer to them by byte id. States are encoded before
		/// large sets because the large-set table is only filled while the states are written.
		/// </summary>
		public long[][] Encode()
		{
			Dictionary<CharacterRange, byte> sharedRangesAndIds;
			List<byte> encodedSharedRanges = EncodeSharedRanges(out sharedRangesAndIds);

			Dictionary<CharacterSet, int> largeSets;
			List<byte> encodedStates = EncodeStates(sharedRangesAndIds, out largeSets);

			List<byte> encodedLargeSets = EncodeLargeSets(largeSets, sharedRangesAndIds);

			return new long[][] { 
				Utilities.ConvertToLongArray(encodedSharedRanges, PaddingData), 
				Utilities.ConvertToLongArray(encodedLargeSets, PaddingData), 
				Utilities.ConvertToLongArray(encodedStates, PaddingData) 
			};
		}

		/// <summary>
		/// Rebuilds the automaton and returns its start state. The outer array must have exactly
		/// three elements, in the order Encode produces them.
		/// </summary>
		public static FiniteAutomatonState Decode(Grammar grammar, long[][] encodedData)
		{
			if (encodedData.Length != 3)
				ThrowInvalidFormat();

			try
			{
				CharacterRange[] sharedRanges = DecodeSharedRanges(encodedData[0]);
				CharacterSet[] largeSets = DecodeLargeSets(encodedData[1], sharedRanges);

				return DecodeStates(grammar, encodedData[2], sharedRanges, largeSets);
			}
			catch (ArgumentException)
			{
				// Format errors already arrive as ArgumentException from ThrowInvalidFormat, so
				// they pass through as they are instead of being wrapped a second time.
				throw;
			}
			catch (Exception ex)
			{
				Utilities.DebugFail(ex.ToString());
				// Any other failure, such as an array index out of bounds from a bad state, range
				// or set id, is reported as the same format error, with the original exception as
				// inner exception.
				ThrowInvalidFormat(ex);
				// Never reached, since ThrowInvalidFormat always throws; it is here only so the
				// compiler sees a return.
				return null;
			}
		}

		/// <summary>
		/// Large-set stream: a version byte, a count, then each set in the EncodeSet layout. Sets
		/// are written in id order, so the array index equals the large-set id.
		/// </summary>
		private static CharacterSet[] DecodeLargeSets(long[] encodedData, CharacterRange[] sharedRanges)
		{
			byte[] data = Utilities.ConvertToByteArray(encodedData);
			int dataIndex = 0;
			byte version = Utilities.DecodeByte(data, ref dataIndex);
			if (version == Version0Id)
			{
				// This count is 32 bits, unlike the 16-bit count of the shared-range stream.
				int length = Utilities.DecodeInt32(data, ref dataIndex);
				CharacterSet[] sets = new CharacterSet[length];

				for (int i = 0; i < length; i++)
				{
					sets[i] = DecodeSet_Version0(sharedRanges, data, ref dataIndex);
				}
				return sets;
			}
			else
			{
				ThrowInvalidFormat();
				return new CharacterSet[0];
			}
		}

		/// <summary>
		/// Reads one set written by EncodeSet: a type tag, that tag's payload, then a bool saying
		/// whether end of stream belongs to the set. A shared-range id indexes sharedRanges, so an
		/// id past its length throws and becomes a format error in Decode.
		/// </summary>
		private static CharacterSet DecodeSet_Version0(CharacterRange[] sharedRanges, byte[] data, ref int dataIndex)
		{
			CharacterSet set = new CharacterSet();
			byte setType = Utilities.DecodeByte(data, ref dataIndex);
			switch (setType)
			{
				case SingleCharSetType:
					set.AddCharacter(Utilities.DecodeChar(data, ref dataIndex), false);
					break;
				case SingleSharedRangeSetType:
					{
						byte rangeId = Utilities.DecodeByte(data, ref dataIndex);
						CharacterRange range = sharedRanges[rangeId];
						set.AddRangeRaw(range);
						break;
					}
				case SingleRangeSetType:
					{
						char first = Utilities.DecodeChar(data, ref dataIndex);
						char last = Utilities.DecodeChar(data, ref dataIndex);
						CharacterRange range = new CharacterRange(first, last);
						set.AddRangeRaw(range);
						break;
					}
				case MultipleCharsSetType:
					{
						// List counts are 16 bits, matching the ushort casts in EncodeSet.
						ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							set.AddCharacter(Utilities.DecodeChar(data, ref dataIndex), false);
						}
						break;
					}
				case MultipleSharedRangesSetType:
					{
						ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							byte rangeId = Utilities.DecodeByte(data, ref dataIndex);
							CharacterRange range = sharedRanges[rangeId];
							set.AddRangeRaw(range);
						}
						break;
					}
				case MultipleRangesSetType:
					{
						ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							char first = Utilities.DecodeChar(data, ref dataIndex);
							char last = Utilities.DecodeChar(data, ref dataIndex);
							CharacterRange range = new CharacterRange(first, last);
							set.AddRangeRaw(range);
						}
						break;
					}
				// The full form holds three counted lists in fixed order: single chars, shared
				// range ids, then explicit first/last pairs.
				case FullSetType:
					{
						ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							set.AddCharacter(Utilities.DecodeChar(data, ref dataIndex), false);
						}
						length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							byte rangeId = Utilities.DecodeByte(data, ref dataIndex);
							CharacterRange range = sharedRanges[rangeId];
							set.AddRangeRaw(range);
						}
						length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							char first = Utilities.DecodeChar(data, ref dataIndex);
							char last = Utilities.DecodeChar(data, ref dataIndex);
							CharacterRange range = new CharacterRange(first, last);
							set.AddRangeRaw(range);
						}
						break;
					}
				// LargeSetType also ends here, since a large-set reference is never written inside
				// an inline set.
				default:
					ThrowInvalidFormat();
					return set;
			}

			bool shouldAddEos = Utilities.DecodeBool(data, ref dataIndex);
			if (shouldAddEos)
				set.AddEndOfStream();

			return set;
		}

		/// <summary>
		/// Reads what EncodeSetWithTransitions writes: the same tags and payloads as an inline set,
		/// but each char or range is followed by a target state number, and there is no
		/// end-of-stream flag. allStates must already hold every state so that targets with higher
		/// numbers resolve.
		/// </summary>
		private static void DecodeSetWithTransitions_Version0(FiniteAutomatonState state, FiniteAutomatonState[] allStates,
			bool shouldUse32BitIds, CharacterRange[] sharedRanges, byte[] data, ref int dataIndex)
		{
			byte setType = Utilities.DecodeByte(data, ref dataIndex);
			switch (setType)
			{
				case SingleCharSetType:
					{
						char ch = Utilities.DecodeChar(data, ref dataIndex);
						int transitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
						FiniteAutomatonState toState = allStates[transitionId];
						state.AddTransition(ch, toState);
						break;
					}
				case SingleSharedRangeSetType:
					{
						byte rangeId = Utilities.DecodeByte(data, ref dataIndex);
						CharacterRange range = sharedRanges[rangeId];
						int transitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
						FiniteAutomatonState toState = allStates[transitionId];
						state.AddTransition(range, toState);
						break;
					}
				case SingleRangeSetType:
					{
						char first = Utilities.DecodeChar(data, ref dataIndex);
						char last = Utilities.DecodeChar(data, ref dataIndex);
						CharacterRange range = new CharacterRange(first, last);
						int transitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
						FiniteAutomatonState toState = allStates[transitionId];
						state.AddTransition(range, toState);
						break;
					}
				case MultipleCharsSetType:
					{
						ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							char ch = Utilities.DecodeChar(data, ref dataIndex);
							int transitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
							FiniteAutomatonState toState = allStates[transitionId];
							state.AddTransition(ch, toState);
						}
						break;
					}
				case MultipleSharedRangesSetType:
					{
						ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							byte rangeId = Utilities.DecodeByte(data, ref dataIndex);
							CharacterRange range = sharedRanges[rangeId];
							int transitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
							FiniteAutomatonState toState = allStates[transitionId];
							state.AddTransition(range, toState);
						}
						break;
					}
				case MultipleRangesSetType:
					{
						ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							char first = Utilities.DecodeChar(data, ref dataIndex);
							char last = Utilities.DecodeChar(data, ref dataIndex);
							CharacterRange range = new CharacterRange(first, last);
							int transitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
							FiniteAutomatonState toState = allStates[transitionId];
							state.AddTransition(range, toState);
						}
						break;
					}
				case FullSetType:
					{
						ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							char ch = Utilities.DecodeChar(data, ref dataIndex);
							int transitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
							FiniteAutomatonState toState = allStates[transitionId];
							state.AddTransition(ch, toState);
						}
						length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							byte rangeId = Utilities.DecodeByte(data, ref dataIndex);
							CharacterRange range = sharedRanges[rangeId];
							int transitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
							FiniteAutomatonState toState = allStates[transitionId];
							state.AddTransition(range, toState);
						}
						length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							char first = Utilities.DecodeChar(data, ref dataIndex);
							char last = Utilities.DecodeChar(data, ref dataIndex);
							CharacterRange range = new CharacterRange(first, last);
							int transitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
							FiniteAutomatonState toState = allStates[transitionId];
							state.AddTransition(range, toState);
						}
						break;
					}
				default:
					ThrowInvalidFormat();
					return;
			}
		}

		/// <summary>
		/// Shared-range stream: a version byte, a 16-bit count, then the ranges. The array index
		/// equals the byte id used in the other streams.
		/// </summary>
		private static CharacterRange[] DecodeSharedRanges(long[] encodedData)
		{
			byte[] data = Utilities.ConvertToByteArray(encodedData);
			int dataIndex = 0;
			byte version = Utilities.DecodeByte(data, ref dataIndex);
			if (version == Version0Id)
			{

				ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
				CharacterRange[] ranges = new CharacterRange[length];

				for (int i = 0; i < length; i++)
				{
					ranges[i] = Utilities.DecodeCharacterRange(data, ref dataIndex);
				}
				return ranges;
			}
			else
			{
				ThrowInvalidFormat();
				return new CharacterRange[0];
			}
		}

		/// <summary>
		/// Reads one state in the EncodeState layout: the transitions tag and transitions, then an
		/// end-of-stream flag with an optional target, then acceptance.
		/// </summary>
		private static void DecodeState_Version0(Grammar grammar, FiniteAutomatonState state, FiniteAutomatonState[] allStates,
			bool shouldUse32BitIds, CharacterRange[] sharedRanges, CharacterSet[] largeSets, byte[] data, ref int dataIndex)
		{
			byte transitionsType = Utilities.DecodeByte(data, ref dataIndex);
			switch (transitionsType)
			{
				case RangesFirstEncodedState:
					DecodeSetWithTransitions_Version0(state, allStates, shouldUse32BitIds, sharedRanges, data, ref dataIndex);
					break;
				case TransitionsFirstEncodedState:
					{
						// Grouped form: for each target state, its number, followed by either a
						// large-set reference or an inline set.
						ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
						for (int i = 0; i < length; i++)
						{
							int transitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
							FiniteAutomatonState toState = allStates[transitionId];

							CharacterSet set;
							byte setType = Utilities.DecodeByte(data, ref dataIndex);
							if (setType == LargeSetType)
							{
								int largeSetId = Utilities.DecodeInt32(data, ref dataIndex);
								set = largeSets[largeSetId];

							}
							else
							{
								// The byte just read was the inline set's own tag. Stepping back
								// one byte lets DecodeSet_Version0 read it again.
								dataIndex--;
								set = DecodeSet_Version0(sharedRanges, data, ref dataIndex);
							}

							state.AddTransition(set, toState);
						}
						break;
					}
				default:
					ThrowInvalidFormat();
					return;
			}

			// This flag is separate from the per-set end-of-stream flag and marks a dedicated
			// end-of-stream transition with its own target.
			bool shouldAddEos = Utilities.DecodeBool(data, ref dataIndex);
			if (shouldAddEos)
			{
				int eosTransitionId = DecodeStateId_Version0(shouldUse32BitIds, data, ref dataIndex);
				FiniteAutomatonState eosToState = allStates[eosTransitionId];
				state.AddEndOfStreamTransition(eosToState);
			}

			DecodeStateAcceptance_Version0(grammar, state, data, ref dataIndex);
		}

		/// <summary>
		/// Symbol ids are read as 16-bit values and resolved through grammar.SymbolFromId, so the
		/// grammar must map them to the same terminal symbols the encoder read from state.Symbols.
		/// </summary>
		private static void DecodeStateAcceptance_Version0(Grammar grammar, FiniteAutomatonState state, byte[] data, ref int dataIndex)
		{
			byte acceptor = Utilities.DecodeByte(data, ref dataIndex);
			switch (acceptor)
			{
				case NonAcceptorType:
					state.IsAcceptor = false;
					break;
				case AcceptorSingleSymbolType:
					state.IsAcceptor = true;
					state.Symbols = new TerminalSymbol[]{
						(TerminalSymbol)grammar.SymbolFromId(Utilities.DecodeUInt16(data, ref dataIndex))
					};
					break;
				case AcceptorMultipleSymbolType:
					state.IsAcceptor = true;
					ushort length = Utilities.DecodeUInt16(data, ref dataIndex);
					TerminalSymbol[] symbols = new TerminalSymbol[length];
					for (int i = 0; i < length; i++)
					{
						symbols[i] = (TerminalSymbol)grammar.SymbolFromId(Utilities.DecodeUInt16(data, ref dataIndex));
					}
					state.Symbols = symbols;
					break;
				default:
					ThrowInvalidFormat();
					return;
			}
		}

		/// <summary>
		/// The width must match what EncodeStateId wrote; the flag comes from the state stream
		/// header.
		/// </summary>
		private static int DecodeStateId_Version0(bool shouldUse32BitIds, byte[] data, ref int dataIndex)
		{
			if (shouldUse32BitIds)
				return Utilities.DecodeInt32(data, ref dataIndex);
			else
				return Utilities.DecodeUInt16(data, ref dataIndex);
		}

		/// <summary>
		/// State stream: a version byte, the 32-bit-id flag byte, a 32-bit state count, then each
		/// state in number order.
		/// </summary>
		private static FiniteAutomatonState DecodeStates(Grammar grammar, long[] encodedData, 
			CharacterRange[] sharedRanges, CharacterSet[] largeSets)
		{
			byte[] data = Utilities.ConvertToByteArray(encodedData);
			int dataIndex = 0;
			byte version = Utilities.DecodeByte(data, ref dataIndex);
			if (version == Version0Id)
			{
				// Any nonzero byte means 32-bit ids; the encoder writes only 0 or 1.
				bool shouldUse32BitIds = Utilities.DecodeByte(data, ref dataIndex) != 0;

				int statesCount = Utilities.DecodeInt32(data, ref dataIndex);
				FiniteAutomatonState[] states = new FiniteAutomatonState[statesCount];
				// All states are created before any is decoded, because a transition may target a
				// state with a higher number.
				for (int i = 0; i < statesCount; i++)
				{
					states[i] = new FiniteAutomatonState();
				}

				for (int i = 0; i < statesCount; i++)
				{
					DecodeState_Version0(grammar, states[i], states, shouldUse32BitIds, sharedRanges, largeSets, data, ref dataIndex);
				}

				// Optimize runs only after every transition of every state has been added.
				for (int i = 0; i < statesCount; i++)
				{
					states[i].Optimize();
				}

				// return start state
				return states[0];
			}
			else
			{
				ThrowInvalidFormat();
				return null;
			}
		}

		/// <summary>
		/// Sorts by assigned id, which was handed out as 0, 1, 2 and so on in insertion order, so
		/// the written position matches the index the decoder uses.
		/// </summary>
		private static List<byte> EncodeLargeSets(Dictionary<CharacterSet, int> largeSets, Dictionary<CharacterRange, byte> sharedRangesAndIds)
		{
			List<CharacterSet> setList = largeSets.OrderBy(set => set.Value).Select(set => set.Key).ToList();
			List<byte> data = new List<byte>();
			Utilities.Encode(data, Version0Id);
			Utilities.Encode(data, setList.Count);
			foreach (CharacterSet set in setList)
				EncodeSet(set, sharedRangesAndIds, data);

			return data;
		}

		/// <summary>
		/// Splits the set's ranges into single chars, ranges with a shared byte id, and other
		/// ranges, then writes the smallest form that fits. Example: {'a', 'x'-'z' shared as id 3}
		/// has one char and one shared range, so it becomes FullSetType with counts 1, 1, 0. An
		/// empty set falls through to MultipleCharsSetType with count 0.
		/// </summary>
		private static void EncodeSet(CharacterSet set, Dictionary<CharacterRange, byte> sharedRangesAndIds, List<byte> data)
		{
			List<byte> encodedRanges = new List<byte>();
			List<char> encodedChars = new List<char>();
			List<CharacterRange> unidentifiedRanges = new List<CharacterRange>();
			foreach (var range in set)
			{
				// Single characters are always written directly, because the shared-range table
				// skips them.
				if (range.First == range.Last)
				{
					encodedChars.Add(range.First);
					continue;
				}

				byte rangeId;
				if (sharedRangesAndIds.TryGetValue(range, out rangeId))
				{
					encodedRanges.Add(rangeId);
				}
				else
				{
					unidentifiedRanges.Add(range);
				}
			}

			if (encodedChars.Count + encodedRanges.Count + unidentifiedRanges.Count == 1)
			{
				if (encodedChars.Count != 0)
				{
					Utilities.Encode(data, SingleCharSetType);
					Utilities.Encode(data, encodedChars[0]);
				}
				else if (encodedRanges.Count != 0)
				{
					Utilities.Encode(data, SingleSharedRangeSetType);
					Utilities.Encode(data, encodedRanges[0]);
				}
				else
				{
					Utilities.Encode(data, SingleRangeSetType);
					Utilities.Encode(data, unidentifiedRanges[0]);
				}
			}
			else if (encodedRanges.Count + unidentifiedRanges.Count == 0)
			{
				Utilities.Encode(data, MultipleCharsSetType);
				Utilities.Encode(data, (ushort)encodedChars.Count);
				for (int i = 0; i < encodedChars.Count; i++)
				{
					Utilities.Encode(data, encodedChars[i]);
				}
			}
			else if (encodedChars.Count + unidentifiedRanges.Count == 0)
			{
				Utilities.Encode(data, MultipleSharedRangesSetType);
				Utilities.Encode(data, (ushort)encodedRanges.Count);
				for (int i = 0; i < encodedRanges.Count; i++)
				{
					Utilities.Encode(data, encodedRanges[i]);
				}
			}
			else if (encodedChars.Count + encodedRanges.Count == 0)
			{
				Utilities.Encode(data, MultipleRangesSetType);
				Utilities.Encode(data, (ushort)unidentifiedRanges.Count);
				for (int i = 0; i < unidentifiedRanges.Count; i++)
				{
					Utilities.Encode(data, unidentifiedRanges[i]);
				}
			}
			else
			{
				Utilities.Encode(data, FullSetType);
				Utilities.Encode(data, (ushort)encodedChars.Count);
				for (int i = 0; i < encodedChars.Count; i++)
				{
					Utilities.Encode(data, encodedChars[i]);
				}
				Utilities.Encode(data, (ushort)encodedRanges.Count);
				for (int i = 0; i < encodedRanges.Count; i++)
				{
					Utilities.Encode(data, encodedRanges[i]);
				}
				Utilities.Encode(data, (ushort)unidentifiedRanges.Count);
				for (int i = 0; i < unidentifiedRanges.Count; i++)
				{
					Utilities.Encode(data, unidentifiedRanges[i]);
				}
			}

			// Trailing flag, read back by DecodeSet_Version0 to add end of stream to the set.
			Utilities.Encode(data, set.ContainsEndOfStream());
		}

		/// <summary>
		/// Uses the same classification and choice of form as EncodeSet, but for a state's
		/// range-to-target list. Each item is followed by its target state number.
		/// </summary>
		private static void EncodeSetWithTransitions(List<KeyValuePair<CharacterRange, int>> transitions, bool shouldUse32BitIds,
			Dictionary<CharacterRange, byte> sharedRangesAndIds, List<byte> data)
		{
			List<KeyValuePair<char, int>> encodedChars = new List<KeyValuePair<char, int>>();
			List<KeyValuePair<byte, int>> encodedRanges = new List<KeyValuePair<byte, int>>();
			List<KeyValuePair<CharacterRange, int>> unidentifiedRanges = new List<KeyValuePair<CharacterRange, int>>();

			for (int i = 0; i < transitions.Count; i++)
			{
				KeyValuePair<CharacterRange, int> transition = transitions[i];
				if (transition.Key.First == transition.Key.Last)
				{
					encodedChars.Add(new KeyValuePair<char, int>(transition.Key.First, transition.Value));
					continue;
				}

				byte rangeId;
				if (sharedRangesAndIds.TryGetValue(transition.Key, out rangeId))
				{
					encodedRanges.Add(new KeyValuePair<byte, int>(rangeId, transition.Value));
				}
				else
				{
					unidentifiedRanges.Add(transition);
				}
			}

			if (encodedChars.Count + encodedRanges.Count + unidentifiedRanges.Count == 1)
			{
				if (encodedChars.Count != 0)
				{
					Utilities.Encode(data, SingleCharSetType);
					Utilities.Encode(data, encodedChars[0].Key);
					EncodeStateId(encodedChars[0].Value, shouldUse32BitIds, data);
				}
				else if (encodedRanges.Count != 0)
				{
					Utilities.Encode(data, SingleSharedRangeSetType);
					Utilities.Encode(data, encodedRanges[0].Key);
					EncodeStateId(encodedRanges[0].Value, shouldUse32BitIds, data);
				}
				else
				{
					Utilities.Encode(data, SingleRangeSetType);
					Utilities.Encode(data, unidentifiedRanges[0].Key);
					EncodeStateId(unidentifiedRanges[0].Value, shouldUse32BitIds, data);
				}

				return;
			}
			
			if (encodedRanges.Count + unidentifiedRanges.Count == 0)
			{
				Utilities.Encode(data, MultipleCharsSetType);
				Utilities.Encode(data, (ushort)encodedChars.Count);
				for (int i = 0; i < encodedChars.Count; i++)
				{
					Utilities.Encode(data, encodedChars[i].Key);
					EncodeStateId(encodedChars[i].Value, shouldUse32BitIds, data);
				}
				return;
			}

			if (encodedChars.Count + unidentifiedRanges.Count == 0)
			{
				Utilities.Encode(data, MultipleSharedRangesSetType);
				Utilities.Encode(data, (ushort)encodedRanges.Count);
				for (int i = 0; i < encodedRanges.Count; i++)
				{
					Utilities.Encode(data, encodedRanges[i].Key);
					EncodeStateId(encodedRanges[i].Value, shouldUse32BitIds, data);
				}
				return;
			}
			
			if (encodedChars.Count + encodedRanges.Count == 0)
			{
				Utilities.Encode(data, MultipleRangesSetType);
				Utilities.Encode(data, (ushort)unidentifiedRanges.Count);
				for (int i = 0; i < unidentifiedRanges.Count; i++)
				{
					KeyValuePair<CharacterRange, int> pair = unidentifiedRanges[i];
					Utilities.Encode(data, pair.Key);
					EncodeStateId(pair.Value, shouldUse32BitIds, data);
				}
				return;
			}

			Utilities.Encode(data, FullSetType);
			Utilities.Encode(data, (ushort)encodedChars.Count);
			for (int i = 0; i < encodedChars.Count; i++)
			{
				Utilities.Encode(data, encodedChars[i].Key);
				EncodeStateId(encodedChars[i].Value, shouldUse32BitIds, data);
			}
			Utilities.Encode(data, (ushort)encodedRanges.Count);
			for (int i = 0; i < encodedRanges.Count; i++)
			{
				Utilities.Encode(data, encodedRanges[i].Key);
				EncodeStateId(encodedRanges[i].Value, shouldUse32BitIds, data);
			}
			Utilities.Encode(data, (ushort)unidentifiedRanges.Count);
			for (int i = 0; i < unidentifiedRanges.Count; i++)
			{
				var pair = unidentifiedRanges[i];
				Utilities.Encode(data, pair.Key);
				EncodeStateId(pair.Value, shouldUse32BitIds, data);
			}
		}

		/// <summary>
		/// For each distinct multi-character range, counts how many transitions across all states
		/// use it. It sorts the ranges by that count in ascending order and keeps the first 256, so
		/// each id fits in a byte. Ranges left out are written explicitly wherever they occur.
		/// </summary>
		private List<byte> EncodeSharedRanges(out Dictionary<CharacterRange, byte> sharedRangesAndIds)
		{
			Dictionary<CharacterRange, int> stateCountPerRange = new Dictionary<CharacterRange, int>();
			for (int i = 0; i < _rangeTransitions.Length; i++)
			{
				var transitions = _rangeTransitions[i];
				for (int j = 0; j < transitions.Count; j++)
				{
					var transition = transitions[j];
					if (transition.Key.First == transition.Key.Last)
						continue;

					int rangeCount;
					// TryGetValue leaves rangeCount at 0 for a range not seen yet.
					stateCountPerRange.TryGetValue(transition.Key, out rangeCount);
					stateCountPerRange[transition.Key] = rangeCount + 1;
				}
			}

			List<CharacterRange> identifiedRanges = stateCountPerRange
					.OrderBy(pair => pair.Value)
					.Select(pair => pair.Key)
					.Take(256).ToList();
			List<byte> data = new List<byte>();
			Utilities.Encode(data, Version0Id);
			Utilities.Encode(data, (ushort)identifiedRanges.Count);

			sharedRangesAndIds = new Dictionary<CharacterRange, byte>();
			for (int i = 0; i < identifiedRanges.Count; i++)
			{
				var range = identifiedRanges[i];
				Utilities.Encode(data, range);
				// The byte id is the range's position in the written list, which
				// DecodeSharedRanges uses as the array index.
				sharedRangesAndIds[range] = (byte)i;
			}

			return data;
		}

		/// <summary>
		/// Uses the grouped form when transitions share few targets. Example: 10 transitions to 3
		/// states gives 3 &lt; 10/2 = 5, so grouped; 4 transitions to 2 states gives 2 &lt; 2,
		/// which is false, so range by range. Afterwards it writes the end-of-stream flag and
		/// target, then the acceptance data.
		/// </summary>
		private static void EncodeState(FiniteAutomatonState state, List<KeyValuePair<CharacterRange, int>> transitions, 
			int? eosTransition, bool shouldUse32BitIds, Dictionary<CharacterRange, byte> sharedRangesAndIds, 
			Dictionary<CharacterSet, int> largeSets, 
			List<byte> data)
		{
			// Each key is a target number; its value holds every range leading to that target.
			var transitionsByStateId = transitions.GroupBy(pair => pair.Value, pair => pair.Key)
				.ToDictionary(g => g.Key, g => g.ToArray());

			if (transitionsByStateId.Count < transitions.Count / 2)
			{
				Utilities.Encode(data, TransitionsFirstEncodedState);
				Utilities.Encode(data, (ushort)transitionsByStateId.Count);
				
				foreach (var kvp in transitionsByStateId)
				{
					int toStateId = kvp.Key;
					CharacterRange[] ranges = kvp.Value;
					// The ranges for one target are merged into one set, so the set can be written
					// once or shared as a large set.
					CharacterSet set = new CharacterSet();
					for (int i = 0; i < ranges.Length; i++)
						set.AddRangeRaw(ranges[i]);

					EncodeStateId(toStateId, shouldUse32BitIds, data);
					if (LarseSetMinimumThreshold < set.RangeCount)
					{
						int setId;
						// Sets that compare equal as dictionary keys reuse the same id. A new set
						// gets the next id, which matches its later position in the large-set
						// stream.
						if (!largeSets.TryGetValue(set, out setId))
						{
							setId = largeSets.Count;
							largeSets.Add(set, setId);
						}
						Utilities.Encode(data, LargeSetType);
						Utilities.Encode(data, setId);
					}
					else
						EncodeSet(set, sharedRangesAndIds, data);
				}
			}
			else
			{
				Utilities.Encode(data, RangesFirstEncodedState);
				EncodeSetWithTransitions(transitions, shouldUse32BitIds, sharedRangesAndIds, data);
			}

			Utilities.Encode(data, eosTransition != null);
			if (eosTransition != null)
				EncodeStateId(eosTransition.Value, shouldUse32BitIds, data);

			EncodeStateAcceptance(state, data);
		}

		/// <summary>
		/// A single symbol uses the short form; any other count, including zero, uses the counted
		/// form.
		/// </summary>
		private static void EncodeStateAcceptance(FiniteAutomatonState state, List<byte> data)
		{
			if (state.IsAcceptor)
			{
				TerminalSymbol[] acceptorSymbols = state.Symbols;
				if (acceptorSymbols.Length == 1)
				{
					Utilities.Encode(data, AcceptorSingleSymbolType);
					Utilities.Encode(data, acceptorSymbols[0].Id);
				}
				else
				{
					Utilities.Encode(data, AcceptorMultipleSymbolType);
					Utilities.Encode(data, (ushort)acceptorSymbols.Length);
					for (int i = 0; i < acceptorSymbols.Length; i++)
					{
						Utilities.Encode(data, acceptorSymbols[i].Id);
					}
				}
			}
			else
				Utilities.Encode(data, NonAcceptorType);
		}

		/// <summary>
		/// With 16-bit ids the number is cast to ushort. EncodeStates picks 32 bits when there are
		/// more than 65535 states, so every state number fits the chosen width.
		/// </summary>
		private static void EncodeStateId(int toTransision, bool shouldUse32BitIds, List<byte> data)
		{
			if (shouldUse32BitIds)
				Utilities.Encode(data, toTransision);
			else
				Utilities.Encode(data, (ushort)toTransision);
		}

		private List<byte> EncodeStates(Dictionary<CharacterRange, byte> sharedRangesAndIds, out Dictionary<CharacterSet, int> largeSets)
		{
			largeSets = new Dictionary<CharacterSet, int>();
			// Numbers run from 0 to count-1. With 65535 states the largest number is 65534, which
			// fits in 16 bits; 65536 states switch to 32 bits.
			bool shouldUse32BitIds = _states.Length > 65535;
			List<byte> data = new List<byte>();
			Utilities.Encode(data, Version0Id);
			Utilities.Encode(data, shouldUse32BitIds ? TransitionsUse32BitIds : TransitionsUse16BitIds);
			// States follow in number order, so decoding rebuilds the same numbering.
			Utilities.Encode(data, _rangeTransitions.Length);
			for (int i = 0; i < _rangeTransitions.Length; i++)
			{
				EncodeState(_states[i], _rangeTransitions[i], _eosTransitions[i], shouldUse32BitIds, 
					sharedRangesAndIds, largeSets, data);
			}
			return data;
		}

		/// <summary>
		/// Numbers states depth-first in pre-order, so each state gets its number before its
		/// targets and the first call's state gets 0. Stopping at states that already have a number
		/// ends the walk on cycles.
		/// </summary>
		private void RegisterAllStates(FiniteAutomatonState state)
		{
			// If the state was already registered, then all its descendants were as well
			if (_stateIds.ContainsKey(state))
				return;

			// Register the state
			_stateIds.Add(state, _nextStateId++);

			// Register all states that may be reached from that state
			foreach (var transition in state.GetAllRangeTransitions())
				RegisterAllStates(transition.Value);

			var eosTransition = state.TransitionOnEndOfStream();
			if (eosTransition != null)
				RegisterAllStates(eosTransition);
		}

		/// <summary>
		/// Caches the current ranges and EOS transition of all current states.
		/// </summary>
		private void CacheTransitions()
		{
			// Arrays are sized by the count of registered states, and the loop below fills every
			// index from 0 to _nextStateId-1.
			this._eosTransitions = new int?[_nextStateId];
			this._states = new FiniteAutomatonState[_nextStateId];
			this._rangeTransitions = new List<KeyValuePair<CharacterRange, int>>[_nextStateId];
			foreach (var pair in _stateIds)
			{
				var state = pair.Key;
				int stateId = pair.Value;

				// Cache ranges
				List<KeyValuePair<CharacterRange, int>> rangeTransitions = new List<KeyValuePair<CharacterRange, int>>();
				// Target lookups succeed because RegisterAllStates numbered every reachable
				// target.
				foreach (var transition in state.GetAllRangeTransitions())
					rangeTransitions.Add(new KeyValuePair<CharacterRange, int>(transition.Key, _stateIds[transition.Value]));

				// Cache states
				this._states[stateId] = state;
				this._rangeTransitions[stateId] = rangeTransitions;

				// Cache EOS transition
				var eosTransition = state.TransitionOnEndOfStream();
				// States without an end-of-stream target keep null, which EncodeState writes as a
				// false flag.
				if (!eosTransition.IsEmpty)
					this._eosTransitions[stateId] = _stateIds[eosTransition];
			}
		}
		/// <summary>
		/// Always throws; callers that return afterwards do so only to satisfy the compiler. The
		/// reported parameter name is encodedData, matching Decode's argument.
		/// </summary>
		private static void ThrowInvalidFormat(Exception innerException = null)
		{
			throw new ArgumentException(Utilities.GetString("LE_FormatException_InvalidLexerStateData"), "encodedData", innerException);
		}
	}
}
