/*
 * Defines the compact action a parser takes for an input symbol, which is an action type plus a
 * 16-bit index, and an ambiguous variant that bundles an optional shift with several reduces.
 * GetTransitionStateId reads a Shift index as the next state directly. For an Ambiguous action it
 * instead looks the index up in the owning ParseTable's ambiguous actions to reach their shift.
 * AmbiguousParseAction serializes to a long array: Encode writes a version byte, then shift and
 * reduce records that group sorted indexes into ranges, multi lists or single entries. Decode
 * reverses this using the record ids declared on ParseState.
 */
namespace Infragistics.Documents.Parsing
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;

	#region ParseAction Struct

	/// <summary>
	/// Specifies an action performed by a <see cref="Parser"/> given an input <see cref="Symbol"/>.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This structure has a limited capacity, only 65535 actions and 65535 error actions may exist for a given grammar. Attempts to obtain actions past this limit will result in an exception.
	/// </para>
	/// </remarks>
	internal struct ParseAction
	{
		#region Member Variables

		/// <summary>
		/// The type occupies the bits above this offset in GetHashCode, leaving the low 16 bits for
		/// the index.
		/// </summary>
		private const int ActionTypeBitOffset = 16;
		private const uint ActionTypeMask = 0xFFFF0000;
		private const uint IndexMask = 0x0000FFFF;
		/// <summary>
		/// The default value of the struct: index 0 and the zero value of ActionType.
		/// </summary>
		public static readonly ParseAction Empty;
		private ushort _index;
		private ActionType _type;

		#endregion Member Variables

		#region Constructors

		/// <summary>
		/// GetTransitionStateId reads the index as the target state for Shift, and as an entry in
		/// the owning ParseTable's ambiguous actions for Ambiguous.
		/// </summary>
		public ParseAction( ActionType actionType, ushort index )
		{
			if ( index > IndexMask )
				throw new Exception( "Too many states/productions!" );

			_type = actionType;
			_index = index;
		}

		#endregion Constructors

		#region Base Class Overrides

		#region Equals

		/// <summary>
		/// Delegates to == so that boxed and unboxed comparisons agree on both type and index.
		/// </summary>
		public override bool Equals( object obj )
		{
			if ( !( obj is ParseAction ) )
				return false;

			return this == (ParseAction)obj;
		}

		#endregion Equals

		#region GetHashCode

		public override int GetHashCode()
		{
			// The index fills bits 0 to 15 and the type is shifted into bits 16 to 23; for
			// example, index 5 with a type whose value is 1 hashes to 0x10005.
			return ( _index | (byte)_type << ActionTypeBitOffset );
		}

		#endregion GetHashCode

		#region ToString

		public override string ToString()
		{
			// Prints the type and then the index, such as Shift-12.
			return String.Format( "{0}-{1}", _type, _index );
		}

		#endregion ToString

		#endregion Base Class Overrides

		#region Operator Overloads

		#region ==

		public static bool operator ==( ParseAction a, ParseAction b )
		{
			return
				a._index == b._index &&
				a._type == b._type;
		}

		#endregion ==

		#region !=

		public static bool operator !=( ParseAction a, ParseAction b )
		{
			return
				a._index != b._index ||
				a._type != b._type;
		}

		#endregion !=

		#endregion Operator Overloads

		#region Methods

		#region GetTransitionStateId

		/// <summary>
		/// Returns the state the parser moves to for this action, or null when the action leads to
		/// no state.
		/// </summary>
		public ushort? GetTransitionStateId( ParseTable owner )
		{
			switch ( _type )
			{
				// A shift's index is the target state itself.
				case ActionType.Shift:
					return _index;

				// An ambiguous action's index selects an entry in owner, and that entry's shift,
				// if it has one, supplies the target state; an entry with only reduces falls
				// through to null.
				case ActionType.Ambiguous:
					AmbiguousParseAction action = owner.GetAmbiguousAction( _index );
					if ( action.ShiftAction != null )
						return action.ShiftAction.Value.Index;

					break;
			}

			// Reduce and every other type have no transition.
			return null;
		}

		#endregion GetTransitionStateId

		#endregion Methods

		#region Properties

		#region Public Properties

		#region Index

		public ushort Index
		{
			get { return _index; }
		}

		#endregion Index

		#region Type

		public ActionType Type
		{
			get { return _type; }
		}

		#endregion Type

		#endregion Public Properties

		#endregion Properties
	}

	#endregion ParseAction Struct

	#region AmbiguousParseAction Struct

	/// <summary>
	/// Groups the conflicting actions for one symbol: an optional shift plus any number of reduces.
	/// </summary>
	internal struct AmbiguousParseAction
	{
		#region Member Variables

		public readonly ParseAction[] ReduceActions;
		public readonly ParseAction? ShiftAction;

		#endregion Member Variables

		#region Constructors

		internal AmbiguousParseAction(
			ParseAction[] reduceActions,
			ParseAction? shiftAction )
		{
			this.ReduceActions = reduceActions;
			this.ShiftAction = shiftAction;
		}

		#endregion Constructors

		#region Base Class Overrides

		#region Equals
		[SuppressMessage( "Microsoft.Performance", "CA1808:AvoidCallsThatBoxValueTypes" )]
		public override bool Equals( object obj )
		{
			if ( !( obj is AmbiguousParseAction ) )
				return false;

			AmbiguousParseAction other = (AmbiguousParseAction)obj;
			// ShiftAction is compared with the lifted nullable operator, so two nulls are equal
			// and a null never equals a value.
			if ( this.ShiftAction != other.ShiftAction ) return false;

			if ( this.ReduceActions.Length != other.ReduceActions.Length )
				return false;

			// Reduce actions must match position by position, so the same set in a different order
			// compares unequal.
			for ( int i = 0; i < this.ReduceActions.Length; i++ )
			{
				if ( this.ReduceActions[ i ] != other.ReduceActions[ i ] )
					return false;
			}

			return true;
		}

		#endregion Equals

		#region GetHashCode

		public override int GetHashCode()
		{
			return this.ShiftAction.GetHashCode() ^ this.ReduceActions[ 0 ].GetHashCode() ^ this.ReduceActions.Length;
		}

		#endregion GetHashCode

		#endregion Base Class Overrides

		#region Methods

		#region Static Methods

		#region Decode

		/// <summary>
		/// Converts the long array back to bytes and dispatches on the leading format version byte;
		/// every failure surfaces as an ArgumentException.
		/// </summary>
		internal static AmbiguousParseAction Decode( long[] stateDataEncoded )
		{
			byte[] data = Utilities.ConvertToByteArray( stateDataEncoded );
			int dataIndex = 0;

			if ( data.Length == 0 )
			{
				ThrowInvalidFormat();
				// Never reached, because ThrowInvalidFormat always throws; the method still needs
				// a value to return on this path.
				return default( AmbiguousParseAction );
			}

			try
			{
				byte formatVersionId = data[ dataIndex++ ];
				if ( formatVersionId == ParseState.Version0Id )
				{
					return DecodeVersion0Format( data, ref dataIndex );
				}
				else
				{
					// Unknown format.
					ThrowInvalidFormat();
				}
			}
			catch ( ArgumentException )
			{
				// Format errors that were already raised keep their own message.
				throw;
			}
			catch ( Exception ex )
			{
				// Any other exception, such as reading past the end of truncated data, is passed
				// to Utilities.DebugFail and then replaced by the same invalid format error.
				Utilities.DebugFail( ex.ToString() );
				ThrowInvalidFormat();
			}

			return default( AmbiguousParseAction );
		}

		#endregion Decode

		#region DecodeVersion0Format

		/// <summary>
		/// Reads records until the data runs out; each record starts with an id byte that decides
		/// how many indexes follow. The gathered actions are then split into the single allowed
		/// shift and the reduces.
		/// </summary>
		private static AmbiguousParseAction DecodeVersion0Format( byte[] data, ref int dataIndex )
		{
			List<ParseAction> tempActions = new List<ParseAction>();
			while ( dataIndex < data.Length )
			{
				byte dataId = data[ dataIndex++ ];
				switch ( dataId )
				{
					case ParseState.ShiftActionSingleId:
					case ParseState.ReduceActionSingleId:
						// The id fixes both the layout of the bytes that follow and whether the
						// actions are shifts or reduces.
						DecodeActionSingle( tempActions, GetActionType( dataId ), data, ref dataIndex );
						break;

					case ParseState.ShiftActionMultiId:
					case ParseState.ReduceActionMultiId:
						DecodeActionMulti( tempActions, GetActionType( dataId ), data, ref dataIndex );
						break;

					case ParseState.ShiftActionRangeId:
					case ParseState.ReduceActionRangeId:
						DecodeActionRange( tempActions, GetActionType( dataId ), data, ref dataIndex );
						break;

					// Encode passes PaddingData to ConvertToLongArray, so bytes with this value
					// are skipped wherever a record id is expected.
					case ParseState.PaddingData:
						// Skip it.
						break;

					// An unknown id means the length of the record can't be known, so the rest of
					// the stream can't be read.
					default:
						ThrowInvalidFormat();
						return default( AmbiguousParseAction );
				}
			}

			ParseAction? shiftAction = null;
			List<ParseAction> reduceActions = new List<ParseAction>( tempActions.Count );

			foreach ( var action in tempActions )
			{
				switch ( action.Type )
				{
					case ActionType.Shift:
						// A second shift is rejected because an entry holds at most one.
						if ( shiftAction != null )
						{
							ThrowInvalidFormat();
							return default( AmbiguousParseAction );
						}

						shiftAction = action;
						break;

					case ActionType.Reduce:
						reduceActions.Add( action );
						break;
				}
			}

			return new AmbiguousParseAction( reduceActions.ToArray(), shiftAction );
		}

		#endregion DecodeVersion0Format

		#region DecodeActionMulti

		/// <summary>
		/// Layout: a 16-bit count, then that many 16-bit indexes, each added with actionType.
		/// </summary>
		private static void DecodeActionMulti( List<ParseAction> action, ActionType actionType, byte[] data, ref int dataIndex )
		{
			ushort second = Utilities.DecodeUInt16( data, ref dataIndex );
			for ( int i = 0; i < second; i++ )
			{
				ushort index = Utilities.DecodeUInt16( data, ref dataIndex );
				action.Add( new ParseAction( actionType, index ) );
			}
		}

		#endregion DecodeActionMulti

		#region DecodeActionRange

		/// <summary>
		/// Layout: the first and the last index, both inclusive; for example, 5 and 8 add indexes
		/// 5, 6, 7 and 8.
		/// </summary>
		private static void DecodeActionRange( List<ParseAction> action, ActionType actionType, byte[] data, ref int dataIndex )
		{
			ushort first = Utilities.DecodeUInt16( data, ref dataIndex );
			ushort second = Utilities.DecodeUInt16( data, ref dataIndex );

			for ( ushort i = first; i <= second; i++ )
				action.Add( new ParseAction( actionType, i ) );
		}

		#endregion DecodeActionRange

		#region DecodeActionSingle

		/// <summary>
		/// Layout: one 16-bit index.
		/// </summary>
		private static void DecodeActionSingle( List<ParseAction> action, ActionType actionType, byte[] data, ref int dataIndex )
		{
			ushort index = Utilities.DecodeUInt16( data, ref dataIndex );
			action.Add( new ParseAction( actionType, index ) );
		}

		#endregion DecodeActionSingle

		#region Encode

		/// <summary>
		/// Writes the version byte, then the shift as a one-element group so that it comes out as a
		/// single record, then the reduces. Within a group the indexes are sorted and ranges are
		/// written before the individual indexes, so reduces 1, 5, 6, 7, 8 decode as 5, 6, 7, 8, 1.
		/// </summary>
		internal long[] Encode()
		{
			List<byte> data = new List<byte>();

			// Specify the format version.
			data.Add( ParseState.Version0Id );

			// Write the shift action.
			if ( this.ShiftAction != null )
			{
				EnocdeActionTypeGroup(
					new[] { this.ShiftAction.Value },
					data,
					ParseState.ShiftActionSingleId,
					ParseState.ShiftActionMultiId,
					ParseState.ShiftActionRangeId );
			}

			// Write the reduce actions.
			EnocdeActionTypeGroup(
				this.ReduceActions,
				data,
				ParseState.ReduceActionSingleId,
				ParseState.ReduceActionMultiId,
				ParseState.ReduceActionRangeId );

			// Packs the byte list into longs, with PaddingData as the filler value that the
			// decoder skips.
			return Utilities.ConvertToLongArray( data, ParseState.PaddingData );
		}

		#endregion Encode

		#region EnocdeActionTypeGroup

		/// <summary>
		/// Sorts the indexes, writes a range record for each run that TryEncodeSymbolRange accepts,
		/// and puts the leftovers into one single record, or into one multi record when several
		/// remain; an empty group writes nothing.
		/// </summary>
		private static void EnocdeActionTypeGroup( IEnumerable<ParseAction> actionTypeGroup, List<byte> data, byte actionSingleId, byte actionMultiId, byte actionRangeId )
		{
			ushort[] actionIndexes =
				actionTypeGroup.Select( a => a.Index ).OrderBy( i => i ).ToArray();

			// Try to find ranges greater than two elements
			var individuals = new List<ushort>();
			for ( int i = 0; i < actionIndexes.Length; i++ )
			{
				if ( !TryEncodeSymbolRange( data, actionRangeId, actionIndexes, ref i ) )
					individuals.Add( actionIndexes[ i ] );
			}

			if ( individuals.Count == 0 )
				return;

			if ( individuals.Count == 1 )
				EncodeActionSingle( data, actionSingleId, individuals[ 0 ] );
			else
				EncodeActionMulti( data, actionMultiId, individuals );
		}

		#endregion EnocdeActionTypeGroup

		#region EncodeActionMulti

		private static void EncodeActionMulti( List<byte> data, byte actionMultiId, List<ushort> individuals )
		{
			Utilities.Encode( data, actionMultiId );
			// The count is written in 16 bits, which is the width DecodeActionMulti reads back.
			Utilities.Encode( data, (ushort)individuals.Count );
			for ( int i = 0; i < individuals.Count; i++ )
				Utilities.Encode( data, individuals[ i ] );
		}

		#endregion EncodeActionMulti

		#region EncodeActionRange

		private static void EncodeActionRange( List<byte> data, byte actionRangeId, ushort[] actionIndexes, int rangeStart, int rangeEnd )
		{
			Utilities.Encode( data, actionRangeId );
			Utilities.Encode( data, actionIndexes[ rangeStart ] );
			Utilities.Encode( data, actionIndexes[ rangeEnd ] );
		}

		#endregion EncodeActionRange

		#region EncodeActionSingle

		private static void EncodeActionSingle( List<byte> data, byte actionSingleId, ushort actionIndex )
		{
			Utilities.Encode( data, actionSingleId );
			Utilities.Encode( data, actionIndex );
		}

		#endregion EncodeActionSingle

		#region GetActionType

		/// <summary>
		/// Maps a record id to the action type it carries; the decoder passes only the six shift
		/// and reduce ids.
		/// </summary>
		static ActionType GetActionType( byte actionId )
		{
			switch ( actionId )
			{
				case ParseState.ShiftActionSingleId:
				case ParseState.ShiftActionMultiId:
				case ParseState.ShiftActionRangeId:
					return ActionType.Shift;

				case ParseState.ReduceActionSingleId:
				case ParseState.ReduceActionMultiId:
				case ParseState.ReduceActionRangeId:
					return ActionType.Reduce;

				default:
					Utilities.DebugFail( "Unknown action ID." );
					return ActionType.Error;
			}
		}

		#endregion GetActionType

		#region ThrowInvalidFormat

		static void ThrowInvalidFormat()
		{
			throw new ArgumentException( Utilities.GetString( "LE_ArgumentException_InvalidAmbiguousParseActionFormat" ) );
		}

		#endregion ThrowInvalidFormat

		#region TryEncodeSymbolRange

		/// <summary>
		/// Extends a run of consecutive indexes that starts at symbolIdIndex. When the run is
		/// accepted, it writes a range record and moves symbolIdIndex to the run's last index, so
		/// the caller's loop continues after the run.
		/// </summary>
		static bool TryEncodeSymbolRange( List<byte> data, byte actionRangeId, ushort[] symbolIds, ref int symbolIdIndex )
		{
			int rangeStart = symbolIdIndex, rangeEnd = symbolIdIndex;
			ushort lastSymbolId = symbolIds[ symbolIdIndex ];

			// Try to find a range of two or more actions.
			for ( int i = rangeStart + 1; i <= symbolIds.Length - 1; i++ )
			{
				ushort nextSymbolId = symbolIds[ i ];
				// The run ends at the first gap; a duplicate also ends it, since equal neighbours
				// differ by 0.
				if ( lastSymbolId + 1 != nextSymbolId )
					break;

				lastSymbolId = nextSymbolId;
				rangeEnd = i;
			}

			// Only use a range if the total number of entries after the encoding is smaller.
			if ( rangeEnd - rangeStart < 3 )
				return false;

			// Update the index to the end of the range.
			symbolIdIndex = rangeEnd;

			// A run becomes a range only when it spans at least four indexes (rangeEnd -
			// rangeStart of 3 or more). So 3, 4, 5, 6 becomes one range record holding 3 and 6,
			// while 3, 4, 5 stays as three individual indexes.
			EncodeActionRange( data, actionRangeId, symbolIds, rangeStart, rangeEnd );
			return true;
		}

		#endregion TryEncodeSymbolRange

		#endregion Static Methods

		#endregion Methods
	}

	#endregion AmbiguousParseAction Struct
}
