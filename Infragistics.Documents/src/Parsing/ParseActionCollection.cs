/*
 * Stores the parse actions of one parser state, keyed by 16-bit symbol ID, and reads and writes
 * them in a compact byte format. Create picks a representation from the entry count and how far
 * the IDs spread: a shared empty instance, a single pair, a dense array or a dictionary. Encode
 * groups entries by action type and then by action index. It writes each group as a large-set
 * reference, as runs of consecutive symbols, and as a single or multi record. DecodeVersion0Format
 * reads those records back into a dictionary and passes the result through the same Create.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.Parsing
{
    internal abstract class ParseActionCollection : IEnumerable<KeyValuePair<UInt16, ParseAction>>
    {
		/// <summary>
		/// The private constructor means only the nested classes can derive, so every instance
		/// comes from Create or from Empty.
		/// </summary>
		private ParseActionCollection()
		{
		}

        /// <summary>
        /// This is the same instance that Create returns for zero entries.
        /// </summary>
        public static readonly ParseActionCollection Empty = EmptyActionCollection.Instance;

        /// <summary>
        /// Copies the dictionary into parallel arrays, where index i of one matches index i of the
        /// other, and hands them to the private Create. Only each symbol's Id is kept.
        /// </summary>
        public static ParseActionCollection Create(Dictionary<Symbol, ParseAction> table)
        {
            ushort[] symbolIds = new ushort[table.Count];
            ParseAction[] actions = new ParseAction[table.Count];

            int i = 0;
            foreach (var pair in table)
            {
                symbolIds[i] = pair.Key.Id;
                actions[i] = pair.Value;
                i++;
            }

            return Create(symbolIds, actions);
        }

        /// <summary>
        /// Zero entries give the shared empty instance and one entry gives a single-pair instance.
        /// With more entries it finds the lowest and highest ID. If they lie at most 255 apart, the
        /// pairs go into an array of (max - min + 1) slots; otherwise they go into a dictionary.
        /// Example: IDs 10, 40 and 265 span 255, so 256 slots are used, while IDs 10 and 266 span
        /// 256 and use a dictionary.
        /// </summary>
        private static ParseActionCollection Create(ushort[] symbolIds, ParseAction[] actions)
        {
            switch (symbolIds.Length)
            {
                case 0:
                    return EmptyActionCollection.Instance;
                case 1:
                    return new SingleActionCollection(symbolIds[0], actions[0]);
                default:
                    {
                        var pairs = new List<KeyValuePair<ushort, ParseAction>>(symbolIds.Length);

                        int maxSymbol = 0;
                        int minSymbol = int.MaxValue;

                        for (int i = 0; i < symbolIds.Length; i++)
                        {
                            ushort id = symbolIds[i];

                            maxSymbol = Math.Max(maxSymbol, id);
                            minSymbol = Math.Min(minSymbol, id);

                            pairs.Add(new KeyValuePair<ushort, ParseAction>(id, actions[i]));
                        }

                        // If the symbol IDs are tightly packed together then use an array. 
                        // We don't have to worry about an overflow converting these values into ints since they were ushorts
                        if (maxSymbol - minSymbol <= 255)
                            return new ArrayBased(pairs);
                        else
                            return new DictionaryBased(symbolIds, actions);
                    }
            }
        }

        /// <summary>
        /// Reads records from dataIndex onward, each a one-byte action ID followed by its payload,
        /// and moves dataIndex past them. The loop ends at the first byte that is not a recognised
        /// action ID. A symbol that appears in two records makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        public static ParseActionCollection DecodeVersion0Format(HashSet<ushort>[] largeSetsForReduces, byte[] data, ref int dataIndex)
        {
            Dictionary<ushort, ParseAction> table = new Dictionary<ushort, ParseAction>();

            bool exit = false;

            while (!exit)
            {
                byte actionId = data[dataIndex++];

                switch (actionId)
                {
                    case CompressionHelper.ACTION_SINGLE_SHIFT:
                    case CompressionHelper.ACTION_SINGLE_REDUCE:
                    case CompressionHelper.ACTION_SINGLE_AMBIGUOUS:
                        DecodeActionSingle(table, GetActionType(actionId), data, ref dataIndex);
                        break;

                    case CompressionHelper.ACTION_MULTI_SHIFT:
                    case CompressionHelper.ACTION_MULTI_REDUCE:
                    case CompressionHelper.ACTION_MULTI_AMBIGUOUS:
                        DecodeActionMulti(table, GetActionType(actionId), data, ref dataIndex);
                        break;

                    case CompressionHelper.ACTION_RANGE_SHIFT:
                    case CompressionHelper.ACTION_RANGE_REDUCE:
                    case CompressionHelper.ACTION_RANGE_AMBIGUOUS:
                        DecodeActionRange(table, GetActionType(actionId), data, ref dataIndex);
                        break;

                    // Large-set records exist only for Reduce actions, so the type is passed in
                    // directly instead of going through GetActionType.
                    case CompressionHelper.ACTION_LARGE_SET_REDUCE:
                        if (largeSetsForReduces != null)
                            DecodeActionLargeSet(table, ActionType.Reduce, largeSetsForReduces, data, ref dataIndex);
                        break;

                    default:
                        // Steps back so that the byte which ended the loop stays at dataIndex for
                        // the caller to read.
                        dataIndex--;
                        exit = true;
                        break;
                }
            }

            // Copies into parallel arrays so that decoded tables take the same Create path, and so
            // the same choice of representation, as built ones.
            ushort[] newSymbolIds = new ushort[table.Count];
            ParseAction[] newActions = new ParseAction[table.Count];

            int i = 0;
            foreach (var pair in table)
            {
                newSymbolIds[i] = pair.Key;
                newActions[i] = pair.Value;
                i++;
            }

            return ParseActionCollection.Create(newSymbolIds, newActions);
        }

        /// <summary>
        /// The payload is a 16-bit action index and then a one-byte set ID, which indexes
        /// largeSetsForReduces. Every symbol in that set gets the same action. A set ID past the
        /// end of the array throws IndexOutOfRangeException.
        /// </summary>
        private static void DecodeActionLargeSet(Dictionary<ushort, ParseAction> table, ActionType actionType, HashSet<UInt16>[] largeSetsForReduces, byte[] data, ref int dataIndex)
        {
            ushort actionIndex = Utilities.DecodeUInt16(data, ref dataIndex);
            byte largeSetId = Utilities.DecodeByte(data, ref dataIndex);

            HashSet<ushort> set = largeSetsForReduces[largeSetId];
            foreach (ushort symbol in set)
            {
                table.Add(symbol, new ParseAction(actionType, actionIndex));
            }
        }

        /// <summary>
        /// The payload is the action index, a 16-bit count, and then that many 16-bit symbols, all
        /// sharing the action. A count of zero reads nothing further.
        /// </summary>
        private static void DecodeActionMulti(Dictionary<ushort, ParseAction> table, ActionType actionType, byte[] data, ref int dataIndex)
        {
            ushort actionIndex = Utilities.DecodeUInt16(data, ref dataIndex);
            ushort symbolCount = Utilities.DecodeUInt16(data, ref dataIndex);

            for (int i = 0; i < symbolCount; i++)
            {
                ushort symbol = Utilities.DecodeUInt16(data, ref dataIndex);
                table.Add(symbol, new ParseAction(actionType, actionIndex));
            }
        }

        /// <summary>
        /// The payload is the action index and an inclusive minimum and maximum symbol. Example:
        /// min 10 and max 13 add symbols 10, 11, 12 and 13, all with the same action. A maximum
        /// below the minimum adds nothing.
        /// </summary>
        private static void DecodeActionRange(Dictionary<ushort, ParseAction> table, ActionType actionType, byte[] data, ref int dataIndex)
        {
            ushort actionIndex = Utilities.DecodeUInt16(data, ref dataIndex);
            ushort minSymbol = Utilities.DecodeUInt16(data, ref dataIndex);
            ushort maxSymbol = Utilities.DecodeUInt16(data, ref dataIndex);
            for (ushort symbol = minSymbol; symbol <= maxSymbol; symbol++)
            {
                table.Add(symbol, new ParseAction(actionType, actionIndex));
            }
        }

        /// <summary>
        /// The payload is the action index followed by one symbol.
        /// </summary>
        private static void DecodeActionSingle(Dictionary<ushort, ParseAction> table, ActionType actionType, byte[] data, ref int dataIndex)
        {
            ushort actionIndex = Utilities.DecodeUInt16(data, ref dataIndex);
            ushort symbol = Utilities.DecodeUInt16(data, ref dataIndex);
            table.Add(symbol, new ParseAction(actionType, actionIndex));
        }

        /// <summary>
        /// Writes records in the layout that DecodeVersion0Format reads, grouped first by action
        /// type. Only Reduce receives largeSetsForReduces, so only reduces can become large-set
        /// references. A type with no case here is reported through DebugFail and writes nothing.
        /// </summary>
        public void Encode(List<byte> data, Dictionary<HashSet<ushort>, byte> largeSetsForReduces)
        {
            foreach (var actionTypeGroup in this.GroupBy(pair => pair.Value.Type))
            {
                switch (actionTypeGroup.Key)
                {
                    case ActionType.Shift:
                        EnocdeActionTypeGroup(
                            actionTypeGroup,
                            data,
                            CompressionHelper.ACTION_SINGLE_SHIFT,
                            CompressionHelper.ACTION_MULTI_SHIFT,
                            CompressionHelper.ACTION_RANGE_SHIFT
                            );
                        break;

                    case ActionType.Reduce:
                        EnocdeActionTypeGroup(
                            actionTypeGroup,
                            data,
                            CompressionHelper.ACTION_SINGLE_REDUCE,
                            CompressionHelper.ACTION_MULTI_REDUCE,
                            CompressionHelper.ACTION_RANGE_REDUCE,
                            largeSetsForReduces,
                            CompressionHelper.ACTION_LARGE_SET_REDUCE
                            );
                        break;

                    case ActionType.Ambiguous:
                        EnocdeActionTypeGroup(
                            actionTypeGroup,
                            data,
                            CompressionHelper.ACTION_SINGLE_AMBIGUOUS,
                            CompressionHelper.ACTION_MULTI_AMBIGUOUS,
                            CompressionHelper.ACTION_RANGE_AMBIGUOUS
                            );
                        break;

                    default:
                        Utilities.DebugFail("Unhandled action type.");
                        break;
                }
            }
        }

        /// <summary>
        /// The optional arguments are passed only for Reduce. When largeSets is null,
        /// TryEncodeLargeSet returns false before the 0xFF default could ever be written.
        /// </summary>
        private static void EnocdeActionTypeGroup(IGrouping<ActionType, KeyValuePair<ushort, ParseAction>> actionTypeGroup, List<byte> data, byte actionSingleId, byte actionMultiId, byte actionRangeId, Dictionary<HashSet<UInt16>, byte> largeSets = null, byte actionLargeSetId = 0xFF)
        {
            // Every action in this group has the same parse action type.
            // All symbol IDs with the same action ID are encoded in a single batch.
            foreach (var actionSymbols in actionTypeGroup.GroupBy(pair => pair.Value.Index, pair => pair.Key))
            {
                ushort actionIndex = actionSymbols.Key;

                // The symbol IDs for a given action ID will likely be scattered. We take this set
                // of items and sort them ascending so that consecutive IDs can be found and encoded as ranges.
                ushort[] symbolIds = actionSymbols.OrderBy(s => s).ToArray();

                // Tried before ranges, so a matching set is written as one record instead of
                // several.
                if (TryEncodeLargeSet(data, actionLargeSetId, actionIndex, symbolIds, largeSets))
                {
                    // We've encoded a large set so we're done here.
                    continue;
                }

                var individuals = new List<ushort>();

                // When a range is written, TryEncodeSymbolRange moves i to the range's last
                // position and the loop's increment steps past it. Example: sorted IDs 3, 5, 6, 7,
                // 8, 12 give one range record for 5 to 8, while 3 and 12 are collected as
                // individuals.
                for (int i = 0; i < symbolIds.Length; i++)
                {
                    // First we see if a range of at least four consecutive symbol IDs starts here.
                    if (!TryEncodeSymbolRange(data, actionRangeId, actionIndex, symbolIds, ref i))
                    {
                        // If we've got individual symbols to encode add them to this list (to be encoded later)
                        individuals.Add(symbolIds[i]);
                    }
                }

                // We only write the individuals out if we actually have some.
                if (individuals.Count != 0)
                {
                    // A single leftover symbol uses the single record, which has no count field;
                    // more than one uses the multi record. In the example above, 3 and 12 share
                    // one multi record.
                    if (individuals.Count == 1)
                        EncodeActionSingle(data, actionSingleId, actionIndex, individuals[0]);
                    else
                        EncodeActionMulti(data, actionMultiId, actionIndex, individuals);
                }
            }
        }

        /// <summary>
        /// The layout is the ID byte, the action index, a 16-bit count, and then each symbol.
        /// </summary>
        private static void EncodeActionMulti(List<byte> data, byte actionMultiId, ushort actionIndex, List<ushort> individuals)
        {
            Utilities.Encode(data, actionMultiId);
            Utilities.Encode(data, actionIndex);
            Utilities.Encode(data, (ushort)individuals.Count);

            for (int i = 0; i < individuals.Count; i++)
                Utilities.Encode(data, individuals[i]);
        }

        /// <summary>
        /// rangeStart and rangeEnd are positions in symbolIds, not symbol values; the record holds
        /// the symbols at those two positions as an inclusive run.
        /// </summary>
        private static void EncodeActionRange(List<byte> data, byte actionRangeId, ushort actionIndex, ushort[] symbolIds, int rangeStart, int rangeEnd)
        {
            Utilities.Encode(data, actionRangeId);
            Utilities.Encode(data, actionIndex);
            Utilities.Encode(data, symbolIds[rangeStart]);
            Utilities.Encode(data, symbolIds[rangeEnd]);
        }

        private static void EncodeActionSingle(List<byte> data, byte actionSingleId, ushort actionIndex, ushort symbolId)
        {
            Utilities.Encode(data, actionSingleId);
            Utilities.Encode(data, actionIndex);
            Utilities.Encode(data, symbolId);
        }

        /// <summary>
        /// Maps each single, multi and range ID to its action type. The large-set ID is not listed,
        /// and the decoder never passes it here. An unknown ID is reported through DebugFail and
        /// gives Error.
        /// </summary>
        private static ActionType GetActionType(byte actionId)
        {
            switch (actionId)
            {
                case CompressionHelper.ACTION_SINGLE_SHIFT:
                case CompressionHelper.ACTION_MULTI_SHIFT:
                case CompressionHelper.ACTION_RANGE_SHIFT:
                    return ActionType.Shift;

                case CompressionHelper.ACTION_SINGLE_REDUCE:
                case CompressionHelper.ACTION_MULTI_REDUCE:
                case CompressionHelper.ACTION_RANGE_REDUCE:
                    return ActionType.Reduce;

                case CompressionHelper.ACTION_SINGLE_AMBIGUOUS:
                case CompressionHelper.ACTION_MULTI_AMBIGUOUS:
                case CompressionHelper.ACTION_RANGE_AMBIGUOUS:
                    return ActionType.Ambiguous;

                default:
                    Utilities.DebugFail("Unknown action ID.");
                    return ActionType.Error;
            }
        }

        /// <summary>
        /// Needs a set table and at least ten symbols. The symbols are placed in a new HashSet and
        /// looked up in largeSets, so whether a match is found depends on that dictionary's key
        /// comparer. On a match it writes the ID byte, the action index and a one-byte set ID, the
        /// layout that DecodeActionLargeSet reads.
        /// </summary>
        private static bool TryEncodeLargeSet(List<byte> data, byte actionLargeSetId, ushort actionIndex, ushort[] symbolIds, Dictionary<HashSet<ushort>, byte> largeSets)
        {
            if (largeSets == null || symbolIds.Length < 10)
                return false;

            HashSet<ushort> symbolSet = new HashSet<ushort>(symbolIds);

            byte largeSetId;
            if (!largeSets.TryGetValue(symbolSet, out largeSetId))
                return false;

            Utilities.Encode(data, actionLargeSetId);
            Utilities.Encode(data, actionIndex);
            Utilities.Encode(data, largeSetId);

            return true;
        }

        /// <summary>
        /// Extends a run from symbolIdIndex while each ID is exactly one more than the one before
        /// it. A run counts only if it covers at least four IDs. In that case symbolIdIndex moves
        /// to the run's last position and a range record is written. Otherwise nothing is written
        /// and symbolIdIndex is left unchanged.
        /// </summary>
        private static bool TryEncodeSymbolRange(List<byte> data, byte actionRangeId, ushort actionIndex, ushort[] symbolIds, ref int symbolIdIndex)
        {
            int rangeStart = symbolIdIndex;
            int rangeEnd = symbolIdIndex;

            ushort prev = symbolIds[symbolIdIndex];

            for (int i = rangeStart + 1; i < symbolIds.Length; i++)
            {
                // We are using symbolIds that have been ordered from least to greatest, so consecutive
                // IDs such as [ 10, 11, 12, 13 ] can be encoded as a single range.
                ushort next = symbolIds[i];
                // prev + 1 is computed as an int, so 65535 + 1 gives 65536 and does not wrap to 0.
                // A repeated ID also ends the run.
                if (prev + 1 != next)
                    break;

                prev = next;
                rangeEnd = i;
            }

            // Example: 10, 11, 12 gives a difference of 2 and is left for individual encoding,
            // while 10 through 13 gives 3 and becomes a range.
            if (rangeEnd - rangeStart < 3)
                return false;

            symbolIdIndex = rangeEnd;

            EncodeActionRange(data, actionRangeId, actionIndex, symbolIds, rangeStart, rangeEnd);

            return true;
        }

        public abstract IEnumerator<KeyValuePair<UInt16, ParseAction>> GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Looking up a symbol that has no entry returns ParseAction.Empty in the empty, single and
        /// dictionary forms. The array form does the same only outside its lowest-to-highest ID
        /// range.
        /// </summary>
        public abstract ParseAction this[UInt16 symbolId] { get; }

        /// <summary>
        /// Holds exactly one pair without an array or a dictionary; Create uses it when it gets one
        /// entry.
        /// </summary>
        sealed class SingleActionCollection : ParseActionCollection
        {
            public SingleActionCollection(ushort symbolId, ParseAction action)
            {
                this._symbolId = symbolId;
                this._action = action;
            }

            public override IEnumerator<KeyValuePair<UInt16, ParseAction>> GetEnumerator()
            {
                yield return new KeyValuePair<ushort, ParseAction>(_symbolId, _action);
            }

            public override ParseAction this[UInt16 symbolId]
            {
                get
                {
                    if (symbolId != this._symbolId)
                        return ParseAction.Empty;
                    return this._action;
                }
            }

            private ParseAction _action;
            private UInt16 _symbolId;
        }

        /// <summary>
        /// Has no state, so one private instance is shared. It enumerates nothing and answers every
        /// lookup with ParseAction.Empty.
        /// </summary>
        sealed class EmptyActionCollection : ParseActionCollection
        {
            public static readonly EmptyActionCollection Instance = new EmptyActionCollection();

            private EmptyActionCollection()
            {
            }

            public override IEnumerator<KeyValuePair<UInt16, ParseAction>> GetEnumerator()
            {
                yield break;
            }

            public override ParseAction this[UInt16 symbolId]
            {
                get { return ParseAction.Empty; }
            }
        }

        /// <summary>
        /// Used when the IDs span more than 255. Add throws ArgumentException on a duplicate ID,
        /// and enumeration follows the dictionary's own order.
        /// </summary>
        sealed class DictionaryBased : ParseActionCollection
        {
            public DictionaryBased(ushort[] symbolIds, ParseAction[] actions)
            {
                this._table = new Dictionary<ushort, ParseAction>(symbolIds.Length);

                for (int i = 0, count = symbolIds.Length; i < count; i++)
                    this._table.Add(symbolIds[i], actions[i]);
            }

            Dictionary<ushort, ParseAction> _table;

            public override IEnumerator<KeyValuePair<UInt16, ParseAction>> GetEnumerator()
            {
                return _table.GetEnumerator();
            }

            public override ParseAction this[UInt16 symbolId]
            {
                get
                {
                    ParseAction temp;
                    if (_table.TryGetValue(symbolId, out temp))
                        return temp;

                    return ParseAction.Empty;
                }
            }
        }

        /// <summary>
        /// Used when the IDs span at most 255, and each ID's slot is the ID minus the lowest ID.
        /// Example: IDs 100, 102 and 110 give _offset 100 and 11 slots, with 102 stored in slot 2.
        /// Slots for IDs that were not supplied keep the array's default ParseAction.
        /// </summary>
        sealed class ArrayBased : ParseActionCollection
        {
            public ArrayBased(List<KeyValuePair<ushort, ParseAction>> pairs)
            {
                // Sorting in place puts the lowest ID first and the highest last, which the next
                // lines read as the offset and the upper bound.
                pairs.Sort(PairComparison);

                this._offset = pairs[0].Key;

                int maxSymbolId = pairs[pairs.Count - 1].Key;

                this._actions = new ParseAction[maxSymbolId - this._offset + 1];

                for (int i = 0; i < pairs.Count; i++)
                {
                    var pair = pairs[i];
                    this._actions[pair.Key - this._offset] = pair.Value;
                }
            }

            ParseAction[] _actions;
            ushort _offset;

            /// <summary>
            /// Yields pairs in ascending ID order. It rebuilds each ID as the slot index plus
            /// _offset and leaves out slots whose action type is Error.
            /// </summary>
            public override IEnumerator<KeyValuePair<UInt16, ParseAction>> GetEnumerator()
            {
                for (int i = 0; i < _actions.Length; i++)
                {
                    ParseAction parseAction = _actions[i];
                    if (parseAction.Type != ActionType.Error)
                        yield return new KeyValuePair<ushort, ParseAction>((ushort)(i + this._offset), parseAction);
                }
            }

            /// <summary>
            /// With offset 100 and 11 slots, IDs 99 and 111 both return ParseAction.Empty, while ID
            /// 102 reads slot 2. An ID inside the range with no supplied action returns that slot's
            /// default value.
            /// </summary>
            public override ParseAction this[UInt16 symbolId]
            {
                get
                {
                    if (symbolId < _offset)
                        return ParseAction.Empty;

                    int index = symbolId - this._offset;

                    if (this._actions.Length <= index)
                        return ParseAction.Empty;

                    return this._actions[index];
                }
            }

            /// <summary>
            /// The difference of two ushorts is an int between -65535 and 65535, so it cannot
            /// overflow, and the list sorts in ascending order of ID.
            /// </summary>
            static readonly Comparison<KeyValuePair<UInt16, ParseAction>> PairComparison = (pair1, pair2) => pair1.Key - pair2.Key;
        }
    }
}
