/*
 * Holds the parser's states and its table of ambiguous actions, both built by decoding arrays of
 * encoded numbers. Decode reads the first state separately because it produces a format flag and
 * the large reduce sets that every later state needs, so state 0 must be decoded before the rest.
 * Callers reach states through the indexer and resolve ambiguous actions by ID through
 * GetAmbiguousAction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Documents.Text;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// A table representing the G&amp;D parse grammar.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ParseTable
    {
        internal ParseTable(ParseState[] states, AmbiguousParseAction[] ambiguousActions)
        {
            this._ambiguousActions = ambiguousActions;
            this._states = states;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ParseTable Decode(long[][] statesEncoded, long[][] ambiguousActionsEncoded)
        {
            Utilities.VerifyNotNull(statesEncoded, "statesEncoded");

            if (statesEncoded.Length == 0)
                ParseState.ThrowInvalidFormat();

            ParseState[] states = new ParseState[statesEncoded.Length];

            bool actionSingleNeedsUInt;
            HashSet<ushort>[] decodedLargeSetsForReduces;

            states[0] = ParseState.DecodeFirstState(statesEncoded[0], out actionSingleNeedsUInt, out decodedLargeSetsForReduces);

            for (int i = 1; i < statesEncoded.Length; i++)
                states[i] = ParseState.DecodeVersion0State(statesEncoded[i], actionSingleNeedsUInt, decodedLargeSetsForReduces);

            AmbiguousParseAction[] ambiguousActions = null;

            if (ambiguousActionsEncoded != null)
            {
                ambiguousActions = new AmbiguousParseAction[ambiguousActionsEncoded.Length];

                for (int i = 0; i < ambiguousActionsEncoded.Length; i++)
                {
                    ambiguousActions[i] = AmbiguousParseAction.Decode(ambiguousActionsEncoded[i]);
                }
            }

            return new ParseTable(states, ambiguousActions);
        }

        /// <summary>
        /// Gets the ParseAction denoted by the specified ambiguous action ID
        /// </summary>
        /// <param name="ambiguousActionId">An ID of a ParseAction that has been ambiguous action.</param>
        /// <returns>The ParseAction denoted by the specified ambiguous action ID</returns>
        internal AmbiguousParseAction GetAmbiguousAction(UInt16 ambiguousActionId)
        {
            // A missing table or an out-of-range ID is reported through DebugFail and answered
            // with a default action instead of an exception.
            if (this._ambiguousActions == null || ambiguousActionId >= this._ambiguousActions.Length)
            {
                Utilities.DebugFail("Bad index passed to AmbiguousActionFromIndex");
                return default(AmbiguousParseAction);
            }

            return this._ambiguousActions[ambiguousActionId];
        }

        internal IEnumerable<AmbiguousParseAction> GetAmbiguousActions()
        {
            // Yields nothing when the table was decoded without ambiguous actions.
            if (_ambiguousActions != null)
            {
                for (int i = 0; i < _ambiguousActions.Length; i++)
                {
                    yield return _ambiguousActions[i];
                }
            }
        }

        internal IEnumerable<ParseState> GetStates()
        {
            for (int i = 0; i < _states.Length; i++)
            {
                yield return _states[i];
            }
        }

        internal ParseState this[int stateId]
        {
            get
            {
                // Unlike GetAmbiguousAction, an out-of-range ID here throws
                // IndexOutOfRangeException.
                return _states[stateId];
            }
        }

        internal ParseState[] States
        {
            get
            {
                // Returns the backing array itself rather than a copy, so writing to it changes
                // the table.
                return _states;
            }
        }

        private readonly AmbiguousParseAction[] _ambiguousActions;

        private readonly ParseState[] _states;

        private const uint LOWORD_BITS = 0xFFFF;
    }
}
